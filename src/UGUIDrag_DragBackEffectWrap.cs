/*
 * Exposes the UGUIDrag.DragBackEffect enum to Lua through tolua. Register builds a Lua enum table
 * with eight read-only named members and an IntToEnum function, then installs this file's type
 * check and push routines into the generic traits. Each getter, and IntToEnum, pushes its value
 * boxed as Enum and returns 1, the count of results it leaves on the Lua stack.
 */
using System;
using LuaInterface;

public class UGUIDrag_DragBackEffectWrap
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(UGUIDrag.DragBackEffect));
        // Passing null as the setter registers no write path, so Lua code can read these members
        // but cannot assign them.
        L.RegVar("None", get_None, null);
        L.RegVar("Immediately", get_Immediately, null);
        L.RegVar("TweenPosition", get_TweenPosition, null);
        L.RegVar("TweenScale", get_TweenScale, null);
        L.RegVar("ScaleDestroy", get_ScaleDestroy, null);
        L.RegVar("FadeOutDestroy", get_FadeOutDestroy, null);
        L.RegVar("Destroy", get_Destroy, null);
        L.RegVar("Keep", get_Keep, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These assignments run after EndEnum. They let generic tolua code that handles
        // DragBackEffect check a stack slot or push a value by calling CheckType and Push below.
        TypeTraits<UGUIDrag.DragBackEffect>.Check = CheckType;
        StackTraits<UGUIDrag.DragBackEffect>.Push = Push;
    }

    private static void Push(IntPtr L, UGUIDrag.DragBackEffect arg)
    {
        // The cast to Enum makes the call resolve to the ToLua.Push overload that takes an Enum.
        ToLua.Push(L, (Enum)arg);
    }

    private static bool CheckType(IntPtr L, int pos)
    {
        // Reports whether the value at stack position pos is accepted as a DragBackEffect.
        return TypeChecker.CheckEnumType(typeof(UGUIDrag.DragBackEffect), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_None(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.None);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Immediately(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.Immediately);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_TweenPosition(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.TweenPosition);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_TweenScale(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.TweenScale);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_ScaleDestroy(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.ScaleDestroy);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_FadeOutDestroy(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.FadeOutDestroy);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Destroy(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.Destroy);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Keep(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.DragBackEffect.Keep);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // Lua numbers are doubles, so the cast truncates toward zero: 2.9 becomes 2. A non-numeric
        // first argument reads as 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The enum cast does no range check, so an integer with no named member still yields a
        // DragBackEffect holding that integer.
        UGUIDrag.DragBackEffect o = (UGUIDrag.DragBackEffect)arg0;
        ToLua.Push(L, (Enum)o);
        return 1;
    }
}
