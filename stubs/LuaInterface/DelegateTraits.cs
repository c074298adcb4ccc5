// Stand-in for ToLua's DelegateTraits<T>: the registered factory that builds a T calling a Lua function.
using System;

namespace LuaInterface
{
    public static class DelegateTraits<T> where T : Delegate
    {
        public static void Init(Func<LuaFunction, LuaTable, bool, T> create)
        {
            ToLua.delegateCreators[typeof(T)] = (func, self, flag) => create(func, self, flag);
        }

        public static T Create(LuaFunction func)
        {
            return (T)ToLua.CreateDelegate(typeof(T), func, null);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            return (T)ToLua.CreateDelegate(typeof(T), func, self);
        }
    }
}
