// Stand-in for DG.Tweening.ShortcutExtensions46: DO* colour tweens on UI graphics.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions46
	{
		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Graphic target, Color endValue, float duration)
		{
			return DOTween.Make<Color, Color, ColorOptions>(target, () => target.color, c => target.color = c, endValue, duration, c => c, DOTween.Lerp);
		}

		public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
		{
			return DOTween.Make<Color, Color, ColorOptions>(target, () => target.color, c => target.color = c, new Color(0f, 0f, 0f, endValue), duration, c => c, (a, b, t) => ShortcutExtensions.Alpha(target.color, DOTween.Lerp(a.a, b.a, t)));
		}

		// Adds its change to the colour step by step, so several blendable tweens on one graphic add up.
		public static Tweener DOBlendableColor(this Graphic target, Color endValue, float duration)
		{
			Color applied = new Color(0f, 0f, 0f, 0f);
			// The change from the graphic's colour is taken by the tween's startup step here,
			// whereas DOTween's DOBlendableColor takes it when the method is called.
			return DOTween.Make<Color, Color, ColorOptions>(target, () => target.color, c => target.color = c, endValue, duration, c => new Color(endValue.r - c.r, endValue.g - c.g, endValue.b - c.b, endValue.a - c.a), (change, end, t) =>
			{
				Color now = target.color, step = DOTween.Lerp(new Color(0f, 0f, 0f, 0f), change, t);
				Color c = new Color(now.r + step.r - applied.r, now.g + step.g - applied.g, now.b + step.b - applied.b, now.a + step.a - applied.a);
				applied = step;
				return c;
			});
		}
	}
}
