// Stand-in for UnityEngine.ContactPoint2D: a contact between a Rigidbody2D's collider and another.
namespace UnityEngine
{
    public struct ContactPoint2D
    {
        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
        public Rigidbody2D rigidbody { get; internal set; }
        public Rigidbody2D otherRigidbody { get; internal set; }
        public float separation { get; internal set; }
    }
}
