// Stand-in for DragonBones.UnitySlot: the slot the Unity factory builds.
namespace DragonBones
{
	public class UnitySlot : Slot
	{
	}
}
