// Stand-in for DG.Tweening.Tweener: a tween that moves one value from its start to an end value.
namespace DG.Tweening
{
	public abstract class Tweener : Tween
	{
		internal Tweener(object target, float duration) : base(target, duration)
		{
		}
	}
}
