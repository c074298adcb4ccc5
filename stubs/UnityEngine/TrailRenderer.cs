// Stand-in for UnityEngine.TrailRenderer: registered for Lua; nothing is drawn.
namespace UnityEngine
{
    public sealed class TrailRenderer : Renderer
    {
    }
}
