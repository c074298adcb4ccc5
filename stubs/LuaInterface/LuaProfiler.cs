// Stand-in for ToLua's LuaProfiler: registered with Lua under its name; no profiling here.
public static class LuaProfiler
{
}
