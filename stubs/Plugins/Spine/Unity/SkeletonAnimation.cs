// Stand-in for Spine.Unity.SkeletonAnimation (registered for Lua; nothing calls it).
namespace Spine.Unity
{
	public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation
	{
	}
}
