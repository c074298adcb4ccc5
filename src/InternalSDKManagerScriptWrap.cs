/*
 * Binds InternalSDKManagerScript to Lua. Register declares the class with a no-argument New and
 * six instance methods. Each callback checks the argument count, casts the receiver from stack
 * slot 1 and reads any string from slot 2. It then calls the matching C# method and returns how
 * many values it pushed. Any exception is handed to toluaL_exception, whose result the callback
 * returns.
 */
using System;
using LuaInterface;
using UnityEngine;

public class InternalSDKManagerScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InternalSDKManagerScript), typeof(System.Object));
		L.RegFunction("setGameObjectNameForInternal", setGameObjectNameForInternal);
		L.RegFunction("setLanguage", setLanguage);
		L.RegFunction("rateUs", rateUs);
		L.RegFunction("popAlertDialog", popAlertDialog);
		L.RegFunction("showLoadingView", showLoadingView);
		L.RegFunction("removeLoadingView", removeLoadingView);
		// Lua creates instances through InternalSDKManagerScript.New(), which maps to the
		// constructor wrapper below.
		L.RegFunction("New", _CreateInternalSDKManagerScript);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateInternalSDKManagerScript(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. Any argument at all is rejected because
			// the constructor takes none.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				InternalSDKManagerScript obj = new InternalSDKManagerScript();
				ToLua.PushObject(L, obj);
				// One value is returned: the new object pushed just before.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: InternalSDKManagerScript.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setGameObjectNameForInternal(IntPtr L)
	{
		try
		{
			// The count includes the receiver: obj:setGameObjectNameForInternal(name) passes two
			// values, the object and the name.
			ToLua.CheckArgsCount(L, 2);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			// CheckString raises an error when slot 2 is not a string, so a bad argument ends in
			// the catch block.
			string arg0 = ToLua.CheckString(L, 2);
			obj.setGameObjectNameForInternal(arg0);
			// Returns 0 because the method is void and nothing was pushed.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.setLanguage(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int rateUs(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so a call such as obj:rateUs() counts as 1.
			ToLua.CheckArgsCount(L, 1);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			obj.rateUs();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int popAlertDialog(IntPtr L)
	{
		try
		{
			// Same two-value shape as setLanguage: receiver, then the message text.
			ToLua.CheckArgsCount(L, 2);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.popAlertDialog(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showLoadingView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			obj.showLoadingView();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeLoadingView(IntPtr L)
	{
		try
		{
			// Like showLoadingView, this takes only the receiver and returns no values.
			ToLua.CheckArgsCount(L, 1);
			InternalSDKManagerScript obj = (InternalSDKManagerScript)ToLua.CheckObject<InternalSDKManagerScript>(L, 1);
			obj.removeLoadingView();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
