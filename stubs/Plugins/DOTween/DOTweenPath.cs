// Stand-in for DG.Tweening.DOTweenPath: a component whose tween moves its transform along its waypoints.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public class DOTweenPath : ABSAnimationComponent
	{
		public float delay;
		public float duration = 1f;
		public Ease easeType = Ease.OutQuad;
		public AnimationCurve easeCurve;
		public int loops = 1;
		public LoopType loopType;
		public OrientType orientType;
		public Transform lookAtTransform;
		public Vector3 lookAtPosition;
		public float lookAhead = 0.01f;
		public bool autoPlay = true;
		public bool autoKill = true;
		public bool relative;
		public bool isLocal;
		public bool isClosedPath;
		public int pathResolution = 10;
		public PathMode pathMode = PathMode.Full3D;
		public AxisConstraint lockRotation;
		public bool assignForwardAndUp;
		public Vector3 forwardDirection = new Vector3(0f, 0f, 1f);
		public Vector3 upDirection = new Vector3(0f, 1f, 0f);
		public List<Vector3> wps = new List<Vector3>();
		public List<Vector3> fullWps = new List<Vector3>();
		public Path path;
		public PathType pathType;
		public HandlesType handlesType;
		public bool livePreview = true;
		public HandlesDrawMode handlesDrawMode;
		public float perspectiveHandleSize = 0.5f;
		public bool showIndexes = true;
		public Color pathColor = new Color(1f, 1f, 1f, 0.5f);
		public Vector3 lastSrcPosition;
		public bool wpsDropdown;

		Tween tween;

		// The tween is made at Start (or when first asked for), from the settings made after AddComponent.
		void Start()
		{
			if (tween == null) CreateTween();
		}

		void OnDestroy()
		{
			if (tween != null) tween.Kill();
		}

		/// <summary>
		/// Only the waypoints, ease, loops, delay, autoKill and autoPlay shape this tween;
		/// orientType, lookAtTransform, lookAtPosition, lookAhead, lockRotation, pathMode and
		/// easeCurve are ignored here, whereas DOTweenPath uses them to orient the transform along
		/// the path.
		/// </summary>
		Tween CreateTween()
		{
			Transform tr = transform;
			Vector3 start = isLocal ? tr.localPosition : tr.position;
			lastSrcPosition = start;
			fullWps.Clear();
			fullWps.Add(start);
			foreach (Vector3 wp in wps) fullWps.Add(relative ? new Vector3(start.x + wp.x, start.y + wp.y, start.z + wp.z) : wp);
			if (isClosedPath) fullWps.Add(start);
			path = new Path(pathType, fullWps.ToArray(), pathResolution);

			Tween t = DOTween.Make<Vector3, Path, PathOptions>(tr, () => isLocal ? tr.localPosition : tr.position, v => { if (isLocal) tr.localPosition = v; else tr.position = v; }, path, duration, v => path, (p, end, f) => end.GetPoint(f));
			t.easeType = easeType;
			t.loops = loops == 0 ? 1 : loops;
			t.loopType = loopType;
			t.delay = t.delayLeft = delay;
			t.autoKill = autoKill;
			t.isPlaying = autoPlay;
			tween = t;
			return t;
		}

		/// <summary>
		/// With no tween yet this builds one, unlike DOTweenPath, whose GetTween builds none and
		/// returns null.
		/// </summary>
		public Tween GetTween()
		{
			return tween ?? CreateTween();
		}

		public void DOPlay()
		{
			GetTween().Play();
		}

		public void DOPlayBackwards()
		{
			GetTween().PlayBackwards();
		}

		public void DOPlayForward()
		{
			GetTween().PlayForward();
		}

		public void DOPause()
		{
			GetTween().Pause();
		}

		public void DOTogglePause()
		{
			GetTween().TogglePause();
		}

		public void DORewind()
		{
			GetTween().Rewind(true);
		}

		// fromHere makes the path again from where the transform now is
		public void DORestart(bool fromHere = false)
		{
			if (fromHere && tween != null)
			{
				tween.Kill();
				tween = null;
			}
			GetTween().Restart(true);
		}

		public void DOComplete()
		{
			GetTween().Complete();
		}

		public void DOKill()
		{
			GetTween().Kill();
		}
	}
}
