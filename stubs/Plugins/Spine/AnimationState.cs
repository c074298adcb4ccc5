// Stand-in for Spine.AnimationState: holds the types of its track listeners (registered for Lua; nothing plays tracks here).
namespace Spine
{
	public class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);

		public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
	}
}
