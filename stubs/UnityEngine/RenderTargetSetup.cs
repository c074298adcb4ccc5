// Stand-in for UnityEngine.RenderTargetSetup: the buffers Graphics.SetRenderTarget is given.
namespace UnityEngine
{
    public struct RenderTargetSetup
    {
    }
}
