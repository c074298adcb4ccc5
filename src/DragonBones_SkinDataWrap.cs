/*
 * Exposes DragonBones.SkinData to Lua through ToLua by registering a class table whose entries
 * point at the static callbacks below. Each callback reads its arguments from the Lua stack, where
 * slot 1 is the SkinData instance. It then calls the matching SkinData member and pushes any
 * result back, returning how many values it pushed. Every callback catches managed exceptions and
 * turns them into Lua errors. Register must run before any script uses the type.
 */
using System;
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;
using DragonBones;

public class DragonBones_SkinDataWrap
{
    /// <summary>
    /// BeginClass names BaseObject as the base, so inherited members resolve through it. Every
    /// registration must sit between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(DragonBones.SkinData), typeof(DragonBones.BaseObject), null);
        L.RegFunction("AddDisplay", AddDisplay);
        L.RegFunction("GetDisplay", GetDisplay);
        L.RegFunction("GetDisplays", GetDisplays);
        // Lua scripts construct instances with SkinData.New(), which maps to the constructor
        // callback.
        L.RegFunction("New", _CreateDragonBones_SkinData);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("name", get_name, set_name);
        // The null setter makes displays read-only from Lua, so scripts can change its contents
        // only through AddDisplay.
        L.RegVar("displays", get_displays, null);
        L.RegVar("parent", get_parent, set_parent);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateDragonBones_SkinData(System.IntPtr pState)
    {
        try
        {
            int count = LuaDLL.lua_gettop(pState);
            // Only a call with no arguments builds an instance; New(x) with any argument raises
            // the error below instead.
            if (count == 0)
            {
                DragonBones.SkinData skinData = new DragonBones.SkinData();
                ToLua.PushObject(pState, skinData);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(pState, "invalid arguments to ctor method: DragonBones.SkinData.New");
            }
        }
        catch (System.Exception e)
        {
            // Converting the exception here means a managed failure surfaces as an ordinary Lua
            // error at the calling script.
            return LuaDLL.toluaL_exception(pState, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int AddDisplay(System.IntPtr pState)
    {
        try
        {
            // Exactly three slots are required: the instance, the string key and the DisplayData.
            // A wrong count errors before AddDisplay is reached, so nothing is changed.
            ToLua.CheckArgsCount(pState, 3);
            DragonBones.SkinData obj = (DragonBones.SkinData)ToLua.CheckObject<DragonBones.SkinData>(pState, 1);
            System.String arg0 = ToLua.CheckString(pState, 2);
            DragonBones.DisplayData arg1 = (DragonBones.DisplayData)ToLua.CheckObject<DragonBones.DisplayData>(pState, 3);
            obj.AddDisplay(arg0, arg1);
            // Returns 0 because no value is pushed back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetDisplay(System.IntPtr pState)
    {
        try
        {
            // Three slots: the instance and two strings, passed to GetDisplay in stack order.
            ToLua.CheckArgsCount(pState, 3);
            DragonBones.SkinData obj = (DragonBones.SkinData)ToLua.CheckObject<DragonBones.SkinData>(pState, 1);
            System.String arg0 = ToLua.CheckString(pState, 2);
            System.String arg1 = ToLua.CheckString(pState, 3);
            DragonBones.DisplayData o = obj.GetDisplay(arg0, arg1);
            ToLua.PushObject(pState, o);
            // One value, the looked-up DisplayData, is left on the stack for the caller.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetDisplays(System.IntPtr pState)
    {
        try
        {
            // Two slots: the instance and the string key whose list is returned.
            ToLua.CheckArgsCount(pState, 2);
            DragonBones.SkinData obj = (DragonBones.SkinData)ToLua.CheckObject<DragonBones.SkinData>(pState, 1);
            System.String arg0 = ToLua.CheckString(pState, 2);
            System.Collections.Generic.List<DragonBones.DisplayData> o = obj.GetDisplays(arg0);
            ToLua.PushSealed(pState, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_name(System.IntPtr pState)
    {
        // Declared outside the try so the catch can still pass whatever was read from slot 1,
        // together with a message naming the member.
        object o = null;
        try
        {
            // ToObject does no type check. A wrong type fails at the cast on the next line, and a
            // nil self fails when the member is read; both land in the catch.
            o = ToLua.ToObject(pState, 1);
            DragonBones.SkinData obj = (DragonBones.SkinData)o;
            System.String ret = obj.name;
            LuaDLL.lua_pushstring(pState, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e, o, "attempt to index name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_displays(System.IntPtr pState)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(pState, 1);
            DragonBones.SkinData obj = (DragonBones.SkinData)o;
            // The whole table, mapping string keys to display lists, is pushed as one value rather
            // than converted element by element.
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DragonBones.DisplayData>> ret = obj.displays;
            ToLua.PushSealed(pState, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e, o, "attempt to index displays on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_parent(System.IntPtr pState)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(pState, 1);
            DragonBones.SkinData obj = (DragonBones.SkinData)o;
            DragonBones.ArmatureData ret = obj.parent;
            ToLua.PushObject(pState, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e, o, "attempt to index parent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_name(System.IntPtr pState)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(pState, 1);
            DragonBones.SkinData obj = (DragonBones.SkinData)o;
            // The new value must be a string. Any other type throws, and the catch reports it
            // using the message for name.
            System.String arg0 = ToLua.CheckString(pState, 2);
            obj.name = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e, o, "attempt to index name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_parent(System.IntPtr pState)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(pState, 1);
            DragonBones.SkinData obj = (DragonBones.SkinData)o;
            // Only an ArmatureData is accepted as the new parent. CheckObject rejects other types
            // before the assignment runs.
            DragonBones.ArmatureData arg0 = (DragonBones.ArmatureData)ToLua.CheckObject<DragonBones.ArmatureData>(pState, 2);
            obj.parent = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(pState, e, o, "attempt to index parent on a nil value");
        }
    }

}
