/*
 * Exposes LuaFramework.LuaComponent to Lua as a class based on MonoBehaviour. Register installs
 * three methods, the __eq and __tostring metamethods, and accessors for four properties. Each
 * private static function is a Lua C callback that reads its arguments off the Lua stack at L,
 * calls the component, pushes any result and returns how many values it pushed. Every callback
 * catches any exception and passes it to LuaDLL.toluaL_exception, so an exception becomes a Lua
 * error instead of escaping into native code. BeginClass and EndClass bracket the registrations,
 * so every RegFunction and RegVar call has to stay between them.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaComponentWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this binding to its parent type's binding in Lua.
		L.BeginClass(typeof(LuaFramework.LuaComponent), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Get", new LuaCSFunction(LuaFramework_LuaComponentWrap.Get));
		L.RegFunction("CallLuaFun", new LuaCSFunction(LuaFramework_LuaComponentWrap.CallLuaFun));
		L.RegFunction("CSCallLuaFun", new LuaCSFunction(LuaFramework_LuaComponentWrap.CSCallLuaFun));
		// Lua's == goes through op_Equality, so it uses UnityEngine.Object equality rather than
		// comparing userdata.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("assetsRef", new LuaCSFunction(LuaFramework_LuaComponentWrap.get_assetsRef), new LuaCSFunction(LuaFramework_LuaComponentWrap.set_assetsRef));
		L.RegVar("luaPath", new LuaCSFunction(LuaFramework_LuaComponentWrap.get_luaPath), new LuaCSFunction(LuaFramework_LuaComponentWrap.set_luaPath));
		L.RegVar("useRequireLua", new LuaCSFunction(LuaFramework_LuaComponentWrap.get_useRequireLua), new LuaCSFunction(LuaFramework_LuaComponentWrap.set_useRequireLua));
		// luaTable is given a null setter, so Lua can read it but not assign it.
		L.RegVar("luaTable", new LuaCSFunction(LuaFramework_LuaComponentWrap.get_luaTable), null);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as LuaComponent.Get(gameObject, table). It takes exactly two arguments: the
	/// first is checked as a GameObject and the second as a Lua table. It pushes the LuaTable
	/// returned by LuaComponent.Get and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaTable table = ToLua.CheckLuaTable(L, 2);
			LuaTable instance = LuaFramework.LuaComponent.Get(go, table);
			ToLua.Push(L, instance);
			result = 1;
		}
		catch (Exception ex)
		{
			// toluaL_exception raises the exception as a Lua error, and its return value is what
			// the callback hands back.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a type-checked component and a string name and forwards them to the component's
	/// CallLuaFun. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallLuaFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaComponent luaComponent = ToLua.CheckObject<LuaFramework.LuaComponent>(L, 1);
			string name = ToLua.CheckString(L, 2);
			luaComponent.CallLuaFun(name);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// This has the same shape as CallLuaFun, with the string forwarded to CSCallLuaFun and no
	/// value returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CSCallLuaFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaComponent luaComponent = ToLua.CheckObject<LuaFramework.LuaComponent>(L, 1);
			string param = ToLua.CheckString(L, 2);
			luaComponent.CSCallLuaFun(param);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Both operands are read untyped and cast to UnityEngine.Object, so a non-Unity operand throws
	/// InvalidCastException, which becomes a Lua error. Unity's == overload also treats a destroyed
	/// object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Getters read self with ToObject and a plain cast instead of CheckObject. A nil self
	/// therefore throws NullReferenceException, which is reported as "attempt to index assetsRef on
	/// a nil value". obj is declared outside the try so the handler can pass it along.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_assetsRef(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			ToLua.PushObject(L, luaComponent.assetsRef);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index assetsRef on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			// luaPath goes back to Lua as a plain Lua string.
			LuaDLL.lua_pushstring(L, luaComponent.luaPath);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaPath on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useRequireLua(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			LuaDLL.lua_pushboolean(L, luaComponent.useRequireLua);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index useRequireLua on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			// Pushing a LuaTable puts the referenced table itself on the stack.
			ToLua.Push(L, luaComponent.luaTable);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaTable on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take self at index 1 and the new value at index 2. The AssetsRef is type-checked, so
	/// a wrong type raises a Lua error before the field changes. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_assetsRef(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			luaComponent.assetsRef = ToLua.CheckObject<LuaFramework.AssetsRef>(L, 2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index assetsRef on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			luaComponent.luaPath = ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaPath on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useRequireLua(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaComponent luaComponent = (LuaFramework.LuaComponent)obj;
			// luaL_checkboolean requires a boolean at index 2; other values raise a Lua error.
			luaComponent.useRequireLua = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index useRequireLua on a nil value");
		}
		return result;
	}
}
