// Stand-in for Spine.VertexAttachment: an attachment made of vertices placed by bones (offsets only; no rotation or scale).
using System;

namespace Spine
{
	public class VertexAttachment : Attachment
	{
		static int nextId;

		// Bones, when set, names one skeleton bone per vertex; otherwise every vertex follows the slot's bone.
		public int[] Bones;
		public float[] Vertices;
		public int WorldVerticesLength;

		public int Id { get; private set; }

		public VertexAttachment(string name) : base(name)
		{
			Id = ++nextId;
		}

		public void ComputeWorldVertices(Slot slot, float[] worldVertices)
		{
			ComputeWorldVertices(slot, 0, WorldVerticesLength, worldVertices, 0, 2);
		}

		// Writes count/2 world points, starting at vertex value start, to worldVertices from offset, stride values apart.
		public void ComputeWorldVertices(Slot slot, int start, int count, float[] worldVertices, int offset, int stride = 2)
		{
			float[] vertices = slot.AttachmentVertices.Count > 0 ? slot.AttachmentVertices.ToArray() : Vertices;
			ExposedList<Bone> skeletonBones = slot.Skeleton.Bones;
			for (int v = start, w = offset; v + 1 < start + count; v += 2, w += stride)
			{
				Bone bone = Bones == null ? slot.Bone : skeletonBones[Bones[v / 2]];
				worldVertices[w] = bone.WorldX + vertices[v];
				worldVertices[w + 1] = bone.WorldY + vertices[v + 1];
			}
		}

		// True when deforms made for sourceAttachment apply to this one.
		public virtual bool ApplyDeform(VertexAttachment sourceAttachment)
		{
			return this == sourceAttachment;
		}
	}
}
