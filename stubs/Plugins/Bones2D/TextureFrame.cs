// Stand-in for Bones2D.TextureFrame: a named rectangle (in pixels) of a texture.
using UnityEngine;

namespace Bones2D
{
	public class TextureFrame
	{
		public string name;
		public Texture texture;
		public Rect rect;
	}
}
