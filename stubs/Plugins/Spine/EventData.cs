// Stand-in for Spine.EventData (registered for Lua; nothing calls it).
namespace Spine
{
	public class EventData
	{
	}
}
