// Stand-in for UnityEngine.Touch: one finger's state, as the tests set it through Input.touches.
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }
}
