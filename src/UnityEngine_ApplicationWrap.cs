/*
 * Publishes a static Lua table named Application holding one read-only field, platform, which is
 * pushed as an enum value each time it is read.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Application");
		L.RegVar("platform", get_platform, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_platform(IntPtr L)
	{
		try
		{
			ToLua.Push(L, (Enum)Application.platform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
