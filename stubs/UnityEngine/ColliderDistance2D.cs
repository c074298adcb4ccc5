// Stand-in for UnityEngine.ColliderDistance2D: the gap between two colliders (negative or zero when they overlap).
namespace UnityEngine
{
    public struct ColliderDistance2D
    {
        public float distance { get; set; }
        public bool isValid { get; set; }
        public bool isOverlapped { get { return distance < 0f; } }
    }
}
