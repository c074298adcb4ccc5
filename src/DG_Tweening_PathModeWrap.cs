/*
 * Registers DG.Tweening.PathMode with Lua as an enum with no named fields, only IntToEnum, and
 * installs its type check and push as static hooks.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_PathModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.PathMode>.Check = CheckType;
		StackTraits<DG.Tweening.PathMode>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.PathMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 for a value it cannot convert, so a bad argument gives
		// (PathMode)0 instead of an error.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathMode o = (DG.Tweening.PathMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
