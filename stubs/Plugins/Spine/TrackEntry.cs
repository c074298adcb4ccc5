// Stand-in for Spine.TrackEntry: an animation playing on a track (passed to track listeners).
namespace Spine
{
	public class TrackEntry
	{
	}
}
