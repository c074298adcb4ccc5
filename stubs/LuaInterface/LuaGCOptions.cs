// Stand-in for ToLua's LuaGCOptions: the lua_gc option LuaManager uses.
namespace LuaInterface
{
    public enum LuaGCOptions
    {
        LUA_GCCOLLECT = 2,
    }
}
