// Stand-in for Spine.Event: an animation event that fired (passed to track event listeners).
namespace Spine
{
	public class Event
	{
	}
}
