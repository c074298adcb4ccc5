/*
 * Exposes SpriteTouch components to Lua through the ToLua binding. Register declares the class and
 * maps equality, tostring and six properties to static callbacks. Each callback takes the target
 * from Lua stack slot 1 and casts it to SpriteTouch. It then either pushes one property value and
 * returns 1, or reads slot 2, assigns it and returns 0. Any exception, including a failed cast,
 * goes to toluaL_exception, which reports it to Lua with the given message.
 */
using System;
using LuaInterface;

public class SpriteTouchWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered until EndClass is attached to the SpriteTouch class table, with
		// MonoBehaviour given as its base type.
		L.BeginClass(typeof(SpriteTouch), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(SpriteTouchWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("layerMask", new LuaCSFunction(SpriteTouchWrap.get_layerMask), new LuaCSFunction(SpriteTouchWrap.set_layerMask));
		L.RegVar("checkOnUGUI", new LuaCSFunction(SpriteTouchWrap.get_checkOnUGUI), new LuaCSFunction(SpriteTouchWrap.set_checkOnUGUI));
		L.RegVar("supportMultiTouch", new LuaCSFunction(SpriteTouchWrap.get_supportMultiTouch), new LuaCSFunction(SpriteTouchWrap.set_supportMultiTouch));
		// With a null setter, onClick, onDown and onUp can only be read from Lua. Scripts change
		// the returned UnityEvent rather than assigning a new one.
		L.RegVar("onClick", new LuaCSFunction(SpriteTouchWrap.get_onClick), null);
		L.RegVar("onDown", new LuaCSFunction(SpriteTouchWrap.get_onDown), null);
		L.RegVar("onUp", new LuaCSFunction(SpriteTouchWrap.get_onUp), null);
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls these static methods through function pointers, and the attribute marks
	/// them as such callbacks for ahead-of-time compiled builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null rather than only to a reference to itself.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			// The returned count tells Lua how many values were pushed as results, here the single
			// boolean.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layerMask(IntPtr L)
	{
		// obj is declared before the try so the catch can pass whatever was read to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			UnityEngine.LayerMask layerMask = spriteTouch.layerMask;
			// The LayerMask is pushed through ToLua's dedicated helper rather than as a boxed
			// object.
			ToLua.PushLayerMask(L, layerMask);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_checkOnUGUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			bool b = spriteTouch.checkOnUGUI;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkOnUGUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_supportMultiTouch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			bool b = spriteTouch.supportMultiTouch;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index supportMultiTouch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onClick(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			UnityEngine.Events.UnityEvent onClick = spriteTouch.onClick;
			// PushObject hands Lua the event object held by the component, so listeners added from
			// Lua are attached to the component's own event.
			ToLua.PushObject(L, onClick);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onDown(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			UnityEngine.Events.UnityEvent onDown = spriteTouch.onDown;
			ToLua.PushObject(L, onDown);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onDown on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onUp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			UnityEngine.Events.UnityEvent onUp = spriteTouch.onUp;
			ToLua.PushObject(L, onUp);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_layerMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			// The new mask is read from slot 2, the value side of the Lua assignment.
			UnityEngine.LayerMask layerMask = ToLua.ToLayerMask(L, 2);
			spriteTouch.layerMask = layerMask;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_checkOnUGUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			// luaL_checkboolean rejects a slot-2 value that is not a boolean instead of converting
			// it.
			bool checkOnUGUI = LuaDLL.luaL_checkboolean(L, 2);
			spriteTouch.checkOnUGUI = checkOnUGUI;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkOnUGUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_supportMultiTouch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteTouch spriteTouch = (SpriteTouch)obj;
			// Same pattern as set_checkOnUGUI: a non-boolean argument fails before the field is
			// touched, leaving supportMultiTouch unchanged.
			bool supportMultiTouch = LuaDLL.luaL_checkboolean(L, 2);
			spriteTouch.supportMultiTouch = supportMultiTouch;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index supportMultiTouch on a nil value");
		}
	}
}
