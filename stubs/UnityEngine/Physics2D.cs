// Stand-in for UnityEngine.Physics2D: point, circle, area and ray queries against the plain collider shapes; no simulation.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unity sorts the results of OverlapPointAll, OverlapCircleAll and OverlapAreaAll by
    /// increasing Z, and OverlapPoint returns the collider with the lowest Z. This stub ignores
    /// depth, so results come in the order of the scene's objects and their components, and
    /// OverlapPoint returns the first collider found in that order.
    /// </summary>
    public class Physics2D
    {
        public const int AllLayers = -1;

        static List<Collider2D> Colliders(int layerMask)
        {
            List<Collider2D> list = new List<Collider2D>();
            foreach (GameObject go in PlayerLoop.s_Objects)
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Component c in go.m_Components)
                    if (c is Collider2D && ((Collider2D)c).enabled && !c.m_Destroyed) list.Add((Collider2D)c);
            }
            return list;
        }

        public static Collider2D OverlapPoint(Vector2 point, int layerMask)
        {
            List<Collider2D> all = Circle(point, 0f, layerMask);
            return all.Count > 0 ? all[0] : null;
        }

        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask) { return Circle(point, 0f, layerMask).ToArray(); }
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask) { return Circle(point, radius, layerMask).ToArray(); }
        public static Collider2D[] OverlapAreaAll(Vector2 pointA, Vector2 pointB, int layerMask) { return Area(pointA, pointB, layerMask).ToArray(); }

        static List<Collider2D> Circle(Vector2 p, float radius, int layerMask)
        {
            return Colliders(layerMask).FindAll(c => Overlaps(c, p, radius));
        }

        static List<Collider2D> Area(Vector2 a, Vector2 b, int layerMask)
        {
            Vector2 min = new Vector2(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y)), max = new Vector2(Mathf.Max(a.x, b.x), Mathf.Max(a.y, b.y));
            Vector2[] box = { min, new Vector2(max.x, min.y), max, new Vector2(min.x, max.y) };
            return Colliders(layerMask).FindAll(c =>
            {
                float r;
                bool closed;
                Vector2[] s = c.WorldShape(out r, out closed);
                if (s.Length == 0) return false;
                if (Inside(box, s[0]) || (closed && Inside(s, min))) return true;
                return Distance(box, true, s, closed) <= r;
            });
        }

        // Whether the collider's shape comes within radius of p.
        internal static bool Overlaps(Collider2D c, Vector2 p, float radius)
        {
            float r;
            bool closed;
            Vector2[] s = c.WorldShape(out r, out closed);
            if (s.Length == 0) return false;
            if (closed && s.Length > 2 && Inside(s, p)) return true;
            return Distance(new[] { p }, false, s, closed) <= r + radius;
        }

        // Gap between two colliders' shapes; 0 or less when they touch or overlap (Rigidbody2D's contact queries).
        internal static float Separation(Collider2D a, Collider2D b)
        {
            float ra, rb;
            bool ca, cb;
            Vector2[] sa = a.WorldShape(out ra, out ca), sb = b.WorldShape(out rb, out cb);
            if (sa.Length == 0 || sb.Length == 0) return float.MaxValue;
            if ((ca && sa.Length > 2 && Inside(sa, sb[0])) || (cb && sb.Length > 2 && Inside(sb, sa[0]))) return 0f;
            return Distance(sa, ca, sb, cb) - ra - rb;
        }

        static bool Inside(Vector2[] poly, Vector2 p)
        {
            bool inside = false;
            for (int i = 0, j = poly.Length - 1; i < poly.Length; j = i++)
                if ((poly[i].y > p.y) != (poly[j].y > p.y)
                    && p.x < (poly[j].x - poly[i].x) * (p.y - poly[i].y) / (poly[j].y - poly[i].y) + poly[i].x)
                    inside = !inside;
            return inside;
        }

        static float PointSegment(Vector2 p, Vector2 a, Vector2 b)
        {
            Vector2 ab = b - a;
            float t = ab.sqrMagnitude > 0f ? Mathf.Clamp01(Vector2.Dot(p - a, ab) / ab.sqrMagnitude) : 0f;
            return Vector2.Distance(p, a + ab * t);
        }

        static float Cross(Vector2 a, Vector2 b) { return a.x * b.y - a.y * b.x; }

        static bool SegmentsCross(Vector2 a, Vector2 b, Vector2 c, Vector2 d)
        {
            float d1 = Cross(b - a, c - a), d2 = Cross(b - a, d - a), d3 = Cross(d - c, a - c), d4 = Cross(d - c, b - c);
            return d1 * d2 <= 0f && d3 * d4 <= 0f && (d1 != 0f || d2 != 0f || d3 != 0f || d4 != 0f);
        }

        // Smallest distance between two outlines (each a point, a polyline or a closed polygon).
        static float Distance(Vector2[] a, bool aClosed, Vector2[] b, bool bClosed)
        {
            float best = float.MaxValue;
            foreach (Vector2 p in a) best = Mathf.Min(best, DistanceTo(p, b, bClosed));
            foreach (Vector2 p in b) best = Mathf.Min(best, DistanceTo(p, a, aClosed));
            int na = Edges(a, aClosed), nb = Edges(b, bClosed);
            for (int i = 0; i < na; i++)
                for (int j = 0; j < nb; j++)
                    if (SegmentsCross(a[i], a[(i + 1) % a.Length], b[j], b[(j + 1) % b.Length])) return 0f;
            return best;
        }

        static int Edges(Vector2[] s, bool closed) { return s.Length < 2 ? 0 : closed ? s.Length : s.Length - 1; }

        static float DistanceTo(Vector2 p, Vector2[] s, bool closed)
        {
            if (s.Length == 1) return Vector2.Distance(p, s[0]);
            float best = float.MaxValue;
            for (int i = 0, n = Edges(s, closed); i < n; i++) best = Mathf.Min(best, PointSegment(p, s[i], s[(i + 1) % s.Length]));
            return best;
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D[] all = RaycastAll(origin, direction, distance, layerMask);
            return all.Length > 0 ? all[0] : new RaycastHit2D();
        }

        // Hits sorted by distance; a ray starting inside a shape hits it at its origin.
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            Vector2 dir = direction.normalized;
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            foreach (Collider2D c in Colliders(layerMask))
            {
                float t;
                Vector2 normal;
                if (!Cast(c, origin, dir, out t, out normal) || t > distance) continue;
                hits.Add(new RaycastHit2D
                {
                    collider = c, point = origin + dir * t, normal = normal, distance = t,
                    fraction = float.IsInfinity(distance) ? 0f : t / distance
                });
            }
            hits.Sort((x, y) => x.distance.CompareTo(y.distance));
            return hits.ToArray();
        }

        static bool Cast(Collider2D c, Vector2 o, Vector2 d, out float best, out Vector2 normal)
        {
            best = float.MaxValue;
            normal = -d;
            if (Overlaps(c, o, 0f)) { best = 0f; return true; }
            float r;
            bool closed;
            Vector2[] s = c.WorldShape(out r, out closed);
            if (r > 0f)
                foreach (Vector2 p in s)
                {
                    // Ray against the circle of radius r around each point.
                    Vector2 m = o - p;
                    float b = Vector2.Dot(m, d), q = m.sqrMagnitude - r * r, disc = b * b - q;
                    float t = -b - Mathf.Sqrt(Mathf.Max(disc, 0f));
                    if (disc >= 0f && t >= 0f && t < best) { best = t; normal = (m + d * t).normalized; }
                }
            for (int i = 0, n = Edges(s, closed); i < n; i++)
            {
                Vector2 a = s[i], b = s[(i + 1) % s.Length], e = b - a;
                Vector2 nrm = new Vector2(-e.y, e.x).normalized;
                if (Vector2.Dot(nrm, d) > 0f) nrm = -nrm;
                Vector2 shift = nrm * r;
                float den = Cross(d, e);
                if (den == 0f) continue;
                float t = Cross(a + shift - o, e) / den, u = Cross(a + shift - o, d) / den;
                if (t >= 0f && u >= 0f && u <= 1f && t < best) { best = t; normal = nrm; }
            }
            return best < float.MaxValue;
        }
    }
}
