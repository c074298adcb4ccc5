// Stand-in for Bones2D.UIMesh: a UI graphic whose mesh takes its vertices, UVs, colours and triangles (nothing is drawn).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Bones2D
{
	public class UIMesh : MaskableGraphic
	{
		public Vector3[] vertices;
		public Vector2[] uvs;
		public Color32[] colors;
		public int[] triangles;
		public int[] edges;
		public Transform[] bones;
		public Armature.BoneWeightClass[] weights;
		public Matrix4x4[] bindposes;
		public Transform[] vertControlTrans;
		public TextureFrame frame;
		public float brightness = 1f;
		public Texture texture;

		Mesh m_Mesh;

		public override Texture mainTexture
		{
			get { return texture != null ? texture : frame == null ? null : frame.texture; }
		}

		public bool isCreatedMesh { get { return m_Mesh != null; } }
		public Mesh mesh { get { return m_Mesh; } }

		public override void Rebuild(CanvasUpdate update)
		{
			if (update == CanvasUpdate.PreRender) UpdateMesh();
		}

		public void CreateMesh()
		{
			m_Mesh = new Mesh();
			m_Mesh.name = name;
			UpdateMesh();
		}

		public void UpdateUV()
		{
			if (m_Mesh != null && uvs != null) m_Mesh.uv = uvs;
		}

		// Colours scaled by brightness (alpha kept).
		public void UpdateVertexColor()
		{
			if (m_Mesh == null || colors == null) return;
			Color[] c = new Color[colors.Length];
			for (int i = 0; i < c.Length; i++)
			{
				Color o = colors[i];
				c[i] = new Color(o.r * brightness, o.g * brightness, o.b * brightness, o.a);
			}
			m_Mesh.colors = c;
		}

		public void UpdateMesh()
		{
			if (m_Mesh == null) return;
			if (vertices != null) m_Mesh.vertices = vertices;
			if (triangles != null) m_Mesh.triangles = triangles;
			UpdateUV();
			UpdateVertexColor();
		}

		// Each vertex follows its control transform.
		public void UpdateSkinnedMesh()
		{
			if (vertControlTrans == null || vertices == null) return;
			for (int i = 0; i < vertices.Length && i < vertControlTrans.Length; i++)
			{
				if (vertControlTrans[i] != null) vertices[i] = vertControlTrans[i].localPosition;
			}
			UpdateMesh();
		}

		// The outline: the triangle sides that belong to one triangle only, as index pairs.
		public void UpdateEdges()
		{
			if (triangles == null) return;
			Dictionary<long, int> count = new Dictionary<long, int>();
			List<long> order = new List<long>();
			for (int t = 0; t + 2 < triangles.Length; t += 3)
			{
				for (int k = 0; k < 3; k++)
				{
					int a = triangles[t + k], b = triangles[t + (k + 1) % 3];
					long key = (long)System.Math.Min(a, b) << 32 | (uint)System.Math.Max(a, b);
					if (!count.ContainsKey(key)) { count[key] = 0; order.Add(key); }
					count[key]++;
				}
			}
			List<int> e = new List<int>();
			foreach (long key in order)
			{
				if (count[key] != 1) continue;
				e.Add((int)(key >> 32));
				e.Add((int)(key & 0xffffffff));
			}
			edges = e.ToArray();
		}
	}
}
