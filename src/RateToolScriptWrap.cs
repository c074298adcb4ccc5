/*
 * Makes RateToolScript callable from Lua. Register declares it as a class with two methods, a
 * constructor named New and __tostring. Each callback checks the Lua stack, calls the C# object
 * and returns how many values it pushed. A thrown C# exception comes back as a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RateToolScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RateToolScript), typeof(System.Object));
		L.RegFunction("SetGameObjectNameForRT", SetGameObjectNameForRT);
		L.RegFunction("HasRated", HasRated);
		L.RegFunction("New", _CreateRateToolScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRateToolScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments at all, so New(x) raises a Lua error instead of building an
			// object.
			if (count == 0)
			{
				RateToolScript obj = new RateToolScript();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RateToolScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameObjectNameForRT(IntPtr L)
	{
		try
		{
			// Slot 1 is the instance, which a colon call like obj:SetGameObjectNameForRT(name)
			// supplies, and slot 2 is the name.
			ToLua.CheckArgsCount(L, 2);
			RateToolScript obj = (RateToolScript)ToLua.CheckObject<RateToolScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetGameObjectNameForRT(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasRated(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RateToolScript obj = (RateToolScript)ToLua.CheckObject<RateToolScript>(L, 1);
			bool o = obj.HasRated();
			// The bool goes back as one Lua boolean, so the callback returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
