// Stand-in for UnityEngine.LineRenderer: registered for Lua; nothing is drawn.
namespace UnityEngine
{
    public sealed class LineRenderer : Renderer
    {
    }
}
