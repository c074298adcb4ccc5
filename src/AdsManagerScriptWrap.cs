/*
 * Exposes AdsManagerScript to Lua through ToLua. Register opens a class table with System.Object
 * as its base, binds each Lua name to a static callback, then closes the class. Each callback
 * reads the Lua stack, where index 1 holds the instance for a colon call. It checks the argument
 * count and types, calls the matching method, pushes any result and returns how many values it
 * pushed. Any exception is caught and handed to toluaL_exception, which raises it as a Lua error
 * and keeps it from escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AdsManagerScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AdsManagerScript), typeof(System.Object));
		L.RegFunction("SetGameObjectName", SetGameObjectName);
		L.RegFunction("ShowAd", ShowAd);
		L.RegFunction("RemoveAd", RemoveAd);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("GetBannerSize", GetBannerSize);
		L.RegFunction("UnityIsReady", UnityIsReady);
		L.RegFunction("StartAdsRequests", StartAdsRequests);
		L.RegFunction("StopAdsRequests", StopAdsRequests);
		// Lua's AdsManagerScript.New maps to the constructor wrapper, which accepts no arguments.
		L.RegFunction("New", _CreateAdsManagerScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as one that native Lua code calls back into; AOT builds need this
	/// for methods passed as function pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAdsManagerScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes nothing, so any argument at all raises a Lua error with this
			// message.
			if (count == 0)
			{
				AdsManagerScript obj = new AdsManagerScript();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AdsManagerScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameObjectName(IntPtr L)
	{
		try
		{
			// The count includes the instance, so 2 means self plus one string.
			ToLua.CheckArgsCount(L, 2);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetGameObjectName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.7 becomes
			// 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.ShowAd(arg0);
			// Returning 1 tells Lua that one value, the boolean, was pushed as the call's result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAd(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			// Three stack values: the instance, then the two ints, each truncated like ShowAd's
			// argument.
			ToLua.CheckArgsCount(L, 3);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPosition(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBannerSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			Vector2 o = obj.GetBannerSize();
			// The Vector2 goes back to Lua as ToLua's vector value, and the call returns one
			// result.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityIsReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			obj.UnityIsReady();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartAdsRequests(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			obj.StartAdsRequests();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAdsRequests(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdsManagerScript obj = (AdsManagerScript)ToLua.CheckObject<AdsManagerScript>(L, 1);
			obj.StopAdsRequests();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
