// Stand-in for Spine.Unity.UpdateBonesDelegate: a hook run when an animated skeleton's bones update.
namespace Spine.Unity
{
	public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
}
