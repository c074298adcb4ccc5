// Stand-in for UnityEngine.CapsuleDirection2D.
namespace UnityEngine
{
    public enum CapsuleDirection2D
    {
        Vertical,
        Horizontal
    }
}
