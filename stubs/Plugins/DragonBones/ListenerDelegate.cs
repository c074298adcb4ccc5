// Stand-in for DragonBones.ListenerDelegate<T>: an event listener given the event type and the event.
namespace DragonBones
{
	public delegate void ListenerDelegate<T>(string type, T eventObject);
}
