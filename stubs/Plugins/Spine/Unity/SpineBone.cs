// Stand-in for Spine.Unity.SpineBone: an inspector attribute naming a Spine Bone field; it keeps its settings.
namespace Spine.Unity
{
	public class SpineBone : SpineAttributeBase
	{
		public SpineBone(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false)
		{
			this.startsWith = startsWith;
			this.dataField = dataField;
			this.includeNone = includeNone;
			this.fallbackToTextField = fallbackToTextField;
		}

		public static Bone GetBone(string boneName, SkeletonRenderer renderer)
		{
			return renderer.skeleton == null ? null : renderer.skeleton.FindBone(boneName);
		}

		/// <summary>
		/// This gives null when skeletonData is unset, where Spine loads it from the asset first.
		/// </summary>
		public static BoneData GetBoneData(string boneName, SkeletonDataAsset skeletonDataAsset)
		{
			return skeletonDataAsset.skeletonData == null ? null : skeletonDataAsset.skeletonData.FindBone(boneName);
		}
	}
}
