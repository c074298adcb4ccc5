// Stand-in for Bones2D.SpriteFrame: a quad showing one texture frame, with colour and sorting (nothing is drawn).
using UnityEngine;

namespace Bones2D
{
	public class SpriteFrame : MonoBehaviour
	{
		public TextureFrames textureFrames;
		public Material material;
		public Vector2 uvOffset;
		public Vector2 pivot = new Vector2(0.5f, 0.5f);
		public TextureFrame frame;

		string m_FrameName;
		Color m_Color = Color.white;
		float m_Brightness = 1f;
		string m_SortingLayerName = "Default";
		int m_SortingOrder;
		Mesh m_Mesh;

		public MeshFilter meshFilter { get { return GetComponent<MeshFilter>(); } }
		public MeshRenderer meshRenderer { get { return GetComponent<MeshRenderer>(); } }
		public bool isCreatedMesh { get { return m_Mesh != null; } }

		// Setting the name shows that frame of textureFrames.
		public string frameName
		{
			get { return m_FrameName; }
			set { m_FrameName = value; UpdateFrame(); }
		}

		public Color color
		{
			get { return m_Color; }
			set { m_Color = value; UpdateVertexColor(); }
		}

		public float brightness
		{
			get { return m_Brightness; }
			set { m_Brightness = value; UpdateVertexColor(); }
		}

		public string sortingLayerName
		{
			get { return m_SortingLayerName; }
			set { m_SortingLayerName = value; UpdateSorting(); }
		}

		public int sortingOrder
		{
			get { return m_SortingOrder; }
			set { m_SortingOrder = value; UpdateSorting(); }
		}

		public void CreateQuad()
		{
			m_Mesh = new Mesh();
			m_Mesh.name = name;
			m_Mesh.vertices = new Vector3[4];
			m_Mesh.triangles = new[] { 0, 1, 2, 2, 3, 0 };
			if (meshFilter != null) meshFilter.mesh = m_Mesh;
			UpdateVertex();
			UpdateUV();
			UpdateVertexColor();
		}

		public void UpdateFrame()
		{
			frame = textureFrames == null ? null : textureFrames.GetTextureFrame(m_FrameName);
			if (frame != null && material != null) material.mainTexture = frame.texture;
			UpdateVertex();
			UpdateUV();
		}

		public void UpdateSorting()
		{
			if (meshRenderer == null) return;
			meshRenderer.sortingLayerName = m_SortingLayerName;
			meshRenderer.sortingOrder = m_SortingOrder;
		}

		// The frame's rectangle in the texture's UV space, moved by uvOffset.
		public void UpdateUV()
		{
			if (m_Mesh == null || frame == null || frame.texture == null) return;
			Rect r = frame.rect;
			float w = frame.texture.width, h = frame.texture.height;
			float u = r.x / w + uvOffset.x, v = r.y / h + uvOffset.y, u2 = u + r.width / w, v2 = v + r.height / h;
			m_Mesh.uv = new[] { new Vector2(u, v), new Vector2(u, v2), new Vector2(u2, v2), new Vector2(u2, v) };
		}

		// The frame's size at 100 pixels to a unit, placed around pivot.
		public void UpdateVertex()
		{
			if (m_Mesh == null || frame == null) return;
			float w = frame.rect.width / 100f, h = frame.rect.height / 100f, x = -pivot.x * w, y = -pivot.y * h;
			m_Mesh.vertices = new[] { new Vector3(x, y, 0f), new Vector3(x, y + h, 0f), new Vector3(x + w, y + h, 0f), new Vector3(x + w, y, 0f) };
		}

		public void UpdateVertexColor()
		{
			if (m_Mesh == null) return;
			Color c = new Color(m_Color.r * m_Brightness, m_Color.g * m_Brightness, m_Color.b * m_Brightness, m_Color.a);
			m_Mesh.colors = new[] { c, c, c, c };
		}
	}
}
