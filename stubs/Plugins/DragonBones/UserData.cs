// Stand-in for DragonBones.UserData: custom data attached to an armature (kept, not read).
namespace DragonBones
{
	public class UserData : BaseObject
	{
	}
}
