// Stand-in for ToLua's LuaDLL: the Lua 5.1 C API (Debian liblua5.1.so.0) and cjson, plus the tolua helpers in C#.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public static class LuaDLL
    {
        const string LIB = "liblua5.1.so.0";
        public const int LUA_MULTRET = -1;
        public const int LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TNUMBER = 3,
            LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8;

        // The message a wrapped C# function leaves for its Lua trampoline; read by LuaState's dispatcher.
        [ThreadStatic] internal static string pendingError;

        [DllImport("libc.so.6")]
        static extern IntPtr dlopen(string file, int mode);

        static bool loaded;

        // cjson resolves the Lua symbols globally, so the library is loaded with RTLD_NOW | RTLD_GLOBAL first.
        internal static void LoadGlobal()
        {
            if (!loaded) loaded = dlopen(LIB, 0x2 | 0x100) != IntPtr.Zero;
        }

        [DllImport(LIB)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB)] public static extern void lua_close(IntPtr L);
        [DllImport(LIB)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LIB)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(LIB)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(LIB)] static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(LIB)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LIB, EntryPoint = "lua_toboolean")] static extern int toboolean(IntPtr L, int idx);
        [DllImport(LIB)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out IntPtr len);
        [DllImport(LIB)] public static extern IntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LIB)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LIB)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(LIB)] static extern void lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(LIB, EntryPoint = "lua_pushboolean")] static extern void pushboolean(IntPtr L, int b);
        [DllImport(LIB)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB)] public static extern unsafe void lua_pushcclosure(IntPtr L, delegate* unmanaged[Cdecl]<IntPtr, int> fn, int n);
        [DllImport(LIB)] public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LIB)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LIB)] public static extern void lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LIB)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LIB)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB)] public static extern IntPtr lua_newuserdata(IntPtr L, UIntPtr size);
        [DllImport(LIB)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_next(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LIB)] public static extern int lua_gc(IntPtr L, int what, int data);
        [DllImport(LIB)] public static extern int luaL_loadbuffer(IntPtr L, byte[] buff, UIntPtr sz, string name);
        [DllImport(LIB)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LIB)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport("liblua5.1-cjson.so.0")] public static extern int luaopen_cjson(IntPtr L);
        [DllImport("liblua5.1-cjson.so.0")] public static extern int luaopen_cjson_safe(IntPtr L);

        public static int lua_upvalueindex(int i) { return LuaIndexes.LUA_GLOBALSINDEX - i; }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static bool lua_toboolean(IntPtr L, int idx) { return toboolean(L, idx) != 0; }
        public static void lua_pushboolean(IntPtr L, bool b) { pushboolean(L, b ? 1 : 0); }
        /// <summary>
        /// Unlike Lua 5.1's lua_isnil macro, which is true only for LUA_TNIL, this also counts
        /// LUA_TNONE (an index above the top) as nil, as lua_isnoneornil does.
        /// </summary>
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) <= LUA_TNIL; }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) { lua_pushnil(L); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            IntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            IntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            return p == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(p, (int)len);
        }

        static string luaL_typename(IntPtr L, int idx)
        {
            switch (lua_type(L, idx))
            {
                case LUA_TNONE: return "no value";
                case LUA_TNIL: return "nil";
                case LUA_TBOOLEAN: return "boolean";
                case LUA_TNUMBER: return "number";
                case LUA_TSTRING: return "string";
                case LUA_TTABLE: return "table";
                case LUA_TFUNCTION: return "function";
                case LUA_TTHREAD: return "thread";
                default: return "userdata";
            }
        }

        // Lua 5.1 has no 64-bit integers; the value goes as a number.
        public static void tolua_pushint64(IntPtr L, long n) { lua_pushnumber(L, n); }

        public static double luaL_checknumber(IntPtr L, int n)
        {
            // Lua's luaL_checknumber raises a Lua error at once; here a C# LuaException is thrown,
            // and it reaches Lua only after the dispatcher catches it and the trampoline raises
            // the message.
            if (lua_isnumber(L, n) == 0) throw ArgError(L, n, "number");
            return lua_tonumber(L, n);
        }

        public static bool luaL_checkboolean(IntPtr L, int n)
        {
            if (lua_type(L, n) != LUA_TBOOLEAN) throw ArgError(L, n, "boolean");
            return lua_toboolean(L, n);
        }

        // Raises msg as a Lua error once the calling C# function returns to its trampoline.
        public static int luaL_throw(IntPtr L, string msg)
        {
            pendingError = msg;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        public static LuaException ArgError(IntPtr L, int n, string expected)
        {
            // The name is the one the function was registered under, while Lua 5.1's luaL_argerror
            // takes it from debug info. Lua also lowers n by one for method calls, and this code
            // does not.
            string fn = LuaState.CurrentFunctionName;
            return new LuaException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})", n, fn ?? "?", expected, luaL_typename(L, n)));
        }
    }
}
