/*
 * Exposes the LoadSceneMode enum to Lua with a read-only Single field and IntToEnum, and stores
 * its check and push routines in TypeTraits and StackTraits.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.SceneManagement.LoadSceneMode));
		// With a null setter, Lua can read Single but not assign it; no other member gets a named
		// field.
		L.RegVar("Single", get_Single, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.SceneManagement.LoadSceneMode>.Check = CheckType;
		StackTraits<UnityEngine.SceneManagement.LoadSceneMode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.SceneManagement.LoadSceneMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SceneManagement.LoadSceneMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Single(IntPtr L)
	{
		// Boxing as Enum pushes an enum object and returns one result.
		ToLua.Push(L, (Enum)UnityEngine.SceneManagement.LoadSceneMode.Single);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int, so 0.9 becomes 0; a non-number also gives 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted, whether or not a mode has that value.
		UnityEngine.SceneManagement.LoadSceneMode o = (UnityEngine.SceneManagement.LoadSceneMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
