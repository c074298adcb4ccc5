// Stand-in for DragonBones.ArmatureType: the kind of an armature.
namespace DragonBones
{
	public enum ArmatureType { Armature, MovieClip, Stage }
}
