// Stand-in for UnityEngine.GradientMode: blend between keys, or hold each key.
namespace UnityEngine
{
    public enum GradientMode
    {
        Blend = 0,
        Fixed = 1
    }
}
