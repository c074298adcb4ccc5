// Stand-in for DragonBones.EventObject: an event an armature sends to its listeners (passed to ListenerDelegate).
namespace DragonBones
{
	public class EventObject : BaseObject
	{
	}
}
