using System.Collections.Generic;

namespace UnityEngine.UI {

	// A UI rectangle of Size with rounded corners: UpdateMesh builds a triangle fan around its
	// centre, CornerVertexCount vertices on the arc of radius RoundEdges at each enabled corner
	// (one vertex at a square corner), with UVs across the rectangle when CreateUV, and hands it to
	// its CanvasRenderer.
	public class RoundedImage : MaskableGraphic {

		public float RoundEdges = 10f;
		public bool enableLeftTop = true;
		public bool enableRightTop = true;
		public bool enableLeftBottom = true;
		public bool enableRightBottom = true;
		public int CornerVertexCount = 5;
		public bool CreateUV = true;
		public Texture texture;
		public Vector2 Size = new Vector2(100f, 100f);

		private Mesh m_Mesh;

		public override Texture mainTexture { get { return texture; } }

		public override void Rebuild(CanvasUpdate update) {
			if (update == CanvasUpdate.PreRender) UpdateMesh();
		}

		public void UpdateMesh() {
			if (m_Mesh == null) m_Mesh = new Mesh();
			Vector2 pivot = rectTransform != null ? rectTransform.pivot : new Vector2(0.5f, 0.5f);
			Rect r = new Rect(-pivot.x * Size.x, -pivot.y * Size.y, Size.x, Size.y);
			float radius = Mathf.Min(RoundEdges, Mathf.Min(Size.x, Size.y) * 0.5f);
			bool[] round = { enableLeftTop, enableRightTop, enableRightBottom, enableLeftBottom };
			Vector2[] corners = { new Vector2(r.xMin, r.yMax), r.max, new Vector2(r.xMax, r.yMin), r.min };
			List<Vector3> verts = new List<Vector3> { r.center };
			// clockwise from the top-left corner; each arc turns through the quarter facing its corner
			for (int k = 0; k < 4; k++) {
				if (!round[k] || radius <= 0f || CornerVertexCount < 2) { verts.Add(corners[k]); continue; }
				Vector2 c = corners[k] + new Vector2(k == 0 || k == 3 ? radius : -radius, k < 2 ? -radius : radius);
				for (int j = 0; j < CornerVertexCount; j++) {
					float a = (180f - 90f * k - 90f * j / (CornerVertexCount - 1)) * Mathf.Deg2Rad;
					verts.Add(c + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * radius);
				}
			}
			int outline = verts.Count - 1;
			int[] tris = new int[outline * 3];
			Vector2[] uvs = new Vector2[CreateUV ? verts.Count : 0];
			Color[] colors = new Color[verts.Count];
			for (int i = 0; i < outline; i++) {
				tris[i * 3] = 0;
				tris[i * 3 + 1] = i + 1;
				tris[i * 3 + 2] = (i + 1) % outline + 1;
			}
			for (int i = 0; i < verts.Count; i++) {
				if (CreateUV) uvs[i] = new Vector2((verts[i].x - r.xMin) / r.width, (verts[i].y - r.yMin) / r.height);
				colors[i] = color;
			}
			m_Mesh.Clear();
			m_Mesh.vertices = verts.ToArray();
			m_Mesh.uv = uvs;
			m_Mesh.colors = colors;
			m_Mesh.triangles = tris;
			canvasRenderer.SetMesh(m_Mesh);
		}
	}
}
