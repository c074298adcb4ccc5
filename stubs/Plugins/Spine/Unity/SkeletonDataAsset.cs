// Stand-in for Spine.Unity.SkeletonDataAsset: an asset holding SkeletonData (nothing parses skeleton files here).
using UnityEngine;

namespace Spine.Unity
{
	public class SkeletonDataAsset : ScriptableObject
	{
		public SkeletonData skeletonData;
	}
}
