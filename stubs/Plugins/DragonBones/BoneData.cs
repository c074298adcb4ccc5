// Stand-in for DragonBones.BoneData: a bone's name, parent and setup transform.
namespace DragonBones
{
	public class BoneData : BaseObject
	{
		public string name;
		public BoneData parent;
		public readonly Transform transform = new Transform();
	}
}
