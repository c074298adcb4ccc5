// Stand-in for DG.Tweening.DOVirtual: tweens a value that lives only in the callback it reports to.
namespace DG.Tweening
{
	public static class DOVirtual
	{
		public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
		{
			float value = from;
			return DOTween.To(() => value, x => { value = x; onVirtualUpdate(x); }, to, duration);
		}
	}
}
