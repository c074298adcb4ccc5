// Stand-in for UnityEngine.GL: registered for Lua; nothing is drawn.
namespace UnityEngine
{
    public sealed class GL
    {
    }
}
