/*
 * Exposes the UGUIDrag.TriggerType enum to Lua in the same way: a table of three read-only members
 * plus IntToEnum, followed by installing this enum's check and push routines into the generic
 * traits.
 */
using System;
using LuaInterface;

public class UGUIDrag_TriggerTypeWrap
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(UGUIDrag.TriggerType));
        L.RegVar("Point", get_Point, null);
        L.RegVar("Circle", get_Circle, null);
        L.RegVar("Range", get_Range, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // Lets generic tolua code check and push TriggerType values through the CheckType and Push
        // routines below.
        TypeTraits<UGUIDrag.TriggerType>.Check = CheckType;
        StackTraits<UGUIDrag.TriggerType>.Push = Push;
    }

    private static void Push(IntPtr L, UGUIDrag.TriggerType arg)
    {
        ToLua.Push(L, (Enum)arg);
    }

    private static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(UGUIDrag.TriggerType), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Point(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.TriggerType.Point);
        // Leaves one result on the Lua stack, the boxed enum value.
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Circle(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.TriggerType.Circle);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Range(IntPtr L)
    {
        ToLua.Push(L, (Enum)UGUIDrag.TriggerType.Range);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // The double from slot 1 is truncated, so 1.5 gives 1. The enum cast that follows keeps
        // any integer as is, even one with no named member.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        UGUIDrag.TriggerType o = (UGUIDrag.TriggerType)arg0;
        ToLua.Push(L, (Enum)o);
        return 1;
    }
}
