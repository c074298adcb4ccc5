// Stand-in for UnityEngine.MeshRenderer: a renderer for a MeshFilter's mesh; nothing is drawn.
namespace UnityEngine
{
    public sealed class MeshRenderer : Renderer
    {
    }
}
