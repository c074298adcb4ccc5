// Stand-in for ToLua's InjectType: registered with Lua under its name; no code injection here.
namespace LuaInterface
{
    public enum InjectType
    {
    }
}
