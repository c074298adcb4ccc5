// Stand-in for UnityEngine.Collision2D: what a 2D collision message carries, handed on to Lua.
namespace UnityEngine
{
    public class Collision2D
    {
    }
}
