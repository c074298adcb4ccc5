// Stand-in for UnityEngine.Collision2D: what a 2D collision message carries; set by whoever sends it.
namespace UnityEngine
{
    public class Collision2D
    {
        public Collider2D collider { get; set; }
        public Collider2D otherCollider { get; set; }

        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
    }
}
