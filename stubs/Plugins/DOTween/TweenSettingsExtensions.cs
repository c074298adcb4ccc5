// Stand-in for DG.Tweening.TweenSettingsExtensions: the chained settings and callbacks of a tween.
namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.easeType = ease;
			t.customEase = null;
			return t;
		}

		/// <summary>
		/// This stub leaves easeType unchanged; DOTween also sets it to Ease.INTERNAL_Custom.
		/// </summary>
		public static T SetEase<T>(this T t, EaseFunction customEase) where T : Tween
		{
			t.customEase = customEase;
			return t;
		}

		// loops -1 repeats for ever
		public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween
		{
			if (!t.started)
			{
				t.loops = loops == 0 ? 1 : loops;
				t.loopType = loopType;
			}
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}

		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onUpdate = action;
			return t;
		}
	}
}
