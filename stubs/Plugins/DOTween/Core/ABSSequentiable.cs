// Stand-in for DG.Tweening.Core.ABSSequentiable: the base of every tween.
namespace DG.Tweening.Core
{
	public abstract class ABSSequentiable
	{
	}
}
