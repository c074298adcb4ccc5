// Stand-in for UnityEngine.SleepTimeout: registered for Lua.
namespace UnityEngine
{
    public sealed class SleepTimeout
    {
    }
}
