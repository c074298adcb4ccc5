/*
 * Exposes the InputUtil class to Lua: a zero-argument New constructor, two static queries about
 * whether the pointer is over UI, and a static read-write isOnUI flag. Each callback checks its
 * argument count or types before calling into InputUtil, then pushes any result and returns how
 * many values it left on the stack. Exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class InputUtilWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(InputUtil), typeof(object), null);
        L.RegFunction("CheckMouseOnUI", CheckMouseOnUI);
        L.RegFunction("IsPointerOverGameObject", IsPointerOverGameObject);
        L.RegFunction("New", _CreateInputUtil);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("isOnUI", get_isOnUI, set_isOnUI);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateInputUtil(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only the parameterless form is supported, so InputUtil.New(1) has count 1 and falls
            // through to the thrown argument error.
            if (count == 0)
            {
                InputUtil instance = new InputUtil();
                ToLua.PushObject(L, instance);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: InputUtil.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CheckMouseOnUI(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            bool result = InputUtil.CheckMouseOnUI();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsPointerOverGameObject(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required: a Canvas, checked by type in slot 1, and a
            // Vector2 read from slot 2.
            ToLua.CheckArgsCount(L, 2);
            Canvas canvas = (Canvas)ToLua.CheckObject(L, 1, typeof(Canvas));
            Vector2 position = ToLua.ToVector2(L, 2);
            bool result = InputUtil.IsPointerOverGameObject(canvas, position);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isOnUI(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, InputUtil.isOnUI);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isOnUI(IntPtr L)
    {
        try
        {
            // isOnUI is static, so slot 1 is not read here and the new value comes from slot 2.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            InputUtil.isOnUI = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
