// Stand-in for DragonBones.BoundingBoxData: a hit area (rectangle, ellipse or polygon) around the slot's origin.
using System;
using System.Collections.Generic;

namespace DragonBones
{
	public class BoundingBoxData : BaseObject
	{
		public string type = "rectangle";
		public float width, height;
		public readonly List<float> vertices = new List<float>();

		// The outline as x, y pairs: the polygon's vertices, or the rectangle / ellipse (16 points) centred on the origin.
		List<float> Outline()
		{
			if (type == "polygon") return vertices;
			List<float> o = new List<float>();
			float hw = width / 2f, hh = height / 2f;
			int n = type == "ellipse" ? 16 : 4;
			for (int i = 0; i < n; i++)
			{
				if (n == 4)
				{
					o.Add(i == 1 || i == 2 ? hw : -hw);
					o.Add(i >= 2 ? hh : -hh);
				}
				else
				{
					o.Add(hw * (float)Math.Cos(i * Math.PI / 8));
					o.Add(hh * (float)Math.Sin(i * Math.PI / 8));
				}
			}
			return o;
		}

		public bool ContainsPoint(float x, float y)
		{
			List<float> o = Outline();
			bool inside = false;
			for (int i = 0, j = o.Count - 2; i + 1 < o.Count; j = i, i += 2)
			{
				if ((o[i + 1] > y) != (o[j + 1] > y) && x < (o[j] - o[i]) * (y - o[i + 1]) / (o[j + 1] - o[i + 1]) + o[i]) inside = !inside;
			}
			return inside;
		}

		// Crossings of segment A-B with the outline: the one nearest A and the one nearest B, and the edge normals as radians.
		public int IntersectsSegment(float xA, float yA, float xB, float yB, Point intersectionPointA, Point intersectionPointB, Point normalRadians)
		{
			List<float> o = Outline();
			int count = 0;
			float nearest = float.MaxValue, farthest = float.MinValue;
			for (int i = 0, j = o.Count - 2; i + 1 < o.Count; j = i, i += 2)
			{
				float x1 = o[j], y1 = o[j + 1], x2 = o[i], y2 = o[i + 1];
				float den = (xB - xA) * (y2 - y1) - (yB - yA) * (x2 - x1);
				if (den == 0f) continue;
				float t = ((x1 - xA) * (y2 - y1) - (y1 - yA) * (x2 - x1)) / den;
				float u = ((x1 - xA) * (yB - yA) - (y1 - yA) * (xB - xA)) / den;
				if (t < 0f || t > 1f || u < 0f || u > 1f) continue;
				count++;
				float px = xA + (xB - xA) * t, py = yA + (yB - yA) * t, normal = (float)Math.Atan2(x1 - x2, y2 - y1);
				if (t < nearest)
				{
					nearest = t;
					if (intersectionPointA != null) { intersectionPointA.x = px; intersectionPointA.y = py; }
					if (normalRadians != null) normalRadians.x = normal;
				}
				if (t > farthest)
				{
					farthest = t;
					if (intersectionPointB != null) { intersectionPointB.x = px; intersectionPointB.y = py; }
					if (normalRadians != null) normalRadians.y = normal;
				}
			}
			return count;
		}
	}
}
