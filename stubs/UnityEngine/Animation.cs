// Stand-in for UnityEngine.Animation: a component type; nothing is animated.
namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
    }
}
