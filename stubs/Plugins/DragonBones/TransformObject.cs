// Stand-in for DragonBones.TransformObject: a bone or slot with its place in the armature (offsets only).
namespace DragonBones
{
	public abstract class TransformObject : BaseObject
	{
		public readonly Transform global = new Transform();
		public Armature armature;
	}
}
