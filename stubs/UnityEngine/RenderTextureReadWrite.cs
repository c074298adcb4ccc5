// Stand-in for UnityEngine.RenderTextureReadWrite: colour space names; no conversion is done.
namespace UnityEngine
{
    public enum RenderTextureReadWrite
    {
        Default,
        Linear,
        sRGB
    }
}
