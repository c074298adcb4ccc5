/*
 * Exposes LuaFramework.LuaBehaviour, a MonoBehaviour subclass, to Lua. Register binds two methods
 * that take a string name, an __eq hook, a tostring hook, and getter/setter pairs for the
 * assetsRef, useRequireLua and luaPath fields. The method callbacks check both argument count and
 * argument types before delegating to the component. The field getters read slot 1 without a type
 * check and push the value back to Lua. The setters validate slot 2 against the field's type
 * before assigning it. Every failure is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(UnityEngine.MonoBehaviour), null);
		// CallLuaFun and CSCallLuaFun share the same binding shape: both take the behaviour plus a
		// name string, forward to the C# method of the same name, and return no results to Lua.
		L.RegFunction("CallLuaFun", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.CallLuaFun));
		L.RegFunction("CSCallLuaFun", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.CSCallLuaFun));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("assetsRef", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.get_assetsRef), new LuaCSFunction(LuaFramework_LuaBehaviourWrap.set_assetsRef));
		L.RegVar("useRequireLua", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.get_useRequireLua), new LuaCSFunction(LuaFramework_LuaBehaviourWrap.set_useRequireLua));
		L.RegVar("luaPath", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.get_luaPath), new LuaCSFunction(LuaFramework_LuaBehaviourWrap.set_luaPath));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallLuaFun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject validates slot 1 as a LuaBehaviour and raises a Lua argument error
			// otherwise. This differs from the field callbacks below, which use an unchecked
			// ToObject plus a cast.
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			string name = ToLua.CheckString(L, 2);
			luaBehaviour.CallLuaFun(name);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CSCallLuaFun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			string name = ToLua.CheckString(L, 2);
			luaBehaviour.CSCallLuaFun(name);
			return 0;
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The cast to UnityEngine.Object makes == use Unity's overloaded equality rather than
			// plain reference comparison of object.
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
	private static int get_assetsRef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			LuaFramework.AssetsRef assetsRef = luaBehaviour.assetsRef;
			// assetsRef is a plain C# object, so it is pushed with PushObject. When the field is
			// null, that null is pushed as the result.
			ToLua.PushObject(L, assetsRef);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index assetsRef on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useRequireLua(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			bool useRequireLua = luaBehaviour.useRequireLua;
			LuaDLL.lua_pushboolean(L, useRequireLua);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index useRequireLua on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			string luaPath = luaBehaviour.luaPath;
			// The string is pushed directly as a Lua string rather than wrapped as an object.
			LuaDLL.lua_pushstring(L, luaPath);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_assetsRef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			// CheckObject requires slot 2 to hold an AssetsRef, so assigning a value of another
			// type raises an argument error instead of storing it.
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)ToLua.CheckObject<LuaFramework.AssetsRef>(L, 2);
			luaBehaviour.assetsRef = assetsRef;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index assetsRef on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useRequireLua(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			// luaL_checkboolean requires slot 2 to be a Lua boolean before the flag is assigned.
			bool useRequireLua = LuaDLL.luaL_checkboolean(L, 2);
			luaBehaviour.useRequireLua = useRequireLua;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index useRequireLua on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)obj;
			// CheckString validates slot 2 as a string before it replaces luaPath.
			string luaPath = ToLua.CheckString(L, 2);
			luaBehaviour.luaPath = luaPath;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaPath on a nil value");
		}
	}
}
