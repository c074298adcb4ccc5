// Stand-in for UnityEngine.Ray2D: registered for Lua.
namespace UnityEngine
{
    public struct Ray2D
    {
    }
}
