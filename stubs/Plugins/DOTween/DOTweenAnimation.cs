// Stand-in for DG.Tweening.DOTweenAnimation: a tween component (registered for Lua; nothing calls it).
using DG.Tweening.Core;

namespace DG.Tweening
{
	public class DOTweenAnimation : ABSAnimationComponent
	{
	}
}
