// Stand-in for DragonBones.Armature: an armature built by a factory, with its bones, slots and animations; a clock advances its child armatures.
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
			foreach (Slot s in slots)
			{
				if (s.childArmature != null) s.childArmature.AdvanceTime(passedTime);
			}
		}
	}
}
