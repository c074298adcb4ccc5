// Stand-in for Spine.SkeletonData: the bones, slots, skins and animations a skeleton is built from.
namespace Spine
{
	public class SkeletonData
	{
		public ExposedList<BoneData> Bones = new ExposedList<BoneData>();
		public ExposedList<SlotData> Slots = new ExposedList<SlotData>();
		public ExposedList<Skin> Skins = new ExposedList<Skin>();
		public Skin DefaultSkin;
		public ExposedList<Animation> Animations = new ExposedList<Animation>();

		/// <summary>
		/// A null name gives null or -1 here, where Spine throws ArgumentNullException.
		/// </summary>
		public BoneData FindBone(string boneName)
		{
			return Bones.Find(b => b.Name == boneName);
		}

		public int FindSlotIndex(string slotName)
		{
			return Slots.FindIndex(s => s.Name == slotName);
		}

		public Skin FindSkin(string skinName)
		{
			return Skins.Find(s => s.Name == skinName);
		}

		public Animation FindAnimation(string animationName)
		{
			return Animations.Find(a => a.Name == animationName);
		}
	}
}
