/*
 * Exposes AnalyticsSDKScript to Lua through ToLua, with one static callback for each method.
 * Register names the callbacks and sets System.Object as the base. Each callback counts and checks
 * the stack, with the instance at index 1. It then calls the method and returns the number of
 * results it pushed. Exceptions are caught and raised as Lua errors through toluaL_exception.
 * SendEvent is the only overloaded entry, and it chooses among three C# overloads by the argument
 * count and the argument types.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AnalyticsSDKScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnalyticsSDKScript), typeof(System.Object));
		L.RegFunction("StartSession", StartSession);
		L.RegFunction("StartAllSessions", StartAllSessions);
		L.RegFunction("EndSession", EndSession);
		L.RegFunction("SendEvent", SendEvent);
		L.RegFunction("SendScreenEvent", SendScreenEvent);
		L.RegFunction("SendSubAppName", SendSubAppName);
		L.RegFunction("SetDebugMode", SetDebugMode);
		L.RegFunction("GetDebugMode", GetDebugMode);
		L.RegFunction("SetUserProperty", SetUserProperty);
		// New wraps the parameterless constructor; any argument raises a Lua error.
		L.RegFunction("New", _CreateAnalyticsSDKScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnalyticsSDKScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AnalyticsSDKScript obj = new AnalyticsSDKScript();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AnalyticsSDKScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartSession(IntPtr L)
	{
		try
		{
			// Two stack values: the instance and the session number.
			ToLua.CheckArgsCount(L, 2);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			// The Lua number is truncated to an int, so 1.9 becomes 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StartSession(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartAllSessions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			obj.StartAllSessions();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndSession(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			obj.EndSession();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The count includes the instance, so obj:SendEvent("a", "b") gives 3, and obj:SendEvent("a",
	/// "b", "c", 5) gives 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The branches are tried in order: two strings first, then a string with a Dictionary.
			// With three values of any other types the call falls through to the error below.
			if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
			{
				AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
				// The types were checked already, so plain ToString reads the values without
				// checking again.
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.SendEvent(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Collections.Generic.Dictionary<string,string>>(L, 2))
			{
				AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				// ToObject returns the C# Dictionary that the Lua value wraps; CheckTypes already
				// matched its type.
				System.Collections.Generic.Dictionary<string,string> arg1 = (System.Collections.Generic.Dictionary<string,string>)ToLua.ToObject(L, 3);
				obj.SendEvent(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				// The number is truncated to a long, dropping any fractional part.
				long arg3 = (long)LuaDLL.luaL_checknumber(L, 5);
				obj.SendEvent(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AnalyticsSDKScript.SendEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendScreenEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SendScreenEvent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendSubAppName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SendSubAppName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDebugMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			// luaL_checkboolean requires a Lua boolean at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDebugMode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDebugMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			// The getter's result is pushed as one Lua boolean.
			bool o = obj.GetDebugMode();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserProperty(IntPtr L)
	{
		try
		{
			// Three stack values: the instance, then the key and value strings.
			ToLua.CheckArgsCount(L, 3);
			AnalyticsSDKScript obj = (AnalyticsSDKScript)ToLua.CheckObject<AnalyticsSDKScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetUserProperty(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
