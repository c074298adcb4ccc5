// Stand-in for Spine.Unity.SkeletonAnimator (registered for Lua; nothing calls it).
namespace Spine.Unity
{
	public class SkeletonAnimator : SkeletonRenderer, ISkeletonAnimation
	{
	}
}
