// Stand-in for Spine.SlotData: a slot's name, bone, setup colours and setup attachment name.
namespace Spine
{
	public class SlotData
	{
		public float R = 1f, G = 1f, B = 1f, A = 1f, R2, G2, B2;
		public bool HasSecondColor;
		public string AttachmentName;
		public BlendMode BlendMode;

		public int Index { get; private set; }
		public string Name { get; private set; }
		public BoneData BoneData { get; private set; }

		public SlotData(int index, string name, BoneData boneData)
		{
			Index = index;
			Name = name;
			BoneData = boneData;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
