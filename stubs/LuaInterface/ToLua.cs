// Stand-in for ToLua's ToLua: pushes C# values to Lua and reads them back (objects as userdata, Unity value types as tables).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>> delegateCreators = new Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>>();

        // ---- push ----

        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: LuaDLL.lua_pushnil(L); return;
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case Enum e: Push(L, e); return;
                case char c: LuaDLL.lua_pushnumber(L, c); return;
                case LuaBaseRef r: if (r.reference > 0) r.PushRef(L); else LuaDLL.lua_pushnil(L); return;
                // Vector2, Vector3, Vector4, Quaternion, Color and Rect go to Lua here as plain
                // tables of number fields with no metatable. ToLua instead gives them its Lua-side
                // classes as metatables, so Lua code can call methods and operators on them, such
                // as Normalize or adding two vectors. Those calls fail on these tables.
                case Vector2 v: PushFields(L, "x", v.x, "y", v.y); return;
                case Vector3 v: PushFields(L, "x", v.x, "y", v.y, "z", v.z); return;
                case Vector4 v: PushFields(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); return;
                case Quaternion q: PushFields(L, "x", q.x, "y", q.y, "z", q.z, "w", q.w); return;
                case Color c: PushFields(L, "r", c.r, "g", c.g, "b", c.b, "a", c.a); return;
                case Rect r: PushFields(L, "x", r.x, "y", r.y, "width", r.width, "height", r.height); return;
                case LayerMask m: PushFields(L, "value", m.value); return;
                case Bounds b:
                    LuaDLL.lua_createtable(L, 0, 2);
                    Push(L, (object)b.center);
                    LuaDLL.lua_setfield(L, -2, "center");
                    Push(L, (object)b.extents);
                    LuaDLL.lua_setfield(L, -2, "extents");
                    return;
                case UnityEngine.Object u when u == null: LuaDLL.lua_pushnil(L); return;
            }
            if (o.GetType().IsPrimitive || o is decimal) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            else LuaState.Get(L).PushUserData(L, o);
        }

        static void PushFields(IntPtr L, params object[] kv)
        {
            LuaDLL.lua_createtable(L, 0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                LuaDLL.lua_pushnumber(L, Convert.ToDouble(kv[i + 1]));
                LuaDLL.lua_setfield(L, -2, (string)kv[i]);
            }
        }

        // Enum values are userdata cached per value, so the same value is the same Lua object.
        public static void Push(IntPtr L, Enum e) { if (e == null) LuaDLL.lua_pushnil(L); else LuaState.Get(L).PushUserData(L, e); }
        public static void Push(IntPtr L, Delegate d) { Push(L, (object)d); }
        public static void Push(IntPtr L, UnityEngine.Object o) { Push(L, (object)o); }
        public static void Push(IntPtr L, Array a) { Push(L, (object)a); }
        public static void Push(IntPtr L, Vector2 v) { Push(L, (object)v); }
        public static void Push(IntPtr L, Vector3 v) { Push(L, (object)v); }
        public static void Push(IntPtr L, Vector4 v) { Push(L, (object)v); }
        public static void Push(IntPtr L, Quaternion q) { Push(L, (object)q); }
        public static void Push(IntPtr L, Color c) { Push(L, (object)c); }
        public static void Push(IntPtr L, Rect r) { Push(L, (object)r); }
        public static void PushLayerMask(IntPtr L, LayerMask m) { Push(L, (object)m); }
        public static void PushObject(IntPtr L, object o) { Push(L, o); }
        public static void PushSealed<T>(IntPtr L, T o) { Push(L, (object)o); }
        public static void PushValue<T>(IntPtr L, T v) where T : struct { Push(L, (object)v); }

        // ---- read ----

        public static object ToObject(IntPtr L, int pos)
        {
            int id = LuaState.UserDataId(L, pos);
            return id < 0 ? null : LuaState.Get(L).GetObject(id);
        }

        // Any Lua value as a C# object: numbers as double, tables and functions as references.
        public static object ToVarObject(IntPtr L, int pos)
        {
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaDLL.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, pos);
                case LuaDLL.LUA_TSTRING: return LuaDLL.lua_tostring(L, pos);
                case LuaDLL.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                case LuaDLL.LUA_TTABLE: return new LuaTable(LuaState.Get(L), L, pos);
                case LuaDLL.LUA_TFUNCTION: return new LuaFunction(LuaState.Get(L), L, pos);
                case LuaDLL.LUA_TUSERDATA: return ToObject(L, pos);
                default: return null;
            }
        }

        static float Field(IntPtr L, int t, string key)
        {
            LuaDLL.lua_pushstring(L, key);
            LuaDLL.lua_rawget(L, t < 0 ? t - 1 : t);
            float f = (float)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            return f;
        }

        static bool IsTable(IntPtr L, int pos) { return LuaDLL.lua_type(L, pos) == LuaDLL.LUA_TTABLE; }

        public static Vector2 ToVector2(IntPtr L, int pos) { return IsTable(L, pos) ? new Vector2(Field(L, pos, "x"), Field(L, pos, "y")) : Vector2.zero; }
        public static Vector3 ToVector3(IntPtr L, int pos) { return IsTable(L, pos) ? new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z")) : Vector3.zero; }
        static Vector4 ToVector4(IntPtr L, int pos) { return IsTable(L, pos) ? new Vector4(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w")) : Vector4.zero; }
        public static Quaternion ToQuaternion(IntPtr L, int pos) { return IsTable(L, pos) ? new Quaternion(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w")) : Quaternion.identity; }
        public static Color ToColor(IntPtr L, int pos) { return IsTable(L, pos) ? new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a")) : new Color(); }
        static Rect ToRect(IntPtr L, int pos) { return IsTable(L, pos) ? new Rect(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "width"), Field(L, pos, "height")) : new Rect(); }

        public static LayerMask ToLayerMask(IntPtr L, int pos)
        {
            LayerMask m = new LayerMask();
            m.value = (int)(IsTable(L, pos) ? Field(L, pos, "value") : LuaDLL.lua_tonumber(L, pos));
            return m;
        }

        public static Bounds ToBounds(IntPtr L, int pos)
        {
            if (!IsTable(L, pos)) return new Bounds();
            if (pos < 0) pos = LuaDLL.lua_gettop(L) + pos + 1;
            LuaDLL.lua_pushstring(L, "center");
            LuaDLL.lua_rawget(L, pos);
            Vector3 center = ToVector3(L, -1);
            LuaDLL.lua_pushstring(L, "extents");
            LuaDLL.lua_rawget(L, pos);
            Vector3 extents = ToVector3(L, -1);
            LuaDLL.lua_pop(L, 2);
            return new Bounds(center, extents * 2);
        }

        public static string ToString(IntPtr L, int pos)
        {
            return LuaDLL.lua_tostring(L, pos);
        }

        public static string CheckString(IntPtr L, int pos)
        {
            int t = LuaDLL.lua_type(L, pos);
            if (t == LuaDLL.LUA_TNIL) return null;
            if (t != LuaDLL.LUA_TSTRING && t != LuaDLL.LUA_TNUMBER) throw LuaDLL.ArgError(L, pos, "string");
            return LuaDLL.lua_tostring(L, pos);
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
                throw new LuaException(string.Format("no overload for method '{0}' takes '{1}' arguments", LuaState.CurrentFunctionName, n));
        }

        public static object CheckObject(IntPtr L, int pos, Type t) { return ToType(L, pos, t, true); }
        public static T CheckObject<T>(IntPtr L, int pos) { return (T)ToType(L, pos, typeof(T), true); }
        public static LuaFunction CheckLuaFunction(IntPtr L, int pos) { return (LuaFunction)ToType(L, pos, typeof(LuaFunction), true); }
        public static LuaTable CheckLuaTable(IntPtr L, int pos) { return (LuaTable)ToType(L, pos, typeof(LuaTable), true); }
        public static T CheckDelegate<T>(IntPtr L, int pos) { return (T)ToType(L, pos, typeof(T), true); }
        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])ToType(L, pos, typeof(byte[]), true); }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])ToType(L, pos, typeof(string[]), true); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])ToType(L, pos, typeof(T[]), true); }
        public static T[] CheckStructArray<T>(IntPtr L, int pos) { return (T[])ToType(L, pos, typeof(T[]), true); }
        public static T[] CheckNumberArray<T>(IntPtr L, int pos) { return (T[])ToType(L, pos, typeof(T[]), true); }
        public static T[] ToStructArray<T>(IntPtr L, int pos) { return (T[])ToType(L, pos, typeof(T[]), false); }
        public static T[] ToObjectArray<T>(IntPtr L, int pos) { return (T[])ToType(L, pos, typeof(T[]), false); }

        // Arguments pos .. pos+count-1 as a params array.
        public static T[] CheckParamsObject<T>(IntPtr L, int pos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = (T)ToType(L, pos + i, typeof(T), true);
            return a;
        }

        public static object[] ToParamsObject(IntPtr L, int pos, int count)
        {
            object[] a = new object[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToVarObject(L, pos + i);
            return a;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        // The value at pos as type t. With check, a value that does not fit raises an argument error;
        // without it, the result is null or the type's default.
        internal static object ToType(IntPtr L, int pos, Type t, bool check)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (t == typeof(object)) return ToVarObject(L, pos);
            if (lt <= LuaDLL.LUA_TNIL && (!t.IsValueType || Nullable.GetUnderlyingType(t) != null)) return null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            switch (lt)
            {
                case LuaDLL.LUA_TNUMBER:
                    if (t.IsEnum) return Enum.ToObject(t, (long)LuaDLL.lua_tonumber(L, pos));
                    if (t.IsPrimitive && t != typeof(bool)) return Number(LuaDLL.lua_tonumber(L, pos), t);
                    if (t == typeof(string)) return LuaDLL.lua_tostring(L, pos);
                    if (t == typeof(LayerMask)) return ToLayerMask(L, pos);
                    break;
                case LuaDLL.LUA_TSTRING:
                    if (t == typeof(string)) return LuaDLL.lua_tostring(L, pos);
                    if (t == typeof(byte[])) return LuaDLL.lua_tobytes(L, pos);
                    break;
                case LuaDLL.LUA_TBOOLEAN:
                    if (t == typeof(bool)) return LuaDLL.lua_toboolean(L, pos);
                    break;
                case LuaDLL.LUA_TFUNCTION:
                    if (t == typeof(LuaFunction)) return new LuaFunction(LuaState.Get(L), L, pos);
                    if (typeof(Delegate).IsAssignableFrom(t)) return CreateDelegate(t, new LuaFunction(LuaState.Get(L), L, pos), null);
                    break;
                case LuaDLL.LUA_TTABLE:
                    if (t == typeof(LuaTable)) return new LuaTable(LuaState.Get(L), L, pos);
                    if (t == typeof(Vector2)) return ToVector2(L, pos);
                    if (t == typeof(Vector3)) return ToVector3(L, pos);
                    if (t == typeof(Vector4)) return ToVector4(L, pos);
                    if (t == typeof(Quaternion)) return ToQuaternion(L, pos);
                    if (t == typeof(Color)) return ToColor(L, pos);
                    if (t == typeof(Rect)) return ToRect(L, pos);
                    if (t == typeof(Bounds)) return ToBounds(L, pos);
                    if (t == typeof(LayerMask)) return ToLayerMask(L, pos);
                    if (t.IsArray) return TableToArray(L, pos, t.GetElementType(), check);
                    break;
                case LuaDLL.LUA_TUSERDATA:
                    object o = ToObject(L, pos);
                    if (o != null && t.IsInstanceOfType(o)) return o;
                    break;
            }
            if (check) throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(t));
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        static object Number(double d, Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: return (sbyte)d;
                case TypeCode.Byte: return (byte)d;
                case TypeCode.Int16: return (short)d;
                case TypeCode.UInt16: return (ushort)d;
                case TypeCode.Int32: return (int)d;
                case TypeCode.UInt32: return (uint)d;
                case TypeCode.Int64: return (long)d;
                case TypeCode.UInt64: return (ulong)d;
                case TypeCode.Char: return (char)d;
                case TypeCode.Single: return (float)d;
                default: return d;
            }
        }

        static Array TableToArray(IntPtr L, int pos, Type elem, bool check)
        {
            if (pos < 0) pos = LuaDLL.lua_gettop(L) + pos + 1;
            Array a = Array.CreateInstance(elem, (int)LuaDLL.lua_objlen(L, pos));
            for (int i = 0; i < a.Length; i++)
            {
                LuaDLL.lua_rawgeti(L, pos, i + 1);
                a.SetValue(ToType(L, -1, elem, check), i);
                LuaDLL.lua_pop(L, 1);
            }
            return a;
        }

        // A delegate of type t that calls func; the same function (and self) gives the same target again,
        // so a delegate removed with "-" equals the one added with "+".
        internal static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
        {
            Func<LuaFunction, LuaTable, bool, Delegate> create;
            if (!delegateCreators.TryGetValue(t, out create))
                throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
            if (func == null) return create(null, null, self != null);
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func, self);
            Delegate d = target == null ? null : Delegate.CreateDelegate(t, target, target.method, false);
            if (d != null) return d;
            d = create(func, self, self != null);
            target = d.Target as LuaDelegate;
            if (target != null) state.AddLuaDelegate(target, func, self);
            return d;
        }
    }
}
