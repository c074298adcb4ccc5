// Stand-in for UnityEngine.SkinnedMeshRenderer: registered for Lua; nothing is skinned or drawn.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
