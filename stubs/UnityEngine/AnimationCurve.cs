// Stand-in for UnityEngine.AnimationCurve: a plain value that DOTweenPath keeps; no keys are evaluated.
namespace UnityEngine
{
    public class AnimationCurve
    {
    }
}
