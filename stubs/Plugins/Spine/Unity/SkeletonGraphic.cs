// Stand-in for Spine.Unity.SkeletonGraphic: the UI skeleton component (registered for Lua; nothing calls it).
using UnityEngine.UI;

namespace Spine.Unity
{
	public class SkeletonGraphic : MaskableGraphic, ISkeletonAnimation
	{
	}
}
