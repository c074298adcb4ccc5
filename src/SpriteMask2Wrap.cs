/*
 * Binds the SpriteMask2 component into Lua as a MonoBehaviour subclass with an UpdateClip method,
 * Unity-style equality and three read-write members: a Rect size, a list of renderers and an
 * updateAlways flag. The method callbacks check the argument count first. The accessors take the
 * instance from slot 1 and, for setters, the new value from slot 2. Every callback converts a C#
 * exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SpriteMask2Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpriteMask2), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateClip", UpdateClip);
		// Registering __eq sends Lua's == between two SpriteMask2 values to op_Equality instead of
		// a plain identity comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("maskSize", get_maskSize, set_maskSize);
		L.RegVar("maskRenderer", get_maskRenderer, set_maskRenderer);
		L.RegVar("updateAlways", get_updateAlways, set_updateAlways);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UpdateClip(IntPtr L)
    {
        try
        {
            // Only one stack value is allowed, the instance itself, so Lua must call
            // mask:UpdateClip(). Calling mask.UpdateClip() passes no self, gives a count of 0 and
            // fails.
            ToLua.CheckArgsCount(L, 1);
            SpriteMask2 obj = (SpriteMask2)ToLua.CheckObject<SpriteMask2>(L, 1);
            obj.UpdateClip();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both operands are typed as UnityEngine.Object, so the == below uses Unity's
            // overloaded operator, under which a destroyed object compares equal to null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maskSize(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            UnityEngine.Rect ret = obj.maskSize;
            // Rect is a struct pushed as a value, so changing the Lua copy does not change
            // maskSize until it is assigned back through set_maskSize.
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maskRenderer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            System.Collections.Generic.List<Renderer> ret = obj.maskRenderer;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskRenderer on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_updateAlways(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            bool ret = obj.updateAlways;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateAlways on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_maskSize(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            // StackTraits<Rect>.Check reads slot 2 as a Rect. Because this happens before the
            // assignment, a failed read leaves maskSize as it was.
            UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
            obj.maskSize = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_maskRenderer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            // The value in slot 2 must pass the List<Renderer> type check, and the assignment then
            // replaces the component's whole list reference.
            System.Collections.Generic.List<Renderer> arg0 = (System.Collections.Generic.List<Renderer>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Renderer>));
            obj.maskRenderer = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskRenderer on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_updateAlways(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            SpriteMask2 obj = (SpriteMask2)o;
            // The flag is checked as a boolean before the assignment, so a failing check leaves
            // updateAlways unchanged.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.updateAlways = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateAlways on a nil value");
        }
    }
}
