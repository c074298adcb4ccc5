// Stand-in for DragonBones.UnityArmatureComponent: the armature component (registered for Lua; nothing calls it).
namespace DragonBones
{
	public class UnityArmatureComponent : DragonBoneEventDispatcher
	{
	}
}
