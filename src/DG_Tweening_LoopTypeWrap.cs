/*
 * Registers the DG.Tweening.LoopType enum with Lua. Restart, Yoyo and Incremental become read-only
 * fields backed by getters, and IntToEnum converts a number. CheckType and Push become the enum's
 * static TypeTraits and StackTraits hooks.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_LoopTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.LoopType));
		L.RegVar("Restart", get_Restart, null);
		L.RegVar("Yoyo", get_Yoyo, null);
		L.RegVar("Incremental", get_Incremental, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.LoopType>.Check = CheckType;
		StackTraits<DG.Tweening.LoopType>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.LoopType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.LoopType), L, pos);
	}

	/// <summary>
	/// Each getter ignores the Lua stack, pushes one fixed LoopType member and returns 1 as the
	/// count of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Restart(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.LoopType.Restart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Yoyo(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.LoopType.Yoyo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Incremental(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.LoopType.Incremental);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A non-numeric argument reads as 0 and a fraction is truncated, so 1.9 becomes 1.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.LoopType o = (DG.Tweening.LoopType)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
