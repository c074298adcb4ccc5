// Stand-in for Spine.Unity.SkeletonRendererInstruction: passed to SkeletonRenderer.InstructionDelegate.
namespace Spine.Unity
{
	public class SkeletonRendererInstruction
	{
	}
}
