/*
 * Exposes AppUpdateAndDownloader to Lua scripts through ToLua. Register declares the class in the
 * Lua state as a MonoBehaviour subclass and binds each method name to a static callback and each
 * event field to a getter/setter pair. Each callback reads its arguments from the Lua stack by
 * position, calls the C# member, pushes any result and returns how many values it pushed. For
 * instance members, slot 1 holds the object. Exceptions thrown while checking arguments or running
 * the call are caught and turned into Lua errors by toluaL_exception, so they do not unwind
 * through the native Lua caller.
 */
using System;
using LuaInterface;

public class AppUpdateAndDownloaderWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table, so every RegFunction and RegVar below must come after
		// it and before the closing EndClass.
		L.BeginClass(typeof(AppUpdateAndDownloader), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsInited", _m_IsInited);
		L.RegFunction("IsAppIsInstalled", _m_IsAppIsInstalled);
		L.RegFunction("InitGame", _m_InitGame);
		L.RegFunction("UpdateGame", _m_UpdateGame);
		L.RegFunction("DownloadSonApp", _m_DownloadSonApp);
		L.RegFunction("CancelDownload", _m_CancelDownload);
		L.RegFunction("DeleteApp", _m_DeleteApp);
		L.RegFunction("DownloadAFile", _m_DownloadAFile);
		// The equality metamethod compares the two operands as UnityEngine.Object. Unity's
		// overloaded == therefore applies, and a destroyed component compares equal to null.
		L.RegFunction("__eq", _m_op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnProgress", _g_get_OnProgress, _s_set_OnProgress);
		L.RegVar("OnComplete", _g_get_OnComplete, _s_set_OnComplete);
		L.RegVar("OnFail", _g_get_OnFail, _s_set_OnFail);
		L.RegVar("OnNoUpdate", _g_get_OnNoUpdate, _s_set_OnNoUpdate);
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", _g_get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// callback. The int returned is the number of values pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_IsInited(IntPtr L)
	{
		try
		{
			// IsInited is static and takes no arguments, so Lua must call it with dot syntax. A
			// colon call would pass the object and fail this count check.
			ToLua.CheckArgsCount(L, 0);
			bool o = AppUpdateAndDownloader.IsInited();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_IsAppIsInstalled(IntPtr L)
	{
		try
		{
			// Expects exactly two stack slots: the instance from a colon call in slot 1 and a
			// string in slot 2.
			ToLua.CheckArgsCount(L, 2);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			string a1 = ToLua.CheckString(L, 2);
			bool o = obj.IsAppIsInstalled(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_InitGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			obj.InitGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_UpdateGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			string a1 = ToLua.CheckString(L, 2);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.7 from
			// Lua arrives as 2.
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.UpdateGame(a1, a2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_DownloadSonApp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			string a1 = ToLua.CheckString(L, 2);
			// Same truncating conversion as UpdateGame: a Lua value of -1.9 arrives as -1.
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.DownloadSonApp(a1, a2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_CancelDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			obj.CancelDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_DeleteApp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
			string a1 = ToLua.CheckString(L, 2);
			obj.DeleteApp(a1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_DownloadAFile(IntPtr L)
	{
		try
		{
			// The stack count includes the instance. That count selects which trailing
			// DownloadAFile parameters are filled from Lua; the rest get null or false. For
			// example, with 6 slots the call gets the instance, three strings, a progress callback
			// and one Action, while the second Action is null and the flag is false.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
				string a1 = ToLua.CheckString(L, 2);
				string a2 = ToLua.CheckString(L, 3);
				string a3 = ToLua.CheckString(L, 4);
				obj.DownloadAFile(a1, a2, a3, null, null, null, false);
				return 0;
			}
			else if (count == 5)
			{
				AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
				string a1 = ToLua.CheckString(L, 2);
				string a2 = ToLua.CheckString(L, 3);
				string a3 = ToLua.CheckString(L, 4);
				// CheckDelegate turns the Lua function in this slot into an Action<float>.
				System.Action<float> a4 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				obj.DownloadAFile(a1, a2, a3, a4, null, null, false);
				return 0;
			}
			else if (count == 6)
			{
				AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
				string a1 = ToLua.CheckString(L, 2);
				string a2 = ToLua.CheckString(L, 3);
				string a3 = ToLua.CheckString(L, 4);
				System.Action<float> a4 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				System.Action a5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				obj.DownloadAFile(a1, a2, a3, a4, a5, null, false);
				return 0;
			}
			else if (count == 7)
			{
				AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
				string a1 = ToLua.CheckString(L, 2);
				string a2 = ToLua.CheckString(L, 3);
				string a3 = ToLua.CheckString(L, 4);
				System.Action<float> a4 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				System.Action a5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				System.Action a6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				obj.DownloadAFile(a1, a2, a3, a4, a5, a6, false);
				return 0;
			}
			else if (count == 8)
			{
				AppUpdateAndDownloader obj = (AppUpdateAndDownloader)ToLua.CheckObject(L, 1, typeof(AppUpdateAndDownloader));
				string a1 = ToLua.CheckString(L, 2);
				string a2 = ToLua.CheckString(L, 3);
				string a3 = ToLua.CheckString(L, 4);
				System.Action<float> a4 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				System.Action a5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				System.Action a6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				// Only the full eight-slot form lets Lua set the final flag; every shorter form
				// passes false.
				bool a7 = LuaDLL.luaL_checkboolean(L, 8);
				obj.DownloadAFile(a1, a2, a3, a4, a5, a6, a7);
				return 0;
			}
			else
			{
				// Any count outside 4 to 8 raises a Lua error with this message instead of calling
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AppUpdateAndDownloader.DownloadAFile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. If an operand is not a UnityEngine.Object, the
			// cast throws, and the catch reports it as a Lua error.
			UnityEngine.Object a1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object a2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a1 == a2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_OnProgress(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it, with the nil-index message, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, this cast yields null. Reading the field on the next line then
			// throws, and the catch reports it.
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			System.Action<float> ret = obj.OnProgress;
			// The current handler is pushed back to Lua even when it is null.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_OnComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			// OnComplete and OnFail carry a string argument, while OnProgress carries a float and
			// OnNoUpdate carries none.
			System.Action<string> ret = obj.OnComplete;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnComplete on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_OnFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			System.Action<string> ret = obj.OnFail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_OnNoUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			System.Action ret = obj.OnNoUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnNoUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_Instance(IntPtr L)
	{
		try
		{
			// No stack slot is read, because Instance is static. Lua can therefore read it from
			// the class table without an object.
			ToLua.PushSealed(L, AppUpdateAndDownloader.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_OnProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			// The Lua function in slot 2 is wrapped as an Action<float>.
			System.Action<float> arg0 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 2);
			// Plain assignment replaces whatever handler was there rather than adding to it, so
			// only the last handler set from Lua stays attached.
			obj.OnProgress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_OnComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			// Like the other setters, this overwrites any existing OnComplete handler.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnComplete = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnComplete on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_OnFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			// Assigning OnFail from Lua likewise discards the previous handler.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnFail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_OnNoUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AppUpdateAndDownloader obj = (AppUpdateAndDownloader)o;
			// OnNoUpdate takes a parameterless Action, so the Lua function is wrapped without
			// arguments.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnNoUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnNoUpdate on a nil value");
		}
	}
}
