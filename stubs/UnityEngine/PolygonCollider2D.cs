// Stand-in for UnityEngine.PolygonCollider2D: one closed path of points.
namespace UnityEngine
{
    public sealed class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];

        internal override Vector2[] WorldShape(out float radius, out bool closed)
        {
            radius = 0f;
            closed = true;
            return ToWorld(points);
        }
    }
}
