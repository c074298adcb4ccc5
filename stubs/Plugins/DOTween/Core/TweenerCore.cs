// Stand-in for DG.Tweening.Core.TweenerCore: a Tweener reading its start value through a getter and writing through a setter.
using System;

namespace DG.Tweening.Core
{
	public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
	{
		internal T2 startValue, endValue;

		internal TweenerCore(object target, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2> capture, Func<T2, T2, float, T1> lerp)
			: base(target, duration)
		{
			this.endValue = endValue;
			startup = () => startValue = capture(getter());
			apply = t => setter(lerp(startValue, this.endValue, t));
		}
	}
}
