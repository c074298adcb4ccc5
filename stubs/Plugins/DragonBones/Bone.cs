// Stand-in for DragonBones.Bone: a bone of a built armature, placed at its parent's place plus its own offset.
namespace DragonBones
{
	public class Bone : TransformObject
	{
		public string name;
		public BoneData boneData;
		public Bone parent;

		internal void UpdateGlobal()
		{
			global.x = (parent == null ? 0f : parent.global.x) + boneData.transform.x;
			global.y = (parent == null ? 0f : parent.global.y) + boneData.transform.y;
		}
	}
}
