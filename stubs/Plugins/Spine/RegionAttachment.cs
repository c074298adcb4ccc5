// Stand-in for Spine.RegionAttachment: an attachment showing one atlas region.
namespace Spine
{
	public class RegionAttachment : Attachment
	{
		public float Width, Height;
		public object RendererObject;

		public RegionAttachment(string name) : base(name)
		{
		}
	}
}
