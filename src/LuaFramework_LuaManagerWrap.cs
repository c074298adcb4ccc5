/*
 * Exposes LuaFramework.LuaManager to Lua. Register binds its file-loading, string-running,
 * function-calling, GC and Close methods, __eq, __tostring and three read-only properties. Each
 * callback checks its stack arguments, calls the manager and returns the number of values it
 * pushed. Exceptions are reported back as Lua errors through toluaL_exception. Instance and
 * IsInited are static and ignore the stack, while Lua is read from the instance at index 1.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("DoFile", new LuaCSFunction(LuaFramework_LuaManagerWrap.DoFile));
		L.RegFunction("RequireFile", new LuaCSFunction(LuaFramework_LuaManagerWrap.RequireFile));
		L.RegFunction("DoLuaString", new LuaCSFunction(LuaFramework_LuaManagerWrap.DoLuaString));
		L.RegFunction("CallFunction", new LuaCSFunction(LuaFramework_LuaManagerWrap.CallFunction));
		L.RegFunction("LuaGC", new LuaCSFunction(LuaFramework_LuaManagerWrap.LuaGC));
		L.RegFunction("Close", new LuaCSFunction(LuaFramework_LuaManagerWrap.Close));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// All three properties pass null as the setter, so Lua can read them but never assign
		// them.
		L.RegVar("Instance", new LuaCSFunction(LuaFramework_LuaManagerWrap.get_Instance), null);
		L.RegVar("IsInited", new LuaCSFunction(LuaFramework_LuaManagerWrap.get_IsInited), null);
		L.RegVar("Lua", new LuaCSFunction(LuaFramework_LuaManagerWrap.get_Lua), null);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as manager:DoFile(name). It takes exactly two arguments and pushes nothing
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			string filename = ToLua.CheckString(L, 2);
			luaManager.DoFile(filename);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Loads the named file through the manager and pushes the LuaTable it returns as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequireFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			string filename = ToLua.CheckString(L, 2);
			LuaTable table = luaManager.RequireFile(filename);
			ToLua.Push(L, table);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly three arguments: self, the code text and a chunk name, both checked as
	/// strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoLuaString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			string data = ToLua.CheckString(L, 2);
			string chunkName = ToLua.CheckString(L, 3);
			luaManager.DoLuaString(data, chunkName);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		int result;
		try
		{
			// No fixed count is checked here: the stack top covers self, the function name and any
			// number of arguments. For example, manager:CallFunction("f", 1, "a") gives a top of
			// 4, so ToParamsObject reads 2 values starting at index 3.
			int num = LuaDLL.lua_gettop(L);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			string funcName = ToLua.CheckString(L, 2);
			object[] args = ToLua.ToParamsObject(L, 3, num - 2);
			object[] array = luaManager.CallFunction(funcName, args);
			// The returned object array is pushed as one Lua value, not spread out as several
			// results.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaGC(IntPtr L)
	{
		int result;
		try
		{
			// LuaGC and Close each take only self.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			luaManager.LuaGC();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaManager luaManager = ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			luaManager.Close();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Casts both operands to UnityEngine.Object, so a non-Unity operand becomes a Lua error.
	/// Unity's == overload counts a destroyed object as equal to null.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so nothing is read from the stack.
			ToLua.Push(L, LuaFramework.LuaManager.Instance);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInited(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, LuaFramework.LuaManager.IsInited);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Lua(IntPtr L)
	{
		// obj is kept outside the try so a failure can be reported together with it and the
		// nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.LuaManager luaManager = (LuaFramework.LuaManager)obj;
			LuaState lua = luaManager.Lua;
			ToLua.PushObject(L, lua);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Lua on a nil value");
		}
		return result;
	}
}
