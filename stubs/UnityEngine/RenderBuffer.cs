// Stand-in for UnityEngine.RenderBuffer: a colour or depth buffer handle of a RenderTexture.
namespace UnityEngine
{
    public struct RenderBuffer
    {
    }
}
