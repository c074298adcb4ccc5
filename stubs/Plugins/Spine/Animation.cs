// Stand-in for Spine.Animation: a named animation (no timelines).
namespace Spine
{
	public class Animation
	{
		public string Name { get; private set; }
		public Animation(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
