// Stand-in for ToLua's LuaInjectionStation: registered with Lua under its name; no code injection here.
namespace LuaInterface
{
    public static class LuaInjectionStation
    {
    }
}
