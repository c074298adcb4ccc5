// Stand-in for Spine.Animation: a named animation of a given length (no timelines).
namespace Spine
{
	public class Animation
	{
		public string Name { get; private set; }
		public float Duration;

		public Animation(string name, float duration)
		{
			Name = name;
			Duration = duration;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
