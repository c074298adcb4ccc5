// Stand-in for Spine.TransformConstraint: a named constraint of a skeleton (found by name; nothing is solved).
namespace Spine
{
	public class TransformConstraint
	{
		public string Name { get; private set; }

		public TransformConstraint(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
