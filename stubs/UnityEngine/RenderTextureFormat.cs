// Stand-in for UnityEngine.RenderTextureFormat: format names; pixels are RGBA floats whatever the format.
namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        ARGB32,
        Depth,
        ARGBHalf,
        Default = 7,
        ARGBFloat = 11
    }
}
