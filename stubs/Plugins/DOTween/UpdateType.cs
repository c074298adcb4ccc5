// Stand-in for DG.Tweening.UpdateType: which frame phase advances a tween.
namespace DG.Tweening
{
	public enum UpdateType { Normal, Late, Fixed, Manual }
}
