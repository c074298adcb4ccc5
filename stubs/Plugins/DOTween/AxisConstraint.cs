// Stand-in for DG.Tweening.AxisConstraint: axes a tween may be locked to.
namespace DG.Tweening
{
	public enum AxisConstraint { None = 0, X = 2, Y = 4, Z = 8, W = 16 }
}
