// Stand-in for DragonBones.WorldClock: advances the armatures, animation states and clocks added to it as time passes.
using System.Collections.Generic;

namespace DragonBones
{
	public class WorldClock : IAnimatable
	{
		public float time;
		public float timeScale = 1f;

		readonly List<IAnimatable> animatables = new List<IAnimatable>();

		public WorldClock clock { get; set; }

		// A negative time starts the clock at the engine's real time.
		public WorldClock(float time = -1f)
		{
			this.time = time < 0f ? UnityEngine.Time.realtimeSinceStartup : time;
		}

		// A negative passedTime means the real time since the clock's time.
		public void AdvanceTime(float passedTime)
		{
			if (passedTime < 0f) passedTime = UnityEngine.Time.realtimeSinceStartup - time;
			time += passedTime;
			passedTime *= timeScale;
			foreach (IAnimatable a in animatables.ToArray()) a.AdvanceTime(passedTime);
		}

		public bool Contains(IAnimatable value)
		{
			return animatables.Contains(value);
		}

		public void Add(IAnimatable value)
		{
			if (value == null || animatables.Contains(value)) return;
			if (value.clock != null) value.clock.Remove(value);
			animatables.Add(value);
			value.clock = this;
		}

		public void Remove(IAnimatable value)
		{
			if (animatables.Remove(value)) value.clock = null;
		}

		public void Clear()
		{
			foreach (IAnimatable a in animatables.ToArray()) Remove(a);
		}
	}
}
