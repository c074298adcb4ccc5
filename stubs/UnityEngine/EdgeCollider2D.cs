// Stand-in for UnityEngine.EdgeCollider2D: an open line of points (no area; rays and areas can touch it).
namespace UnityEngine
{
    public sealed class EdgeCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = { new Vector2(-0.5f, 0f), new Vector2(0.5f, 0f) };

        internal override Vector2[] WorldShape(out float radius, out bool closed)
        {
            radius = 0f;
            closed = false;
            return ToWorld(points);
        }
    }
}
