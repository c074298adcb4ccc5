// Stand-in for UnityEngine.TextureWrapMode: how pixel reads outside a texture map back in.
namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Repeat,
        Clamp
    }
}
