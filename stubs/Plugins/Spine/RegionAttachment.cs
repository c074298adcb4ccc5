// Stand-in for Spine.RegionAttachment: an attachment showing one atlas region.
namespace Spine
{
	public class RegionAttachment : Attachment
	{
		public RegionAttachment(string name) : base(name)
		{
		}
	}
}
