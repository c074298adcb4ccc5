/*
 * Exposes the CenterViewItem component to Lua through ToLua. Register binds its click handler,
 * CompareTo, Lua equality, tostring and the clickToCenter property to static callbacks. Each
 * callback reads arguments from the Lua stack, calls the component and pushes any result. It
 * returns the number of values pushed, and exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_CenterViewItemWrap
{
	public UnityEngine_UI_CenterViewItemWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to CenterViewItem's Lua class,
		// declared as deriving from MonoBehaviour.
		L.BeginClass(typeof(UnityEngine.UI.CenterViewItem), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerClick", new LuaCSFunction(UnityEngine_UI_CenterViewItemWrap.OnPointerClick));
		L.RegFunction("CompareTo", new LuaCSFunction(UnityEngine_UI_CenterViewItemWrap.CompareTo));
		// Equality uses UnityEngine.Object's overloaded == rather than plain reference identity.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_UI_CenterViewItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("clickToCenter", new LuaCSFunction(UnityEngine_UI_CenterViewItemWrap.get_clickToCenter), new LuaCSFunction(UnityEngine_UI_CenterViewItemWrap.set_clickToCenter));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Expects exactly the component (self) and the pointer event data.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterViewItem centerViewItem = (UnityEngine.UI.CenterViewItem)ToLua.CheckObject<UnityEngine.UI.CenterViewItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			centerViewItem.OnPointerClick(eventData);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompareTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterViewItem centerViewItem = (UnityEngine.UI.CenterViewItem)ToLua.CheckObject<UnityEngine.UI.CenterViewItem>(L, 1);
			// ToVarObject accepts any Lua value, so the comparison target is not type-checked
			// here.
			object obj = ToLua.ToVarObject(L, 2);
			int i = centerViewItem.CompareTo(obj);
			LuaDLL.lua_pushinteger(L, i);
			// One value, the integer result, was pushed.
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject, so either operand may be nil without raising a
			// type error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clickToCenter(IntPtr L)
	{
		object obj = null;
		try
		{
			// Getters skip the argument-count check; a nil self throws on access, and the catch
			// reports the nil-index message.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterViewItem centerViewItem = (UnityEngine.UI.CenterViewItem)obj;
			bool clickToCenter = centerViewItem.clickToCenter;
			LuaDLL.lua_pushboolean(L, clickToCenter);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index clickToCenter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clickToCenter(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterViewItem centerViewItem = (UnityEngine.UI.CenterViewItem)obj;
			// Raises a Lua error if the second argument is not a boolean.
			bool clickToCenter = LuaDLL.luaL_checkboolean(L, 2);
			centerViewItem.clickToCenter = clickToCenter;
			// Setters push nothing, so zero results.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index clickToCenter on a nil value");
		}
	}
}
