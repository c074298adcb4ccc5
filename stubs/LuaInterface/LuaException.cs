// Stand-in for ToLua's LuaException: a Lua error (or a failed argument check) seen from C#.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg)
        {
        }
    }
}
