// Stand-in for ToLua's LuaBaseRef: a registry reference to a Lua value, equal when the Lua values are the same.
using System;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal LuaState state;
        internal int reference;
        internal IntPtr pointer;

        internal LuaBaseRef(LuaState state, IntPtr L, int idx)
        {
            this.state = state;
            pointer = LuaDLL.lua_topointer(L, idx);
            LuaDLL.lua_pushvalue(L, idx);
            reference = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        ~LuaBaseRef()
        {
            if (reference > 0) state.deadRefs.Enqueue(reference);
        }

        internal IntPtr L { get { return state.L; } }

        public LuaState GetLuaState()
        {
            return state;
        }

        internal void PushRef(IntPtr L)
        {
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        public virtual void Dispose()
        {
            if (reference > 0 && state.L != IntPtr.Zero) LuaDLL.luaL_unref(state.L, LuaIndexes.LUA_REGISTRYINDEX, reference);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.state == b.state && a.pointer == b.pointer;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            return this == o as LuaBaseRef;
        }

        public override int GetHashCode()
        {
            return pointer.GetHashCode();
        }
    }
}
