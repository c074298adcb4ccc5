// Stand-in for Spine.PathConstraint: a named constraint of a skeleton (found by name; nothing is solved).
namespace Spine
{
	public class PathConstraint
	{
		public string Name { get; private set; }

		public PathConstraint(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
