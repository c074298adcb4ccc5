// Stand-in for UnityEngine.BoxCollider2D: a rectangle of size around offset.
namespace UnityEngine
{
    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;

        internal override Vector2[] WorldShape(out float radius, out bool closed)
        {
            radius = 0f;
            closed = true;
            float x = size.x / 2f, y = size.y / 2f;
            return ToWorld(new[] { new Vector2(-x, -y), new Vector2(x, -y), new Vector2(x, y), new Vector2(-x, y) });
        }
    }
}
