// Stand-in for Spine.IkConstraint: a named constraint of a skeleton (found by name; nothing is solved).
namespace Spine
{
	public class IkConstraint
	{
		public string Name { get; private set; }

		public IkConstraint(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
