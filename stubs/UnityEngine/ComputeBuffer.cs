// Stand-in for UnityEngine.ComputeBuffer: an argument of the Graphics draw calls; no GPU memory.
namespace UnityEngine
{
    public sealed class ComputeBuffer
    {
    }
}
