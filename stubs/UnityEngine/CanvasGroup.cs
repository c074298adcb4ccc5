// Stand-in for UnityEngine.CanvasGroup: registered for Lua.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
    }
}
