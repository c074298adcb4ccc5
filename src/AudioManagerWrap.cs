/// <summary>
/// Exposes the AudioManager component to Lua scripts through the LuaInterface binding layer.
/// Register must run against a LuaState to install a class table whose method names, metamethods
/// and property accessors point at the static callbacks below. Each callback reads its arguments
/// from the Lua stack, where index 1 holds the AudioManager receiver for instance members. It then
/// picks a C# overload by argument count and type, calls it, pushes any result and returns how many
/// values it pushed. Every callback here catches C# exceptions and hands them to toluaL_exception,
/// so they are reported as Lua errors instead of escaping into native Lua code.
/// </summary>
public class AudioManagerWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opens and EndClass closes. A property registered
	/// with a null setter can be read from Lua but not assigned.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is named as the base type, so this class table is registered as derived
		// from it rather than standing alone.
		L.BeginClass(typeof(AudioManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("PlaySoundEffect", PlaySoundEffect);
		L.RegFunction("StopSoundEffect", StopSoundEffect);
		L.RegFunction("PlayMusic", PlayMusic);
		L.RegFunction("StopMusicByGUID", StopMusicByGUID);
		L.RegFunction("StopMusicByPath", StopMusicByPath);
		L.RegFunction("GetMusicByGUID", GetMusicByGUID);
		L.RegFunction("GetMusicByPath", GetMusicByPath);
		L.RegFunction("PlayBgMusic", PlayBgMusic);
		L.RegFunction("StopBgMusic", StopBgMusic);
		L.RegFunction("StopAll", StopAll);
		// Binding __eq makes Lua's == on two AudioManager values run op_Equality below, which uses
		// Unity's object equality instead of comparing the Lua values themselves.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("loadPath", get_loadPath, set_loadPath);
		L.RegVar("searchPath", get_searchPath, set_searchPath);
		// Instance is static, so its getter ignores any receiver on the stack and has no setter.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("BgmAudioSource", get_BgmAudioSource, null);
		L.RegVar("volume", get_volume, set_volume);
		L.RegVar("bgMusicVolume", get_bgMusicVolume, set_bgMusicVolume);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code may invoke directly, which
	/// ahead-of-time compiled runtimes need for reverse calls from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlaySoundEffect(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a call like audio:PlaySoundEffect(clip) gives
			// count 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Branches are tried top to bottom and the first match wins; CheckTypes starts at
			// index 2 because index 1 is the receiver. For example, audio:PlaySoundEffect("click",
			// 0.5) gives count 3, fails the AudioClip-and-float test, matches string-and-float,
			// and calls PlaySoundEffect(string, float). Because types were already checked, the
			// branches read values with the non-checking ToString, ToObject and lua_tonumber.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.PlaySoundEffect(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				obj.PlaySoundEffect(arg0);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				obj.PlaySoundEffect(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				obj.PlaySoundEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, float, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				obj.PlaySoundEffect(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, float, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				obj.PlaySoundEffect(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.PlaySoundEffect(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached for counts with no overload, such as a call with no arguments after the
				// receiver, or a count of 2 to 4 whose types match none of the branches above.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlaySoundEffect");
			}
		}
		catch (System.Exception e)
		{
			// Turns the caught exception into a Lua error; the method does not return normally to
			// the Lua caller in this case.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopSoundEffect(System.IntPtr L)
	{
		try
		{
			// Requires exactly the receiver plus one argument; any other count fails before the
			// receiver is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopSoundEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayMusic(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// The string returned by the C# call is pushed as the single Lua result, which is
				// why these branches return 1.
				string o = obj.PlayMusic(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				string o = obj.PlayMusic(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				string o = obj.PlayMusic(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, float>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				string o = obj.PlayMusic(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, float, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				string o = obj.PlayMusic(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, float, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				string o = obj.PlayMusic(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, float, bool, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				string o = obj.PlayMusic(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, float, bool, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				string o = obj.PlayMusic(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if(count == 6)
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				string o = obj.PlayMusic(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// Reached when no branch above matched, for example an AudioClip passed with three
				// flags, which has no overload here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlayMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopMusicByGUID(System.IntPtr L)
	{
		try
		{
			// Same shape as StopSoundEffect: exactly one string argument after the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopMusicByGUID(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopMusicByPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopMusicByPath(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMusicByGUID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// PushSealed is used because AudioSource is a sealed Unity type, so the pushed value's
			// class is known without a runtime type lookup.
			UnityEngine.AudioSource o = obj.GetMusicByGUID(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMusicByPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AudioSource o = obj.GetMusicByPath(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgMusic(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Tried in order: a string or an AudioClip alone, then either one followed by a flag.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.PlayBgMusic(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				obj.PlayBgMusic(arg0);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AudioClip, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				// lua_toboolean here is safe to use without a check because CheckTypes already
				// confirmed a boolean at index 3.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.PlayBgMusic(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.PlayBgMusic(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayBgMusic(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlayBgMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgMusic(System.IntPtr L)
	{
		try
		{
			// StopBgMusic takes no Lua arguments, so the only stack value allowed is the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
			obj.StopBgMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopAll(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One stack value means just the receiver, calling the no-argument StopAll; two means
			// the receiver plus a flag that must be a boolean.
			if (count == 1)
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				obj.StopAll();
				return 0;
			}
			else if (count == 2)
			{
				AudioManager obj = (AudioManager)LuaInterface.ToLua.CheckObject<AudioManager>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.StopAll(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.StopAll");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Both operands are read with ToObject, so a nil on either side becomes a C# null.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so comparing a
			// destroyed AudioManager with nil returns true in Lua.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadPath(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception and
		// report a nil receiver as an index error in Lua terms.
		object o = null;

		try
		{
			// The receiver is read without a type check; a non-AudioManager value fails the cast
			// and a nil one fails at the field access, and both reach the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			AudioManager.LoadPath ret = obj.loadPath;
			// LoadPath is pushed with the general Push overload that matches its type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_searchPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			string ret = obj.searchPath;
			// The field's string value is pushed as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index searchPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is read on each access, so Lua always sees the current static value rather
			// than a copy taken at registration.
			LuaInterface.ToLua.Push(L, AudioManager.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BgmAudioSource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			UnityEngine.AudioSource ret = obj.BgmAudioSource;
			// Pushed the same way as the AudioSource returned by GetMusicByGUID.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BgmAudioSource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_volume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			float ret = obj.volume;
			// The float widens to a Lua number, so reading back a value may show float rounding,
			// for example 0.1 stored earlier reads as about 0.100000001.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgMusicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			float ret = obj.bgMusicVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgMusicVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			// CheckObject checks that the new value is of the LoadPath type before it is assigned,
			// raising an error if it is not.
			AudioManager.LoadPath arg0 = (AudioManager.LoadPath)LuaInterface.ToLua.CheckObject(L, 2, typeof(AudioManager.LoadPath));
			obj.loadPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_searchPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			// A new path must be a Lua string or number; CheckString raises an error for other
			// values.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.searchPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index searchPath on a nil value");
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_volume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			// The Lua number is narrowed to float and stored without any range check in this
			// callback, so values such as 2 or -1 reach AudioManager.volume unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.volume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgMusicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			// Same conversion as set_volume: checked as a number, narrowed to float, assigned with
			// no clamping here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.bgMusicVolume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same nil-receiver message pattern as the other property accessors, naming
			// the property being set.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgMusicVolume on a nil value");
		}
	}
}
