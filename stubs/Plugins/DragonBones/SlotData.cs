// Stand-in for DragonBones.SlotData: a slot's name, parent bone, display index and draw order.
namespace DragonBones
{
	public class SlotData : BaseObject
	{
		public string name;
		public BoneData parent;
		public int displayIndex;
		public int zOrder;
	}
}
