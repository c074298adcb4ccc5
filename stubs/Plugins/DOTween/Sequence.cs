// Stand-in for DG.Tweening.Sequence: a tween made of several moves played as one (here a jump).
namespace DG.Tweening
{
	public sealed class Sequence : Tween
	{
		internal Sequence(object target, float duration) : base(target, duration)
		{
			easeType = Ease.Linear;
		}
	}
}
