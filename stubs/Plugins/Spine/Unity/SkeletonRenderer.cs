// Stand-in for Spine.Unity.SkeletonRenderer: the component holding a skeleton (nothing is drawn).
using UnityEngine;

namespace Spine.Unity
{
	public class SkeletonRenderer : MonoBehaviour
	{
		public Skeleton skeleton;

		public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

		public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
	}
}
