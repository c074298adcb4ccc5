/*
 * Registers DG.Tweening.RotateMode with Lua as an enum reachable only through IntToEnum, and sets
 * its static check and push hooks.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_RotateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.RotateMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.RotateMode>.Check = CheckType;
		StackTraits<DG.Tweening.RotateMode>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.RotateMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.RotateMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Truncates toward zero, so -0.5 becomes 0, and an argument that Lua cannot read as a
		// number also gives 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.RotateMode o = (DG.Tweening.RotateMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
