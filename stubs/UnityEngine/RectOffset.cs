// Stand-in for UnityEngine.RectOffset: a type that tween getters and setters name; nothing reads its edges.
namespace UnityEngine
{
    public class RectOffset
    {
    }
}
