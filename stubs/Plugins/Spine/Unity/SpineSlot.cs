// Stand-in for Spine.Unity.SpineSlot: an inspector attribute naming a slot (registered for Lua; nothing calls it).
namespace Spine.Unity
{
	public class SpineSlot : SpineAttributeBase
	{
	}
}
