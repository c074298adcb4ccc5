// Stand-in for UnityEngine.MaterialPropertyBlock: an argument of the Graphics draw calls; nothing is drawn.
namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
    }
}
