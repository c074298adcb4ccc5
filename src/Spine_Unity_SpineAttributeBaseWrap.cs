/*
 * Exposes Spine.Unity.SpineAttributeBase to Lua as a subclass of UnityEngine.PropertyAttribute;
 * SpineAnimation and SpineAttachment are registered under this type as their base. It binds no
 * constructor, only __tostring and four fields, two strings and two booleans, each through a
 * getter and setter pair. Getters push the field from the receiver at stack index 1 and return 1,
 * while setters check the value at index 2, assign it and return 0. Exceptions, including those
 * from a nil or wrongly typed receiver, are caught and reported as Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Spine_Unity_SpineAttributeBaseWrap
{
	public static void Register(LuaState L)
	{
		// No New is registered here, so through this wrapper Lua can only read and write fields of
		// existing instances, such as those made by the subclass wrappers' New.
		L.BeginClass(typeof(Spine.Unity.SpineAttributeBase), typeof(UnityEngine.PropertyAttribute), null);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dataField", new LuaCSFunction(get_dataField), new LuaCSFunction(set_dataField));
		L.RegVar("startsWith", new LuaCSFunction(get_startsWith), new LuaCSFunction(set_startsWith));
		L.RegVar("includeNone", new LuaCSFunction(get_includeNone), new LuaCSFunction(set_includeNone));
		L.RegVar("fallbackToTextField", new LuaCSFunction(get_fallbackToTextField), new LuaCSFunction(set_fallbackToTextField));
		L.EndClass();
	}

	/// <summary>
	/// The receiver is cast to SpineAttributeBase, so this getter also serves SpineAnimation and
	/// SpineAttachment instances, which inherit the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataField(IntPtr L)
	{
		// Held outside the try so the catch can pass the fetched receiver to toluaL_exception
		// along with the nil-value message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			string ret = obj.dataField;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startsWith(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			string ret = obj.startsWith;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsWith on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_includeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			bool ret = obj.includeNone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index includeNone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fallbackToTextField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			bool ret = obj.fallbackToTextField;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackToTextField on a nil value");
		}
	}

	/// <summary>
	/// Setter counterpart of get_dataField. CheckString validates index 2 before the field is
	/// written, so a failed check leaves dataField unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.dataField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startsWith(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.startsWith = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsWith on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_includeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			// A non-boolean value makes luaL_checkboolean fail before the assignment, so
			// includeNone keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.includeNone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index includeNone on a nil value");
		}
	}

	/// <summary>
	/// Mirrors set_includeNone for fallbackToTextField and, like every setter here, returns 0
	/// because an assignment gives Lua no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fallbackToTextField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttributeBase obj = (Spine.Unity.SpineAttributeBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fallbackToTextField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackToTextField on a nil value");
		}
	}
}
