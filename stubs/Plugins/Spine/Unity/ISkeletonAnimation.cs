// Stand-in for Spine.Unity.ISkeletonAnimation: a component that animates a skeleton.
namespace Spine.Unity
{
	public interface ISkeletonAnimation
	{
	}
}
