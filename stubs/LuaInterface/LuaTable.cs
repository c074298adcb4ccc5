// Stand-in for ToLua's LuaTable: a reference to a Lua table.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, IntPtr L, int idx) : base(state, L, idx)
        {
        }

        // t[name] (metamethods included) when it is a function; null otherwise.
        public LuaFunction GetLuaFunction(string name)
        {
            if (reference <= 0 || L == IntPtr.Zero) return null;
            state.PushField(reference, name);
            LuaFunction f = LuaDLL.lua_type(L, -1) == LuaDLL.LUA_TFUNCTION ? new LuaFunction(state, L, -1) : null;
            LuaDLL.lua_pop(L, 1);
            return f;
        }

        public LuaTable GetMetaTable()
        {
            if (reference <= 0 || L == IntPtr.Zero) return null;
            PushRef(L);
            LuaTable t = null;
            if (LuaDLL.lua_getmetatable(L, -1) != 0)
            {
                t = new LuaTable(state, L, -1);
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_pop(L, 1);
            return t;
        }

        // The table's entries as C# values (numbers as double, as ToLua.ToVarObject reads them).
        public Dictionary<object, object> ToDictTable()
        {
            Dictionary<object, object> dict = new Dictionary<object, object>();
            if (reference <= 0 || L == IntPtr.Zero) return dict;
            IntPtr l = L;
            int top = LuaDLL.lua_gettop(l);
            PushRef(l);
            LuaDLL.lua_pushnil(l);
            while (LuaDLL.lua_next(l, top + 1) != 0)
            {
                dict[ToLua.ToVarObject(l, -2)] = ToLua.ToVarObject(l, -1);
                LuaDLL.lua_pop(l, 1);
            }
            LuaDLL.lua_settop(l, top);
            return dict;
        }

        // Unique per table, as Lua's tostring shows it.
        public override string ToString()
        {
            return "table: 0x" + pointer.ToString("x8");
        }
    }
}
