// Stand-in for ToLua's TypeChecker: tests, without raising, whether stack slots hold values of given types (overload choice).
using System;
using UnityEngine;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5, T6>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5, T6, T7>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5, T6, T7, T8>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5, T6, T7, T8, T9>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && CheckTypes<T2, T3, T4, T5, T6, T7, T8, T9, T10>(L, pos + 1);
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == t;
        }

        // A Lua function, nil, or a delegate of that type.
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            return lt == LuaDLL.LUA_TNIL || lt == LuaDLL.LUA_TFUNCTION || t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (t == typeof(object)) return lt != LuaDLL.LUA_TNONE;
            if (t.IsEnum) return CheckEnumType(t, L, pos);
            if (typeof(Delegate).IsAssignableFrom(t)) return CheckDelegateType(t, L, pos);
            switch (lt)
            {
                case LuaDLL.LUA_TNIL: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaDLL.LUA_TNUMBER: return (t.IsPrimitive && t != typeof(bool)) || t == typeof(LayerMask);
                case LuaDLL.LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]);
                case LuaDLL.LUA_TBOOLEAN: return t == typeof(bool);
                case LuaDLL.LUA_TFUNCTION: return t == typeof(LuaFunction);
                // Any Lua table passes here for Vector2, Vector3, Vector4, Quaternion, Color,
                // Rect, Bounds and LayerMask alike, since the table's contents are never read;
                // ToLua itself tells these apart by the value-type tag of the table, so one
                // overload can pass here where ToLua would reject it.
                case LuaDLL.LUA_TTABLE:
                    return t == typeof(LuaTable) || t.IsArray || t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4)
                        || t == typeof(Quaternion) || t == typeof(Color) || t == typeof(Rect) || t == typeof(Bounds) || t == typeof(LayerMask);
                case LuaDLL.LUA_TUSERDATA: return t.IsInstanceOfType(ToLua.ToObject(L, pos));
                default: return false;
            }
        }
    }
}
