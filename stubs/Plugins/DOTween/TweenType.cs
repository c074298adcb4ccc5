// Stand-in for DG.Tweening.TweenType: the kind of a tween.
namespace DG.Tweening
{
	public enum TweenType { Tweener, Sequence, Callback }
}
