// Stand-in for UnityEngine.Motion: the base of AnimationClip.
namespace UnityEngine
{
    public class Motion : Object
    {
    }
}
