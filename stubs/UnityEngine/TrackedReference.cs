// Stand-in for UnityEngine.TrackedReference: the base of AnimationState.
namespace UnityEngine
{
    public abstract class TrackedReference
    {
    }
}
