// Stand-in for Spine.BlendMode: how a slot's attachment blends.
namespace Spine
{
	public enum BlendMode { Normal, Additive, Multiply, Screen }
}
