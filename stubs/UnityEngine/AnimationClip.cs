// Stand-in for UnityEngine.AnimationClip: registered for Lua; holds no curves.
namespace UnityEngine
{
    public sealed class AnimationClip : Motion
    {
    }
}
