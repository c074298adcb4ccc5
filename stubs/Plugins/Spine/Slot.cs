// Stand-in for Spine.Slot: a slot of a skeleton with its colours and current attachment.
namespace Spine
{
	public class Slot
	{
		public float R, G, B, A, R2, G2, B2;
		public bool HasSecondColor;
		public ExposedList<float> AttachmentVertices = new ExposedList<float>();

		Attachment attachment;
		float attachmentTime;

		public SlotData Data { get; private set; }
		public Bone Bone { get; private set; }
		public Skeleton Skeleton { get { return Bone.Skeleton; } }

		public Slot(SlotData data, Bone bone)
		{
			Data = data;
			Bone = bone;
			SetToSetupPose();
		}

		// Setting the attachment restarts its time and drops the vertices deformed for the old one.
		public Attachment Attachment
		{
			get { return attachment; }
			set
			{
				if (attachment == value) return;
				attachment = value;
				attachmentTime = Skeleton.Time;
				AttachmentVertices.Clear();
			}
		}

		// Time since the attachment was set, by the skeleton's clock.
		public float AttachmentTime
		{
			get { return Skeleton.Time - attachmentTime; }
			set { attachmentTime = Skeleton.Time - value; }
		}

		public void SetToSetupPose()
		{
			R = Data.R; G = Data.G; B = Data.B; A = Data.A;
			R2 = Data.R2; G2 = Data.G2; B2 = Data.B2;
			HasSecondColor = Data.HasSecondColor;
			Attachment = Data.AttachmentName == null ? null : Skeleton.GetAttachment(Data.Index, Data.AttachmentName);
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}
}
