// Stand-in for ToLua's StackTraits<T>: push, checked read and plain read of a T, ready for every type.
using System;

namespace LuaInterface
{
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, (object)v);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.ToType(L, pos, typeof(T), true);
        public static Func<IntPtr, int, T> To = (L, pos) => (T)ToLua.ToType(L, pos, typeof(T), false);
    }
}
