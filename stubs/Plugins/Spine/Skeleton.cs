// Stand-in for Spine.Skeleton: bones, slots and skin built from SkeletonData, found by name; positions are offsets only.
using System;

namespace Spine
{
	public class Skeleton
	{
		public ExposedList<Bone> Bones = new ExposedList<Bone>();
		public ExposedList<IUpdatable> UpdateCacheList = new ExposedList<IUpdatable>();
		public ExposedList<Slot> Slots = new ExposedList<Slot>();
		public ExposedList<Slot> DrawOrder = new ExposedList<Slot>();
		/// <summary>
		/// These constraint lists stay empty here, so every Find*Constraint call gives null.
		/// Spine's Skeleton builds one constraint for each constraint in the SkeletonData.
		/// </summary>
		public ExposedList<IkConstraint> IkConstraints = new ExposedList<IkConstraint>();
		public ExposedList<PathConstraint> PathConstraints = new ExposedList<PathConstraint>();
		public ExposedList<TransformConstraint> TransformConstraints = new ExposedList<TransformConstraint>();
		public float R = 1f, G = 1f, B = 1f, A = 1f;
		public float Time, X, Y;
		public bool FlipX, FlipY;

		Skin skin;

		public SkeletonData Data { get; private set; }

		public Skeleton(SkeletonData data)
		{
			Data = data;
			foreach (BoneData bd in data.Bones)
			{
				Bone parent = bd.Parent == null ? null : Bones[bd.Parent.Index];
				Bones.Add(new Bone(bd, this, parent));
			}
			foreach (SlotData sd in data.Slots)
			{
				Slot slot = new Slot(sd, Bones[sd.BoneData.Index]);
				Slots.Add(slot);
				DrawOrder.Add(slot);
			}
			UpdateCache();
		}

		public Bone RootBone
		{
			get { return Bones.Count == 0 ? null : Bones[0]; }
		}

		public Skin Skin
		{
			get { return skin; }
			set { SetSkin(value); }
		}

		// Bones are kept parents first, so that is the update order.
		public void UpdateCache()
		{
			UpdateCacheList.Clear();
			foreach (Bone b in Bones) UpdateCacheList.Add(b);
		}

		public void UpdateWorldTransform()
		{
			foreach (IUpdatable u in UpdateCacheList) u.Update();
		}

		public void SetToSetupPose()
		{
			SetBonesToSetupPose();
			SetSlotsToSetupPose();
		}

		public void SetBonesToSetupPose()
		{
			foreach (Bone b in Bones) b.SetToSetupPose();
		}

		public void SetSlotsToSetupPose()
		{
			DrawOrder.Clear();
			DrawOrder.AddRange(Slots);
			foreach (Slot s in Slots) s.SetToSetupPose();
		}

		/// <summary>
		/// A null name here just finds nothing, giving null or -1. Spine's find methods throw
		/// ArgumentNullException instead, and the same holds for the other find methods below.
		/// </summary>
		public Bone FindBone(string boneName)
		{
			return Bones.Find(b => b.Data.Name == boneName);
		}

		public int FindBoneIndex(string boneName)
		{
			return Bones.FindIndex(b => b.Data.Name == boneName);
		}

		public Slot FindSlot(string slotName)
		{
			return Slots.Find(s => s.Data.Name == slotName);
		}

		public int FindSlotIndex(string slotName)
		{
			return Slots.FindIndex(s => s.Data.Name == slotName);
		}

		public void SetSkin(string skinName)
		{
			Skin found = Data.FindSkin(skinName);
			if (found == null) throw new ArgumentException("Skin not found: " + skinName, "skinName");
			SetSkin(found);
		}

		// Slots showing their setup attachment take the new skin's attachment of that name.
		public void SetSkin(Skin newSkin)
		{
			if (newSkin != null)
			{
				foreach (Slot slot in Slots)
				{
					string name = slot.Data.AttachmentName;
					if (name == null) continue;
					Attachment a = newSkin.GetAttachment(slot.Data.Index, name);
					if (a != null && slot.Attachment == GetAttachment(slot.Data.Index, name)) slot.Attachment = a;
				}
			}
			skin = newSkin;
		}

		public Attachment GetAttachment(string slotName, string attachmentName)
		{
			return GetAttachment(Data.FindSlotIndex(slotName), attachmentName);
		}

		// Looks in the current skin, then in the default skin.
		public Attachment GetAttachment(int slotIndex, string attachmentName)
		{
			Attachment a = skin == null ? null : skin.GetAttachment(slotIndex, attachmentName);
			if (a == null && Data.DefaultSkin != null) a = Data.DefaultSkin.GetAttachment(slotIndex, attachmentName);
			return a;
		}

		public void SetAttachment(string slotName, string attachmentName)
		{
			Slot slot = FindSlot(slotName);
			if (slot == null) throw new Exception("Slot not found: " + slotName);
			Attachment a = null;
			if (attachmentName != null)
			{
				a = GetAttachment(slot.Data.Index, attachmentName);
				if (a == null) throw new Exception("Attachment not found: " + attachmentName + ", for slot: " + slotName);
			}
			slot.Attachment = a;
		}

		public IkConstraint FindIkConstraint(string constraintName)
		{
			return IkConstraints.Find(c => c.Name == constraintName);
		}

		public TransformConstraint FindTransformConstraint(string constraintName)
		{
			return TransformConstraints.Find(c => c.Name == constraintName);
		}

		public PathConstraint FindPathConstraint(string constraintName)
		{
			return PathConstraints.Find(c => c.Name == constraintName);
		}

		public void Update(float delta)
		{
			Time += delta;
		}

		// The box around the world vertices of the vertex attachments shown, in draw order.
		public void GetBounds(out float x, out float y, out float width, out float height, ref float[] vertexBuffer)
		{
			float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
			float[] buffer = vertexBuffer ?? new float[8];
			// Only vertex attachments count here, so region attachments are left out. Spine's
			// GetBounds also takes in the four corners of each region attachment shown.
			foreach (Slot slot in DrawOrder)
			{
				VertexAttachment va = slot.Attachment as VertexAttachment;
				if (va == null) continue;
				int n = va.WorldVerticesLength;
				if (buffer.Length < n) buffer = new float[n];
				va.ComputeWorldVertices(slot, 0, n, buffer, 0, 2);
				for (int i = 0; i + 1 < n; i += 2)
				{
					minX = Math.Min(minX, buffer[i]);
					minY = Math.Min(minY, buffer[i + 1]);
					maxX = Math.Max(maxX, buffer[i]);
					maxY = Math.Max(maxY, buffer[i + 1]);
				}
			}
			x = minX;
			y = minY;
			width = maxX - minX;
			height = maxY - minY;
			vertexBuffer = buffer;
		}
	}
}
