/*
 * Exposes a Time static library to Lua holding a single value, realtimeSinceStartup.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Time");
		// No setter is passed, so only reading is wired for this field.
		L.RegVar("realtimeSinceStartup", get_realtimeSinceStartup, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realtimeSinceStartup(IntPtr L)
	{
		try
		{
			// The float is pushed as a Lua number and 1 returned for one result.
			LuaDLL.lua_pushnumber(L, Time.realtimeSinceStartup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
