// Stand-in for ToLua's EventOp: which operator Lua applied to a C# event.
namespace LuaInterface
{
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }
}
