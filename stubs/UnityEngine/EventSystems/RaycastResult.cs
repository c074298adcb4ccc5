// Stand-in for UnityEngine.EventSystems.RaycastResult: an object a raycaster found under a screen point, and its place in the drawing order.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
        public int depth;
    }
}
