// Stand-in for UnityEngine.Collider2D: a plain 2D shape on its object's transform, tested by Physics2D; no simulation.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }

        // The shape in world space: an outline (closed or not) grown by a radius.
        internal virtual Vector2[] WorldShape(out float radius, out bool closed)
        {
            radius = 0f;
            closed = false;
            return new Vector2[0];
        }

        internal Vector2[] ToWorld(Vector2[] local)
        {
            Vector2[] w = new Vector2[local.Length];
            for (int i = 0; i < local.Length; i++) w[i] = transform.TransformPoint(local[i] + offset);
            return w;
        }

        internal float WorldRadius(float r)
        {
            Vector3 s = transform.lossyScale;
            return r * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y));
        }

        public bool OverlapPoint(Vector2 point) { return Physics2D.Overlaps(this, point, 0f); }
    }
}
