// Stand-in for UnityEngine.CapsuleCollider2D: a capsule of size along its longer side.
namespace UnityEngine
{
    public sealed class CapsuleCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(0.5f, 1f);

        internal override Vector2[] WorldShape(out float radius, out bool closed)
        {
            // The longer side sets the orientation because this stub has no direction property,
            // unlike Unity's CapsuleCollider2D.
            bool v = size.y >= size.x;
            float r = (v ? size.x : size.y) / 2f, half = Mathf.Max(0f, (v ? size.y : size.x) / 2f - r);
            radius = WorldRadius(r);
            closed = false;
            Vector2 axis = v ? new Vector2(0f, half) : new Vector2(half, 0f);
            return ToWorld(new[] { -axis, axis });
        }
    }
}
