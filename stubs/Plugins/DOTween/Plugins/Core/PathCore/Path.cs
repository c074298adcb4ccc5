// Stand-in for DG.Tweening.Plugins.Core.PathCore.Path: points along straight or Catmull-Rom segments, walked at even speed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Plugins.Core.PathCore
{
	public class Path
	{
		float length;

		readonly List<Vector3> points = new List<Vector3>();
		readonly List<float> lengths = new List<float>();

		public Path(PathType type, Vector3[] wps, int subdivisionsXSegment)
		{
			int steps = type == PathType.Linear ? 1 : Math.Max(subdivisionsXSegment, 1);
			points.Add(wps[0]);

			for (int i = 0; i + 1 < wps.Length; i++)
			{
				Vector3 p0 = wps[Math.Max(i - 1, 0)], p1 = wps[i], p2 = wps[i + 1], p3 = wps[Math.Min(i + 2, wps.Length - 1)];
				for (int s = 1; s <= steps; s++)
				{
					float t = (float)s / steps;
					points.Add(steps == 1 ? p2 : new Vector3(CatmullRom(p0.x, p1.x, p2.x, p3.x, t), CatmullRom(p0.y, p1.y, p2.y, p3.y, t), CatmullRom(p0.z, p1.z, p2.z, p3.z, t)));
				}
			}

			lengths.Add(0f);
			for (int i = 1; i < points.Count; i++)
			{
				Vector3 a = points[i - 1], b = points[i];
				length += (float)Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));
				lengths.Add(length);
			}
		}

		static float CatmullRom(float p0, float p1, float p2, float p3, float t)
		{
			return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t * t + (3f * p1 - p0 - 3f * p2 + p3) * t * t * t);
		}

		// The point at the given share (0..1) of the path's length.
		public Vector3 GetPoint(float perc)
		{
			float d = Math.Clamp(perc, 0f, 1f) * length;
			int i = 1;
			while (i < points.Count - 1 && lengths[i] < d) i++;
			if (i >= points.Count) return points[0];
			float seg = lengths[i] - lengths[i - 1];
			return DOTween.Lerp(points[i - 1], points[i], seg > 0f ? (d - lengths[i - 1]) / seg : 1f);
		}
	}
}
