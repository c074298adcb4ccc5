// Stand-in for ToLua's LuaIndexes: Lua 5.1's pseudo-indices.
namespace LuaInterface
{
    public static class LuaIndexes
    {
        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_GLOBALSINDEX = -10002;
    }
}
