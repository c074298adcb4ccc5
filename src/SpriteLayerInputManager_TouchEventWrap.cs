/*
 * Exposes the TouchEvent nested type to Lua as a plain class with a zero-argument constructor,
 * string conversion and five read-write fields, each under its C# name. Each getter reads the
 * instance from Lua stack slot 1 and pushes that one field as one result. Each setter reads the
 * same instance and takes the new value from slot 2, then writes it back and returns no results.
 * Every callback turns a C# exception into a Lua error instead of letting it escape into native
 * Lua code.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SpriteLayerInputManager_TouchEventWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass so that they bind
	/// to TouchEvent and not to another class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SpriteLayerInputManager.TouchEvent), typeof(System.Object), null);
		L.RegFunction("New", _CreateSpriteLayerInputManager_TouchEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one Lua name, so reading obj.pressPosition runs
		// get_pressPosition and assigning to it runs set_pressPosition.
		L.RegVar("pressPosition", get_pressPosition, set_pressPosition);
		L.RegVar("position", get_position, set_position);
		L.RegVar("detal", get_detal, set_detal);
		L.RegVar("pressObject", get_pressObject, set_pressObject);
		L.RegVar("pointerOnObject", get_pointerOnObject, set_pointerOnObject);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateSpriteLayerInputManager_TouchEvent(System.IntPtr L)
    {
        try
        {
            // lua_gettop gives the argument count. Only TouchEvent.New() with zero arguments
            // builds an instance; TouchEvent.New(1) gives a count of 1 and raises the ctor error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                SpriteLayerInputManager.TouchEvent obj = new SpriteLayerInputManager.TouchEvent();
                // The new object goes onto the stack and the method returns 1, the number of
                // values handed back to Lua.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SpriteLayerInputManager.TouchEvent.New");
            }
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pressPosition(System.IntPtr L)
    {
        // o is declared outside the try so the catch can still pass it on; if ToObject itself
        // throws, o stays null.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // A nil self leaves o null, so this cast succeeds and the field read on the next line
            // throws NullReferenceException. A value of another type throws InvalidCastException
            // here, and the catch reports both cases.
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.Vector3 ret = obj.pressPosition;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            // The instance and a nil-index message go to toluaL_exception together, so the Lua
            // error can describe indexing a nil receiver instead of only the raw exception.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressPosition on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_position(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.Vector3 ret = obj.position;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_detal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.Vector3 ret = obj.detal;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index detal on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pressObject(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.GameObject ret = obj.pressObject;
            // GameObject fields are pushed with PushSealed, while the Vector3 fields above use
            // Push.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressObject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pointerOnObject(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.GameObject ret = obj.pointerOnObject;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pointerOnObject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_pressPosition(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            // Lua calls a setter as (self, value), so the new value is in slot 2. It is read
            // before the assignment, so if reading it throws, the field keeps its old value.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.pressPosition = arg0;
            // An assignment gives Lua no results, so the setter returns 0.
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressPosition on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_position(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.position = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_detal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.detal = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index detal on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_pressObject(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            // CheckObject tests slot 2 against GameObject before the cast, so a value of another
            // type fails here and is not stored.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.pressObject = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressObject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_pointerOnObject(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteLayerInputManager.TouchEvent obj = (SpriteLayerInputManager.TouchEvent)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.pointerOnObject = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pointerOnObject on a nil value");
        }
    }
}
