// Stand-in for DragonBones.Animation: an armature's animations by name and the states playing them.
using System.Collections.Generic;

namespace DragonBones
{
	public class Animation : BaseObject
	{
		public float timeScale = 1f;
		public readonly Dictionary<string, AnimationData> animations = new Dictionary<string, AnimationData>();
		public readonly List<AnimationState> states = new List<AnimationState>();

		internal Armature armature;

		// Starts the named animation in place of the playing ones (playTimes -1 keeps the data's count).
		public AnimationState Play(string animationName, int playTimes = -1)
		{
			AnimationData data;
			if (animationName == null || !animations.TryGetValue(animationName, out data)) return null;
			states.Clear();
			AnimationState state = new AnimationState { name = animationName, _animationData = data, armature = armature, fadeTotalTime = data.fadeInTime };
			state.playTimes = playTimes < 0 ? (int)data.playTimes : playTimes;
			states.Add(state);
			state.Play();
			return state;
		}

		public void AdvanceTime(float passedTime)
		{
			foreach (AnimationState s in states.ToArray()) s.AdvanceTime(passedTime * timeScale);
		}
	}
}
