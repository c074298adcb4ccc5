/*
 * Makes RuntimePermissionScript callable from Lua. Register declares it as a class with
 * setGameObjectName, requestRuntimePermissions, a constructor named New and __tostring. Each
 * callback checks the argument count and types on the Lua stack, forwards to the C# object and
 * returns the number of values it pushed. Exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RuntimePermissionScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RuntimePermissionScript), typeof(System.Object));
		L.RegFunction("setGameObjectName", setGameObjectName);
		L.RegFunction("requestRuntimePermissions", requestRuntimePermissions);
		L.RegFunction("New", _CreateRuntimePermissionScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRuntimePermissionScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A constructor call with any argument raises a Lua error, so the constructor is only
			// reached with an empty stack.
			if (count == 0)
			{
				RuntimePermissionScript obj = new RuntimePermissionScript();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RuntimePermissionScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setGameObjectName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RuntimePermissionScript obj = (RuntimePermissionScript)ToLua.CheckObject<RuntimePermissionScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.setGameObjectName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int requestRuntimePermissions(IntPtr L)
	{
		try
		{
			// There are three slots: the instance, the request code and the permission value.
			ToLua.CheckArgsCount(L, 3);
			RuntimePermissionScript obj = (RuntimePermissionScript)ToLua.CheckObject<RuntimePermissionScript>(L, 1);
			// Lua numbers arrive as doubles, and the casts drop any fraction, so 3.9 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = (long)LuaDLL.luaL_checknumber(L, 3);
			obj.requestRuntimePermissions(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
