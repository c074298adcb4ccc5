// Stand-in for DragonBones.TextureAtlasData: a texture atlas: its image and the named rectangles in it.
namespace DragonBones
{
	public class TextureAtlasData : BaseObject
	{
		public string name;
		public string imagePath;
		public float width, height, scale = 1f;
		public object texture;
		public readonly System.Collections.Generic.Dictionary<string, Rectangle> textures = new System.Collections.Generic.Dictionary<string, Rectangle>();
	}
}
