// Stand-in for UnityEngine.EdgeCollider2D: an open line of points with an edge radius.
namespace UnityEngine
{
    public sealed class EdgeCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = { new Vector2(-0.5f, 0f), new Vector2(0.5f, 0f) };
        public float edgeRadius { get; set; }

        internal override Vector2[] WorldShape(out float radius, out bool closed)
        {
            radius = WorldRadius(edgeRadius);
            closed = false;
            return ToWorld(points);
        }
    }
}
