// Stand-in for UnityEngine.FilterMode: nearest (Point) or interpolated sampling when pixels are scaled.
namespace UnityEngine
{
    public enum FilterMode
    {
        Point,
        Bilinear,
        Trilinear
    }
}
