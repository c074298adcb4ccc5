// Stand-in for UnityEngine.CircleCollider2D: a circle of radius around offset (scaled by the larger axis).
namespace UnityEngine
{
    public sealed class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;

        internal override Vector2[] WorldShape(out float r, out bool closed)
        {
            r = WorldRadius(radius);
            closed = false;
            return ToWorld(new[] { Vector2.zero });
        }
    }
}
