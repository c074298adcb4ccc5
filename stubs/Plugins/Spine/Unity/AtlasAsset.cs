// Stand-in for Spine.Unity.AtlasAsset: atlas text plus the materials of its pages; reads the atlas and makes region quads.
using UnityEngine;

namespace Spine.Unity
{
	public class AtlasAsset : ScriptableObject
	{
		public TextAsset atlasFile;
		public Material[] materials;

		Atlas atlas;

		public bool IsLoaded
		{
			get { return atlas != null; }
		}

		public static AtlasAsset CreateRuntimeInstance(TextAsset atlasText, Material[] materials, bool initialize)
		{
			AtlasAsset asset = new AtlasAsset();
			asset.atlasFile = atlasText;
			asset.materials = materials;
			if (initialize) asset.GetAtlas();
			return asset;
		}

		// One new material of the shader per texture.
		public static AtlasAsset CreateRuntimeInstance(TextAsset atlasText, Texture2D[] textures, Shader shader, bool initialize)
		{
			Material[] m = new Material[textures.Length];
			for (int i = 0; i < textures.Length; i++) m[i] = new Material(shader) { name = textures[i].name, mainTexture = textures[i] };
			return CreateRuntimeInstance(atlasText, m, initialize);
		}

		// One copy of materialPropertySource per texture.
		public static AtlasAsset CreateRuntimeInstance(TextAsset atlasText, Texture2D[] textures, Material materialPropertySource, bool initialize)
		{
			Material[] m = new Material[textures.Length];
			for (int i = 0; i < textures.Length; i++) m[i] = new Material(materialPropertySource) { name = textures[i].name, mainTexture = textures[i] };
			return CreateRuntimeInstance(atlasText, m, initialize);
		}

		public void Clear()
		{
			atlas = null;
		}

		// Reads atlasFile once; each page gets the material whose texture has the page's file name, else the one at its index.
		public Atlas GetAtlas()
		{
			if (atlas != null || atlasFile == null) return atlas;
			atlas = new Atlas(atlasFile.text);
			for (int i = 0; i < atlas.Pages.Count; i++)
			{
				AtlasPage page = atlas.Pages[i];
				string file = System.IO.Path.GetFileNameWithoutExtension(page.name);
				Material found = null;
				foreach (Material m in materials ?? new Material[0])
				{
					if (m != null && m.mainTexture != null && m.mainTexture.name == file) found = m;
				}
				if (found == null && materials != null && i < materials.Length) found = materials[i];
				page.rendererObject = found;
				if (found != null && found.mainTexture != null && page.width <= 0)
				{
					page.width = found.mainTexture.width;
					page.height = found.mainTexture.height;
				}
			}
			return atlas;
		}

		// A quad the size of the named region (100 pixels to a unit) with its UVs, moved in by uvOffsetDistance texels.
		public Mesh GenerateMesh(string name, Mesh mesh, out Material material, float uvOffsetDistance = 0.01f)
		{
			AtlasRegion r = GetAtlas().FindRegion(name);
			material = null;
			if (r == null) return mesh;
			material = r.page.rendererObject as Material;
			if (mesh == null) mesh = new Mesh();
			mesh.Clear();
			mesh.name = name;

			float hw = r.width / 200f, hh = r.height / 200f;
			float du = r.page.width > 0 ? uvOffsetDistance / r.page.width : 0f, dv = r.page.height > 0 ? uvOffsetDistance / r.page.height : 0f;
			float u = r.u + du, u2 = r.u2 - du, v = 1f - r.v2 + dv, v2 = 1f - r.v - dv;
			mesh.vertices = new[] { new Vector3(-hw, -hh, 0f), new Vector3(-hw, hh, 0f), new Vector3(hw, hh, 0f), new Vector3(hw, -hh, 0f) };
			mesh.uv = r.rotate
				? new[] { new Vector2(u, v2), new Vector2(u2, v2), new Vector2(u2, v), new Vector2(u, v) }
				: new[] { new Vector2(u, v), new Vector2(u, v2), new Vector2(u2, v2), new Vector2(u2, v) };
			mesh.triangles = new[] { 0, 1, 2, 2, 3, 0 };
			return mesh;
		}
	}
}
