/*
 * Exposes the static helpers of LuaFramework.Util to Lua scripts through ToLua, as a Lua class
 * named after that type. Register must run against a LuaState to build the class table. After
 * that, each Lua call lands in one private static callback. The callback reads and checks its
 * arguments from the Lua stack, calls the matching Util member, pushes any result and returns how
 * many values it pushed. Every callback wraps its body in try/catch and hands C# exceptions to
 * toluaL_exception, so they reach the Lua caller as Lua errors.
 */
using System;

public class LuaFramework_UtilWrap
{
	/// <summary>
	/// Builds the Lua class table for LuaFramework.Util, with object as its base. Every RegFunction
	/// and RegVar call must sit between BeginClass and EndClass, because they add entries to the
	/// class that BeginClass opened. The Lua-side names are the strings given here. Renaming one
	/// breaks Lua callers even if the C# method keeps its name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.Util), typeof(object), null);
		L.RegFunction("Int", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Int));
		L.RegFunction("Float", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Float));
		L.RegFunction("Long", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Long));
		L.RegFunction("RandomInt", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.RandomInt));
		L.RegFunction("Random", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Random));
		L.RegFunction("Uid", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Uid));
		L.RegFunction("GUID", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GUID));
		L.RegFunction("GetTimeString", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetTimeString));
		L.RegFunction("Child", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Child));
		L.RegFunction("Peer", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Peer));
		L.RegFunction("Enable", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Enable));
		L.RegFunction("md5", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.md5));
		L.RegFunction("md5file", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.md5file));
		L.RegFunction("HaveDirectory", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.HaveDirectory));
		L.RegFunction("DeleteDirectory", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.DeleteDirectory));
		L.RegFunction("CreateDirectory", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CreateDirectory));
		L.RegFunction("DeleteFile", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.DeleteFile));
		L.RegFunction("ClearChild", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearChild));
		L.RegFunction("ClearMemory", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearMemory));
		L.RegFunction("GetRelativePath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetRelativePath));
		L.RegFunction("GetFileText", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetFileText));
		L.RegFunction("RenderTextureToTexture2D", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.RenderTextureToTexture2D));
		L.RegFunction("WriteBytes", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.WriteBytes));
		L.RegFunction("SaveRenderTexture", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SaveRenderTexture));
		L.RegFunction("SaveTexture2D", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SaveTexture2D));
		L.RegFunction("IsMobile", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IsMobile));
		L.RegFunction("IsAndroid", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IsAndroid));
		L.RegFunction("IsIOS", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IsIOS));
		L.RegFunction("IsEditor", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IsEditor));
		L.RegFunction("AppContentPath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AppContentPath));
		L.RegFunction("Log", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Log));
		L.RegFunction("LogWarning", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LogWarning));
		L.RegFunction("LogError", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LogError));
		L.RegFunction("CheckRuntimeFile", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CheckRuntimeFile));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CallMethod));
		L.RegFunction("CheckEnvironment", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CheckEnvironment));
		L.RegFunction("ClearAllEvents", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearAllEvents));
		L.RegFunction("ClearEvents", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearEvents));
		L.RegFunction("SendEventMap", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SendEventMap));
		L.RegFunction("SendCanShowInterstitialAd", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SendCanShowInterstitialAd));
		L.RegFunction("GetDefaultFont", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetDefaultFont));
		// Lua creates instances through Util.New. __tostring reuses ToLua's generic op_ToString,
		// so tostring(obj) in Lua shows the C# object's string form.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap._CreateLuaFramework_Util));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// DataPath is registered with a getter and a null setter. Lua can read Util.DataPath but
		// has no setter to assign through.
		L.RegVar("DataPath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.get_DataPath), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback. Ahead-of-time compiled builds
	/// need this to call it from the Lua runtime through a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateLuaFramework_Util(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// lua_gettop gives the number of arguments Lua passed. Util.New() gives 0 and
			// succeeds. Util.New(1) gives 1 and reaches the error branch.
			if (count == 0)
			{
				LuaFramework.Util obj = new LuaFramework.Util();
				LuaInterface.ToLua.PushSealed<LuaFramework.Util>(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, and its return value is passed
				// back to the Lua runtime.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New");
			}
		}
		catch (Exception e)
		{
			// Catching here keeps a C# exception from unwinding through the native Lua frames.
			// toluaL_exception turns it into a Lua error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Int(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// ToVarObject takes the argument as a plain object without forcing a type. Parsing and
			// conversion rules belong to Util.Int, not to this wrapper.
			object o = LuaInterface.ToLua.ToVarObject(L, 1);
			int i = LuaFramework.Util.Int(o);
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Float(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object o = LuaInterface.ToLua.ToVarObject(L, 1);
			float f = LuaFramework.Util.Float(o);
			// Widening float to double keeps the float's binary value, not its decimal spelling.
			// 0.1f arrives in Lua as about 0.10000000149, not 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Long(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object o = LuaInterface.ToLua.ToVarObject(L, 1);
			long l = LuaFramework.Util.Long(o);
			// The long is pushed through ToLua's 64-bit integer push rather than converted to a
			// double, so this step does not round it.
			LuaInterface.LuaDLL.tolua_pushint64(L, l);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RandomInt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error when the argument is not a number. The cast to
			// int then truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2 before
			// Util.RandomInt sees them.
			int a = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int b = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int i = LuaFramework.Util.RandomInt(a, b);
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Random(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Narrowing to float keeps about 7 significant decimal digits. A bound such as
			// 123456789.5 reaches Util.Random as 123456792.
			float a = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float b = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float f = LuaFramework.Util.Random(a, b);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Uid(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckString raises a Lua error when argument 1 cannot be read as a string, so
			// Util.Uid never sees a missing argument.
			string name = LuaInterface.ToLua.CheckString(L, 1);
			string s = LuaFramework.Util.Uid(name);
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GUID(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string s = LuaFramework.Util.GUID();
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTimeString(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string s = LuaFramework.Util.GetTimeString();
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Child(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// CheckTypes checks the two values starting at stack index 1 against Transform and
			// then string. Only when both match are they converted without further checks.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform go = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string name = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Child(go, name);
				// The result is pushed as a GameObject userdata, or as whatever ToLua pushes for a
				// null result if Util.Child finds nothing.
				LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				string name = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Child(go, name);
				LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				return 1;
			}
			else
			{
				// Reached for any other count or type mix, for example a single argument or a
				// number in place of the name.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Child");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Peer(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The Transform form is tried first. A call only falls through to the GameObject form
			// when argument 1 is not a Transform.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform prefab = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string name = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(prefab, name);
				LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject prefab = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				string name = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(prefab, name);
				LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				return 1;
			}
			else
			{
				// Any call that matches neither two-argument form ends here with a Lua error
				// naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Peer");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Enable(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Renderer, bool>(L, 1))
			{
				UnityEngine.Renderer behaviour = (UnityEngine.Renderer)LuaInterface.ToLua.ToObject(L, 1);
				// lua_toboolean is safe to use without further checks because CheckTypes already
				// confirmed argument 2 is a boolean.
				bool value = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				LuaFramework.Util.Enable(behaviour, value);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Behaviour, bool>(L, 1))
			{
				UnityEngine.Behaviour behaviour = (UnityEngine.Behaviour)LuaInterface.ToLua.ToObject(L, 1);
				bool value = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				LuaFramework.Util.Enable(behaviour, value);
				return 0;
			}
			else
			{
				// Any other component type, such as a bare Transform, or a non-boolean flag raises
				// this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Enable");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int md5(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 1);
			string s = LuaFramework.Util.md5(source);
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int md5file(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string file = LuaInterface.ToLua.CheckString(L, 1);
			string s = LuaFramework.Util.md5file(file);
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HaveDirectory(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			bool b = LuaFramework.Util.HaveDirectory(path);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteDirectory(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// luaL_checkboolean demands a real boolean. Passing nil or 0 raises a Lua error rather
			// than being read as false.
			bool subDir = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.Util.DeleteDirectory(path, subDir);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateDirectory(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.CreateDirectory(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.DeleteFile(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearChild(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<Transform> raises a Lua error for a value of the wrong type, so a
			// GameObject must be passed as its transform.
			UnityEngine.Transform go = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			LuaFramework.Util.ClearChild(go);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearMemory(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.ClearMemory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRelativePath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string s = LuaFramework.Util.GetRelativePath();
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFileText(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			string fileText = LuaFramework.Util.GetFileText(path);
			LuaInterface.LuaDLL.lua_pushstring(L, fileText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RenderTextureToTexture2D(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RenderTexture renderTextrue = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckObject<UnityEngine.RenderTexture>(L, 1);
			// Rect is a value type, so it is read through StackTraits<Rect>.Check instead of as a
			// C# object reference.
			UnityEngine.Rect rect = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			UnityEngine.Texture2D o = LuaFramework.Util.RenderTextureToTexture2D(renderTextrue, rect);
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteBytes(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string file = LuaInterface.ToLua.CheckString(L, 1);
			// CheckByteBuffer turns argument 2 into a C# byte array before the write.
			byte[] bytes = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			LuaFramework.Util.WriteBytes(file, bytes);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveRenderTexture(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.RenderTexture renderTexture = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			LuaFramework.Util.SaveRenderTexture(path, renderTexture);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveTexture2D(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			LuaFramework.Util.SaveTexture2D(path, texture);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMobile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool b = LuaFramework.Util.IsMobile();
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsAndroid(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool b = LuaFramework.Util.IsAndroid();
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsIOS(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool b = LuaFramework.Util.IsIOS();
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsEditor(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool b = LuaFramework.Util.IsEditor();
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AppContentPath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string s = LuaFramework.Util.AppContentPath();
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Log(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.Log(str);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogWarning(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogWarning(message);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogError(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogError(message);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckRuntimeFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int i = LuaFramework.Util.CheckRuntimeFile();
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			string module = LuaInterface.ToLua.CheckString(L, 1);
			string func = LuaInterface.ToLua.CheckString(L, 2);
			// The extra arguments start at stack index 3, and there are count - 2 of them.
			// CallMethod("m", "f", 1, 2) gives count 4 and a two-element args array. With only
			// module and func, args is empty.
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			object[] results = LuaFramework.Util.CallMethod(module, func, args);
			// The whole result array is pushed as one Lua value, so Lua always receives a single
			// return value here, not one per result.
			LuaInterface.ToLua.Push(L, (Array)results);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckEnvironment(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool b = LuaFramework.Util.CheckEnvironment();
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearAllEvents(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object target = LuaInterface.ToLua.ToVarObject(L, 1);
			LuaFramework.Util.ClearAllEvents(target);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearEvents(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			object target = LuaInterface.ToLua.ToVarObject(L, 1);
			string eventName = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.ClearEvents(target, eventName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SendEventMap(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string eventName = LuaInterface.ToLua.CheckString(L, 1);
			// CheckLuaTable rejects a non-table argument. Util receives a LuaTable wrapper over
			// the table, not a C# collection.
			LuaInterface.LuaTable parameters = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaFramework.Util.SendEventMap(eventName, parameters);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SendCanShowInterstitialAd(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool canShow = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			LuaFramework.Util.SendCanShowInterstitialAd(canShow);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDefaultFont(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.Font o = LuaFramework.Util.GetDefaultFont();
			LuaInterface.ToLua.PushSealed<UnityEngine.Font>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DataPath(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.DataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
