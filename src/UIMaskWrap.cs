/*
 * Binds the UIMask component to Lua. Register declares a class with MonoBehaviour as its base,
 * adds Lua equality and string metamethods, and adds two read-write properties, maskSize and
 * maskMaterials. Each callback takes its target from stack slot 1, performs the access and pushes
 * any result. Every exception, including one from a nil or wrongly typed target, is caught and
 * turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIMaskWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UIMask), typeof(MonoBehaviour), null);
        // __eq is Lua's == metamethod, routed to op_Equality below.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("maskSize", get_maskSize, set_maskSize);
        L.RegVar("maskMaterials", get_maskMaterials, set_maskMaterials);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to nil
            // instead of being compared by plain reference.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            // An argument that is not a UnityEngine.Object fails the cast above and is reported
            // here as a Lua error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_maskSize(IntPtr L)
    {
        // Declared outside the try so the catch can pass the target to toluaL_exception, which
        // uses it to choose the nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMask obj = (UIMask)o;
            Rect ret = obj.maskSize;
            // Rect is a value type, so it is pushed with PushValue. One result is returned.
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_maskMaterials(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMask obj = (UIMask)o;
            Material[] ret = obj.maskMaterials;
            // The Material array is cast to Array so that it is pushed through the array overload.
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskMaterials on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_maskSize(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMask obj = (UIMask)o;
            Rect arg0 = StackTraits<Rect>.Check(L, 2);
            obj.maskSize = arg0;
            // Setters return 0 because they leave no results on the Lua stack.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_maskMaterials(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIMask obj = (UIMask)o;
            // Checks that argument 2 converts to a Material array before it is assigned. A failed
            // check is caught below.
            Material[] arg0 = ToLua.CheckObjectArray<Material>(L, 2);
            obj.maskMaterials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskMaterials on a nil value");
        }
    }
}
