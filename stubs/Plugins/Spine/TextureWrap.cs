// Stand-in for Spine.TextureWrap: the repeat mode an atlas page names.
namespace Spine
{
	public enum TextureWrap { MirroredRepeat, ClampToEdge, Repeat }
}
