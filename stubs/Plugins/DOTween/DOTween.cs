// Stand-in for DG.Tweening.DOTween: keeps the live tweens, which a hidden component advances every frame.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static DOTweenComponent driver;

		public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return Make<float, float, FloatOptions>(null, getter, setter, endValue, duration, v => v, Lerp);
		}

		internal static TweenerCore<T1, T2, TO> Make<T1, T2, TO>(object target, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2> capture, Func<T2, T2, float, T1> lerp) where TO : struct
		{
			return new TweenerCore<T1, T2, TO>(target, getter, setter, endValue, duration, capture, lerp);
		}

		internal static void Add(Tween t)
		{
			if (driver == null)
			{
				GameObject go = new GameObject("[DOTween]");
				UnityEngine.Object.DontDestroyOnLoad(go);
				driver = go.AddComponent<DOTweenComponent>();
			}
			tweens.Add(t);
		}

		internal static void Update(float dt)
		{
			foreach (Tween t in tweens.ToArray())
			{
				// a tween whose target object was destroyed is killed, as DOTween's safe mode does
				UnityEngine.Object o = t.target as UnityEngine.Object;
				if (t.target is UnityEngine.Object && o == null) t.Kill();
				else t.Update(dt);
			}
			tweens.RemoveAll(t => !t.active);
		}

		/// <summary>
		/// This only drops the list and the driver reference, without calling Kill on any tween,
		/// unlike DOTween's public Clear, which kills every tween.
		/// </summary>
		internal static void Clear()
		{
			tweens.Clear();
			driver = null;
		}

		// Runs act on each live tween of the target and returns how many there were.
		internal static int ForTarget(object target, Action<Tween> act)
		{
			int n = 0;
			foreach (Tween t in tweens.ToArray())
			{
				if (t.active && t.target == target)
				{
					act(t);
					n++;
				}
			}
			return n;
		}

		internal static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * t;
		}

		internal static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t));
		}

		internal static Color Lerp(Color a, Color b, float t)
		{
			return new Color(Lerp(a.r, b.r, t), Lerp(a.g, b.g, t), Lerp(a.b, b.b, t), Lerp(a.a, b.a, t));
		}

		internal static float Snap(float v, bool snapping)
		{
			return snapping ? (float)Math.Round(v) : v;
		}
	}
}
