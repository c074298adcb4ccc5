// Stand-in for Bones2D.EventData: an animation event (passed to System.Action<Bones2D.EventData> callbacks).
namespace Bones2D
{
	public class EventData
	{
	}
}
