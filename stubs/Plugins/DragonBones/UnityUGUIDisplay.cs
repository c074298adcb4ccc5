// Stand-in for DragonBones.UnityUGUIDisplay: the UI display of a slot (registered for Lua; nothing calls it).
using UnityEngine.UI;

namespace DragonBones
{
	public class UnityUGUIDisplay : MaskableGraphic
	{
	}
}
