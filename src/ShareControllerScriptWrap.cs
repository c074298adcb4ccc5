/*
 * Exposes ShareControllerScript to Lua as a class with a constructor New and the method
 * SetGameObjectNameForShare. Each callback reads its arguments from the Lua stack, calls the C#
 * object, and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ShareControllerScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShareControllerScript), typeof(System.Object));
		L.RegFunction("SetGameObjectNameForShare", SetGameObjectNameForShare);
		L.RegFunction("New", _CreateShareControllerScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShareControllerScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; any argument makes the call raise a Lua error.
			if (count == 0)
			{
				ShareControllerScript obj = new ShareControllerScript();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShareControllerScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameObjectNameForShare(IntPtr L)
	{
		try
		{
			// Two stack slots are the instance, passed by a colon call, and the name string.
			ToLua.CheckArgsCount(L, 2);
			ShareControllerScript obj = (ShareControllerScript)ToLua.CheckObject<ShareControllerScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetGameObjectNameForShare(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
