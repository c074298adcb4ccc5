/*
 * Exposes the static settings of LuaFramework.AppConst to Lua through tolua. Register must run on
 * a LuaState and binds each Lua name, between BeginClass and EndClass, to one of the callbacks
 * below. Every callback reads its arguments from the Lua stack, calls or reads AppConst, pushes
 * any result and returns how many values it pushed. A C# exception thrown inside a callback is
 * caught and handed to toluaL_exception, which turns it into a Lua error rather than letting it
 * cross the native boundary.
 */
using LuaInterface;

public class LuaFramework_AppConstWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Every name registered after BeginClass belongs to the AppConst class table until the
		// matching EndClass below closes it.
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object));
		L.RegFunction("SetConfig", SetConfig);
		L.RegFunction("New", _CreateLuaFramework_AppConst);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes the name read-only from Lua; only UpdateMode and DebugMode are given
		// setters here.
		L.RegVar("appKey", get_appKey, null);
		L.RegVar("LuaTempDir", get_LuaTempDir, null);
		L.RegVar("ExtName", get_ExtName, null);
		L.RegVar("AssetDir", get_AssetDir, null);
		L.RegVar("UpdateMode", get_UpdateMode, set_UpdateMode);
		// Registered as the fixed number 0 when Register runs rather than through a getter, so Lua
		// sees this number and not whatever AppConst holds later.
		L.RegConstant("LuaByteMode", 0.0);
		L.RegVar("DebugMode", get_DebugMode, set_DebugMode);
		L.RegVar("config", get_config, null);
		L.RegVar("wrapVersion", get_wrapVersion, null);
		L.RegVar("resVersion", get_resVersion, null);
		L.RegVar("isTestCloudFlare", get_isTestCloudFlare, null);
		L.RegVar("LuaBundleMode", get_LuaBundleMode, null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments: New() pushes a fresh AppConst and returns 1, while
	/// New(x) leaves a stack top of 1 and raises "invalid arguments".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_AppConst(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				LuaFramework.AppConst obj = new LuaFramework.AppConst();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AppConst.New");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly one string argument, as in AppConst.SetConfig("name"); a missing or extra
	/// argument, or a non-string, fails the check and surfaces as a Lua error. It returns 0 because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetConfig(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.AppConst.SetConfig(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each static getter pushes the current field value as a single Lua value and returns 1, so
	/// reading the name from Lua always sees the live C# value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_appKey(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.appKey);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LuaTempDir(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.LuaTempDir);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtName(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.ExtName);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AssetDir(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AssetDir);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpdateMode(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.UpdateMode);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DebugMode(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.DebugMode);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// config is pushed with PushObject as a wrapped C# object rather than being converted field by
	/// field into a Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_config(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, LuaFramework.AppConst.config);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_wrapVersion(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.wrapVersion);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resVersion(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.resVersion);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isTestCloudFlare(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.isTestCloudFlare);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LuaBundleMode(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.LuaBundleMode);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The new value is read from slot 2 because Lua passes the class table in slot 1 and the
	/// assigned value in slot 2. luaL_checkboolean raises an error for a non-boolean value, so
	/// nothing is stored in that case.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpdateMode(System.IntPtr L) {
		try {
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.AppConst.UpdateMode = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same pattern as set_UpdateMode but stores into DebugMode, and returns 0 because
	/// an assignment yields no Lua results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DebugMode(System.IntPtr L) {
		try {
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.AppConst.DebugMode = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
