// Stand-in for ToLua's LuaFunction: a reference to a Lua function, called through lua_pcall.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();
        int ret;

        internal LuaFunction(LuaState state, IntPtr L, int idx) : base(state, L, idx)
        {
        }

        // Call protocol: BeginPCall, Push the arguments, PCall, read results with Check*, EndPCall.
        public void BeginPCall()
        {
            if (L == IntPtr.Zero || reference <= 0) throw new LuaException("the Lua function or its state is disposed");
            LuaDLL.lua_checkstack(L, 32);
            tops.Push(LuaDLL.lua_gettop(L));
            PushRef(L);
        }

        public void PCall()
        {
            int top = tops.Peek();
            // The call passes no message handler (errfunc 0), so an error message carries no
            // traceback. ToLua's BeginPCall pushes a traceback handler below the function instead.
            if (LuaDLL.lua_pcall(L, LuaDLL.lua_gettop(L) - top - 1, LuaDLL.LUA_MULTRET, 0) != 0)
            {
                tops.Pop();
                throw state.Error(top);
            }
            ret = top + 1;
        }

        public void EndPCall()
        {
            if (tops.Count > 0) LuaDLL.lua_settop(L, tops.Pop());
        }

        public void Call(params object[] args)
        {
            BeginPCall();
            if (args != null) foreach (object a in args) ToLua.Push(L, a);
            PCall();
            EndPCall();
        }

        public R Invoke<R>()
        {
            BeginPCall();
            PCall();
            R r = (R)ToLua.ToType(L, ret, typeof(R), false);
            EndPCall();
            return r;
        }

        // Calls with boxed arguments and returns every result.
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            if (args != null) foreach (object a in args) ToLua.Push(L, a);
            PCall();
            object[] results = new object[LuaDLL.lua_gettop(L) - ret + 1];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(L, ret + i);
            EndPCall();
            return results;
        }

        public void Push(LuaTable t) { ToLua.Push(L, (object)t); }
        public void Push(int n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(uint n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(long n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(float n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(double n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(bool b) { LuaDLL.lua_pushboolean(L, b); }
        public void Push(string s) { LuaDLL.lua_pushstring(L, s); }
        public void Push(Enum e) { ToLua.Push(L, e); }
        public void Push(Vector2 v) { ToLua.Push(L, v); }
        public void Push(Vector3 v) { ToLua.Push(L, v); }
        public void Push(Vector4 v) { ToLua.Push(L, v); }
        public void Push(Quaternion q) { ToLua.Push(L, q); }
        public void Push(Color c) { ToLua.Push(L, c); }
        public void Push(Rect r) { ToLua.Push(L, r); }
        public void Push(UnityEngine.Object o) { ToLua.Push(L, o); }
        public void Push(Array a) { ToLua.Push(L, a); }
        public void PushObject(object o) { ToLua.PushObject(L, o); }
        public void PushSealed<T>(T o) { ToLua.Push(L, (object)o); }
        public void PushGeneric<T>(T o) { ToLua.Push(L, (object)o); }

        // Result readers, each taking the next result.
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, ret++); }
        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, ret++); }
        public T CheckValue<T>() { return (T)ToLua.ToType(L, ret++, typeof(T), true); }

        public override string ToString()
        {
            return "function: 0x" + pointer.ToString("x8");
        }
    }
}
