// Stand-in for Spine.Unity.SpineAttributeBase: the settings shared by the Spine inspector attributes.
using UnityEngine;

namespace Spine.Unity
{
	public abstract class SpineAttributeBase : PropertyAttribute
	{
		public string dataField = "";
		public string startsWith = "";
		public bool includeNone = true;
		public bool fallbackToTextField;
	}
}
