// Stand-in for ToLua's LuaCSFunction: a C# function that Lua calls with its state pointer.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);
}
