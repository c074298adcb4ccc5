// Stand-in for UnityEngine.ColliderDistance2D: the gap between two colliders (zero or less when they touch or overlap).
namespace UnityEngine
{
    public struct ColliderDistance2D
    {
        public float distance { get; set; }
        public bool isValid { get; set; }
    }
}
