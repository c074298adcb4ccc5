// Stand-in for Spine.Unity.SpineSkin: an inspector attribute naming a Spine Skin field; it keeps its settings.
namespace Spine.Unity
{
	public class SpineSkin : SpineAttributeBase
	{
		public SpineSkin(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false)
		{
			this.startsWith = startsWith;
			this.dataField = dataField;
			this.includeNone = includeNone;
			this.fallbackToTextField = fallbackToTextField;
		}
	}
}
