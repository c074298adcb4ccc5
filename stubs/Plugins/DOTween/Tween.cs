// Stand-in for DG.Tweening.Tween: a timed change with ease, delay, loops and callbacks, advanced each frame.
using System;
using DG.Tweening.Core;

namespace DG.Tweening
{
	public abstract class Tween : ABSSequentiable
	{
		internal object target;
		internal float timeScale = 1f;
		internal bool isBackwards;
		internal TweenCallback onUpdate, onComplete;

		internal float duration, delay, delayLeft, elapsed;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease easeType = Ease.OutQuad;
		internal EaseFunction customEase;
		internal bool active = true, isPlaying = true, autoKill = true, started, isComplete;
		// startup reads the start value when the tween first moves; apply sets the value for an eased 0..1 progress,
		// plus the loops done when Incremental (each loop goes on from where the last ended)
		internal Action startup;
		internal Action<float> apply;

		internal Tween(object target, float duration)
		{
			this.target = target;
			this.duration = duration;
			DOTween.Add(this);
		}

		float FullDuration
		{
			get { return loops < 0 ? float.MaxValue : duration * Math.Max(loops, 1); }
		}

		internal void Update(float dt)
		{
			if (!active || !isPlaying) return;
			dt *= timeScale;

			if (delayLeft > 0f && !isBackwards)
			{
				delayLeft -= dt;
				if (delayLeft > 0f) return;
				dt = -delayLeft;
				delayLeft = 0f;
			}

			MoveTo(elapsed + (isBackwards ? -dt : dt));
		}

		// Puts the tween at a time counted over all its loops, sets the eased value and runs the callbacks.
		internal void MoveTo(float time)
		{
			float full = FullDuration;
			time = Math.Clamp(time, 0f, full);

			if (!started)
			{
				started = true;
				if (startup != null) startup();
			}

			int lastLoop = loops < 0 ? int.MaxValue : Math.Max(loops, 1) - 1;
			int loop = duration > 0f ? (int)Math.Min(time / duration, lastLoop) : lastLoop == int.MaxValue ? 0 : lastLoop;
			float t = duration > 0f ? Math.Min((time - loop * duration) / duration, 1f) : 1f;
			if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1f - t;
			elapsed = time;

			if (apply != null) apply(Evaluate(t) + (loopType == LoopType.Incremental ? loop : 0));
			if (onUpdate != null) onUpdate();

			if (isBackwards && time <= 0f)
			{
				isPlaying = false;
			}
			else if (!isBackwards && time >= full)
			{
				isPlaying = false;
				isComplete = true;
				if (onComplete != null) onComplete();
				if (autoKill) Kill(false);
			}
		}

		float Evaluate(float t)
		{
			if (customEase != null) return customEase(t * duration, duration, 1.70158f, 0f);
			Ease e = easeType == Ease.Unset ? Ease.OutQuad : easeType;
			if (e == Ease.INTERNAL_Zero) return 0f;
			// Flash, InFlash, OutFlash and InOutFlash run linear in this stub, unlike DOTween,
			// where they flash back and forth.
			if (e < Ease.InSine || e > Ease.InOutBounce) return t;
			// the named curves come in In/Out/InOut triples; Out and InOut are built from In
			int curve = (e - Ease.InSine) / 3, mode = (e - Ease.InSine) % 3;
			if (mode == 0) return In(curve, t);
			if (mode == 1) return 1f - In(curve, 1f - t);
			// This stub builds InOutBack from the In curve, so it overshoots less than in DOTween,
			// which scales the overshoot by 1.525 for that ease.
			return t < 0.5f ? In(curve, 2f * t) / 2f : 1f - In(curve, 2f - 2f * t) / 2f;
		}

		static float In(int curve, float t)
		{
			switch (curve)
			{
				case 0: return 1f - (float)Math.Cos(t * Math.PI / 2);
				case 5: return t <= 0f ? 0f : (float)Math.Pow(2, 10 * t - 10);
				case 6: return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
				case 7: return t <= 0f || t >= 1f ? t : -(float)(Math.Pow(2, 10 * t - 10) * Math.Sin((10 * t - 10.75) * 2 * Math.PI / 3));
				case 8: return 2.70158f * t * t * t - 1.70158f * t * t;
				case 9: return 1f - OutBounce(1f - t);
				default: return (float)Math.Pow(t, curve + 1);
			}
		}

		static float OutBounce(float t)
		{
			const float n = 7.5625f, d = 2.75f;
			if (t < 1f / d) return n * t * t;
			if (t < 2f / d) return n * (t -= 1.5f / d) * t + 0.75f;
			if (t < 2.5f / d) return n * (t -= 2.25f / d) * t + 0.9375f;
			return n * (t -= 2.625f / d) * t + 0.984375f;
		}

		public void Kill(bool complete = false)
		{
			if (!active) return;
			if (complete) Complete();
			active = false;
			isPlaying = false;
		}

		internal void Complete()
		{
			if (active && loops >= 0 && !isComplete)
			{
				isBackwards = false;
				MoveTo(FullDuration);
			}
		}

		internal void Play()
		{
			if (active && !isComplete) isPlaying = true;
		}

		internal void Pause()
		{
			isPlaying = false;
		}

		internal void TogglePause()
		{
			if (isPlaying) Pause();
			else Play();
		}

		internal void Flip()
		{
			isBackwards = !isBackwards;
		}

		internal void SmoothRewind()
		{
			PlayBackwards();
		}

		internal void PlayForward()
		{
			isBackwards = false;
			Play();
		}

		internal void PlayBackwards()
		{
			isBackwards = true;
			isComplete = false;
			if (active) isPlaying = true;
		}

		internal void Restart(bool includeDelay)
		{
			if (!active) return;
			Rewind(includeDelay);
			isPlaying = true;
		}

		internal void Rewind(bool includeDelay)
		{
			if (!active) return;
			isBackwards = false;
			isComplete = false;
			isPlaying = false;
			delayLeft = includeDelay ? delay : 0f;
			if (started) MoveTo(0f);
		}

		internal void Goto(float to, bool andPlay)
		{
			if (!active) return;
			isComplete = false;
			delayLeft = 0f;
			MoveTo(to);
			if (active) isPlaying = andPlay && !isComplete;
		}
	}
}
