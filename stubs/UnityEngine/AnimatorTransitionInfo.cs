// Stand-in for UnityEngine.AnimatorTransitionInfo: registered for Lua; nothing is animated.
namespace UnityEngine
{
    public struct AnimatorTransitionInfo
    {
    }
}
