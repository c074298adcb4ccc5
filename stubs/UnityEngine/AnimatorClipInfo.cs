// Stand-in for UnityEngine.AnimatorClipInfo: registered for Lua; nothing is animated.
namespace UnityEngine
{
    public struct AnimatorClipInfo
    {
    }
}
