// Stand-in for Spine.BoneData: a bone's name, parent and setup position.
namespace Spine
{
	public class BoneData
	{
		public int Index;
		public string Name;
		public BoneData Parent;
		public float X, Y;

		public BoneData(int index, string name, BoneData parent)
		{
			Index = index;
			Name = name;
			Parent = parent;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
