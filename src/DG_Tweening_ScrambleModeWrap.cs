/*
 * Registers DG.Tweening.ScrambleMode with Lua as an enum offering IntToEnum, and stores its check
 * and push methods as static per-type hooks.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_ScrambleModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.ScrambleMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.ScrambleMode>.Check = CheckType;
		StackTraits<DG.Tweening.ScrambleMode>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.ScrambleMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.ScrambleMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int converts, so a number that matches no ScrambleMode member still comes back as a
		// value of that type.
		DG.Tweening.ScrambleMode o = (DG.Tweening.ScrambleMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
