// Stand-in for UnityEngine.RenderSettings: registered for Lua.
namespace UnityEngine
{
    public sealed class RenderSettings : Object
    {
    }
}
