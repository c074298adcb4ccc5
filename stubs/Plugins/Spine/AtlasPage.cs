// Stand-in for Spine.AtlasPage: one texture page of an atlas, with the material that draws it.
namespace Spine
{
	public class AtlasPage
	{
		public string name;
		public int width, height;
		public object rendererObject;
	}
}
