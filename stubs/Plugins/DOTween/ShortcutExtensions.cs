// Stand-in for DG.Tweening.ShortcutExtensions: DO* tweens of a Rigidbody2D, and control of a component's tweens.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOMove(this Rigidbody2D target, Vector2 endValue, float duration, bool snapping = false)
		{
			// Sets the position directly in this stub, as do DOMoveX, DOMoveY and DOJump; DOTween
			// moves a Rigidbody2D through MovePosition, which takes effect in the physics step.
			return DOTween.Make<Vector2, Vector2, VectorOptions>(target, () => target.position, v => target.position = v, endValue, duration, v => v, (a, b, t) => new Vector2(DOTween.Snap(DOTween.Lerp(a.x, b.x, t), snapping), DOTween.Snap(DOTween.Lerp(a.y, b.y, t), snapping)));
		}

		// DOMoveX / DOMoveY change one axis and leave the other where it is
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOMoveX(this Rigidbody2D target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.Make<Vector2, Vector2, VectorOptions>(target, () => target.position, v => target.position = v, new Vector2(endValue, 0f), duration, v => v, (a, b, t) => new Vector2(DOTween.Snap(DOTween.Lerp(a.x, b.x, t), snapping), target.position.y));
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOMoveY(this Rigidbody2D target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.Make<Vector2, Vector2, VectorOptions>(target, () => target.position, v => target.position = v, new Vector2(0f, endValue), duration, v => v, (a, b, t) => new Vector2(target.position.x, DOTween.Snap(DOTween.Lerp(a.y, b.y, t), snapping)));
		}

		public static TweenerCore<float, float, FloatOptions> DORotate(this Rigidbody2D target, float endValue, float duration)
		{
			// Sets the rotation directly here, whereas DOTween rotates a Rigidbody2D through
			// MoveRotation.
			return DOTween.Make<float, float, FloatOptions>(target, () => target.rotation, v => target.rotation = v, endValue, duration, v => v, DOTween.Lerp);
		}

		// Moves to endValue in a straight line while making numJumps arcs of jumpPower height.
		public static Sequence DOJump(this Rigidbody2D target, Vector2 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			Vector2 start = default(Vector2);
			Sequence s = new Sequence(target, duration);
			s.startup = () => start = target.position;
			s.apply = t =>
			{
				float f = t * Math.Max(numJumps, 1) % 1f;
				if (t >= 1f) f = 0f;
				float x = DOTween.Lerp(start.x, endValue.x, t), y = DOTween.Lerp(start.y, endValue.y, t) + 4f * jumpPower * f * (1f - f);
				target.position = new Vector2(DOTween.Snap(x, snapping), DOTween.Snap(y, snapping));
			};
			return s;
		}

		public static int DOComplete(this Component target, bool withCallbacks = false)
		{
			// This stub ignores withCallbacks; in DOTween it makes a completed sequence also fire
			// the callbacks of the tweens inside it.
			return DOTween.ForTarget(target, t => t.Complete());
		}

		public static int DOKill(this Component target, bool complete = false)
		{
			return DOTween.ForTarget(target, t => t.Kill(complete));
		}

		public static int DOFlip(this Component target)
		{
			return DOTween.ForTarget(target, t => t.Flip());
		}

		public static int DOGoto(this Component target, float to, bool andPlay = false)
		{
			return DOTween.ForTarget(target, t => t.Goto(to, andPlay));
		}

		public static int DOPause(this Component target)
		{
			return DOTween.ForTarget(target, t => t.Pause());
		}

		public static int DOPlay(this Component target)
		{
			return DOTween.ForTarget(target, t => t.Play());
		}

		public static int DOPlayBackwards(this Component target)
		{
			return DOTween.ForTarget(target, t => t.PlayBackwards());
		}

		public static int DOPlayForward(this Component target)
		{
			return DOTween.ForTarget(target, t => t.PlayForward());
		}

		public static int DORestart(this Component target, bool includeDelay = true)
		{
			return DOTween.ForTarget(target, t => t.Restart(includeDelay));
		}

		public static int DORewind(this Component target, bool includeDelay = true)
		{
			return DOTween.ForTarget(target, t => t.Rewind(includeDelay));
		}

		public static int DOSmoothRewind(this Component target)
		{
			return DOTween.ForTarget(target, t => t.SmoothRewind());
		}

		public static int DOTogglePause(this Component target)
		{
			return DOTween.ForTarget(target, t => t.TogglePause());
		}

		internal static Color Alpha(Color c, float a)
		{
			return new Color(c.r, c.g, c.b, a);
		}
	}
}
