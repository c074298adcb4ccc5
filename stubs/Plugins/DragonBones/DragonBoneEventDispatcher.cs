// Stand-in for DragonBones.DragonBoneEventDispatcher (registered for Lua; nothing calls it).
namespace DragonBones
{
	public class DragonBoneEventDispatcher : UnityEventDispatcher<EventObject>
	{
	}
}
