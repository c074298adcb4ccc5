// Stand-in for Spine.AtlasRegion: a named rectangle of an atlas page and its UVs.
namespace Spine
{
	public class AtlasRegion
	{
		public AtlasPage page;
		public string name;
		public int x, y, width, height;
		public float u, v, u2, v2;
		public bool rotate;
	}
}
