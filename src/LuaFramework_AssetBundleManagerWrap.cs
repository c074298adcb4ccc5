/*
 * Lets Lua scripts drive LuaFramework.AssetBundleManager, a MonoBehaviour, through tolua. Register
 * binds each Lua name to a static callback. Instance callbacks expect the manager in stack slot 1,
 * the self of a colon call, followed by its arguments, while IsInited and Instance take no
 * receiver. Overloaded C# methods are chosen by how many values are on the Lua stack. Failed
 * argument checks and exceptions from the manager become Lua errors, and the field accessors add a
 * nil-index message so that a nil receiver reports which field was touched.
 */
using LuaInterface;

public class LuaFramework_AssetBundleManagerWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Registering MonoBehaviour as the base type places this class table beneath its parent
		// type's binding.
		L.BeginClass(typeof(LuaFramework.AssetBundleManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsInited", IsInited);
		L.RegFunction("GetDependBundles", GetDependBundles);
		L.RegFunction("LoadAssetBundleManifest", LoadAssetBundleManifest);
		L.RegFunction("LoadAsset", LoadAsset);
		L.RegFunction("GetAssetBundle", GetAssetBundle);
		L.RegFunction("DisposeAsset", DisposeAsset);
		L.RegFunction("DisposeAll", DisposeAll);
		// __eq routes Lua's == between manager objects through op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("disposeAssetsOnSceneLoad", get_disposeAssetsOnSceneLoad, set_disposeAssetsOnSceneLoad);
		L.RegVar("maxLoadingCount", get_maxLoadingCount, set_maxLoadingCount);
		L.RegVar("debug", get_debug, set_debug);
		// Instance has no setter, so Lua can read the singleton reference but cannot replace it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Calls a static method and takes no arguments, so it is called as
	/// AssetBundleManager.IsInited(); passing any argument makes CheckArgsCount raise a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsInited(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = LuaFramework.AssetBundleManager.IsInited();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self plus a bundle name; for example, mgr:GetDependBundles("ui") leaves a stack of
	/// 2. The string array that comes back is pushed as a single Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDependBundles(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string[] o = obj.GetDependBundles(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self, a name in slot 2 and a Lua function in slot 3. The function is wrapped as a
	/// System.Action so the manager can invoke it later, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetBundleManifest(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			obj.LoadAssetBundleManifest(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on stack size. Three values (self, name, callback) call the two-argument
	/// overload, and four values add a second System.Action and call the three-argument overload.
	/// For example, mgr:LoadAsset("a", f) has a top of 3, while mgr:LoadAsset("a") has a top of 2
	/// and raises "invalid arguments".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAsset(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3) {
				LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action<UnityEngine.AssetBundle> arg1 = (System.Action<UnityEngine.AssetBundle>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.AssetBundle>>(L, 3);
				obj.LoadAsset(arg0, arg1);
				return 0;
			}
			else if (count == 4) {
				LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action<UnityEngine.AssetBundle> arg1 = (System.Action<UnityEngine.AssetBundle>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.AssetBundle>>(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.LoadAsset(arg0, arg1, arg2);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.AssetBundleManager.LoadAsset");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self and a bundle name. The returned AssetBundle is pushed with PushSealed, the push
	/// path for sealed types, as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAssetBundle(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AssetBundle o = obj.GetAssetBundle(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and a bundle name, passes the name to the manager and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DisposeAsset(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DisposeAsset(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on stack size. Self alone calls the no-argument DisposeAll, and self plus a table
	/// of strings, converted by CheckStringArray, calls the overload that takes a string[]. Any
	/// other count raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DisposeAll(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
				obj.DisposeAll();
				return 0;
			}
			else if (count == 2) {
				LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetBundleManager));
				string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
				obj.DisposeAll(arg0);
				return 0;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.AssetBundleManager.DisposeAll");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed manager compares
	/// equal to null even while its Lua wrapper still exists. If an operand is not a Unity object,
	/// the cast throws and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters take the object from slot 1 without a type check. If it comes back null,
	/// reading the field throws, and passing o and the message lets toluaL_exception report the
	/// nil-index text instead of a bare exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_disposeAssetsOnSceneLoad(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			bool ret = obj.disposeAssetsOnSceneLoad;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeAssetsOnSceneLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxLoadingCount(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			int ret = obj.maxLoadingCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_debug(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			bool ret = obj.debug;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index debug on a nil value");
		}
	}

	/// <summary>
	/// Instance is static, so no receiver is read from the stack and the call always returns one
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushSealed(L, LuaFramework.AssetBundleManager.Instance);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read self from slot 1 and the new value from slot 2, matching Lua's obj.field =
	/// value. The value is checked before it is assigned, so a bad value leaves the field
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_disposeAssetsOnSceneLoad(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.disposeAssetsOnSceneLoad = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeAssetsOnSceneLoad on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, and the cast to int truncates toward zero:
	/// mgr.maxLoadingCount = 3.7 stores 3, and -2.5 stores -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxLoadingCount(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxLoadingCount = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingCount on a nil value");
		}
	}

	/// <summary>
	/// Works like set_disposeAssetsOnSceneLoad but stores into debug, and gives the same nil-index
	/// message when self is missing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_debug(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AssetBundleManager obj = (LuaFramework.AssetBundleManager)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.debug = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index debug on a nil value");
		}
	}
}
