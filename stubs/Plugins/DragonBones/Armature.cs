// Stand-in for DragonBones.Armature: an armature built by a factory, with its bones, slots and animation; a clock advances it.
using System.Collections.Generic;

namespace DragonBones
{
	public class Armature : BaseObject, IAnimatable
	{
		public string name;
		public ArmatureData armatureData;
		public readonly Animation animation = new Animation();
		public readonly List<Bone> bones = new List<Bone>();
		public readonly List<Slot> slots = new List<Slot>();

		public WorldClock clock { get; set; }

		public Armature()
		{
			animation.armature = this;
		}

		public Bone GetBone(string name)
		{
			return bones.Find(b => b.name == name);
		}

		public Slot GetSlot(string name)
		{
			return slots.Find(s => s.name == name);
		}

		public void AdvanceTime(float passedTime)
		{
			animation.AdvanceTime(passedTime);
			foreach (Slot s in slots)
			{
				if (s.childArmature != null) s.childArmature.AdvanceTime(passedTime);
			}
		}
	}
}
