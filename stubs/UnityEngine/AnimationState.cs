// Stand-in for UnityEngine.AnimationState: registered for Lua.
namespace UnityEngine
{
    public sealed class AnimationState : TrackedReference
    {
    }
}
