// Stand-in for Spine.MeshAttachment: a textured mesh attachment with its region, UVs and optional parent mesh.
namespace Spine
{
	public class MeshAttachment : VertexAttachment
	{
		public int HullLength;
		public float[] RegionUVs, UVs;
		public int[] Triangles, Edges;
		public float R = 1f, G = 1f, B = 1f, A = 1f;
		public string Path;
		public object RendererObject;
		public float RegionU, RegionV, RegionU2, RegionV2;
		public bool RegionRotate;
		public float RegionOffsetX, RegionOffsetY, RegionWidth, RegionHeight, RegionOriginalWidth, RegionOriginalHeight;
		public bool InheritDeform;
		public float Width, Height;

		MeshAttachment parentMesh;

		public MeshAttachment(string name) : base(name)
		{
		}

		// A linked mesh takes its geometry from its parent.
		public MeshAttachment ParentMesh
		{
			get { return parentMesh; }
			set
			{
				parentMesh = value;
				if (value == null) return;
				Bones = value.Bones;
				Vertices = value.Vertices;
				WorldVerticesLength = value.WorldVerticesLength;
				RegionUVs = value.RegionUVs;
				Triangles = value.Triangles;
				HullLength = value.HullLength;
				Edges = value.Edges;
				Width = value.Width;
				Height = value.Height;
			}
		}

		// Maps RegionUVs (0..1 within the region) into the atlas page's UV space.
		public void UpdateUVs()
		{
			float u = RegionU, v = RegionV, w = RegionU2 - RegionU, h = RegionV2 - RegionV;
			float[] regionUVs = RegionUVs;
			if (UVs == null || UVs.Length != regionUVs.Length) UVs = new float[regionUVs.Length];

			for (int i = 0; i + 1 < regionUVs.Length; i += 2)
			{
				if (RegionRotate)
				{
					UVs[i] = u + regionUVs[i + 1] * w;
					UVs[i + 1] = v + h - regionUVs[i] * h;
				}
				else
				{
					UVs[i] = u + regionUVs[i] * w;
					UVs[i + 1] = v + regionUVs[i + 1] * h;
				}
			}
		}

		public override bool ApplyDeform(VertexAttachment sourceAttachment)
		{
			return this == sourceAttachment || (InheritDeform && parentMesh == sourceAttachment);
		}
	}
}
