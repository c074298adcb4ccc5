/*
 * Registers DG.Tweening.AutoPlay as a Lua enum with an IntToEnum converter. It then installs this
 * file's check and push methods as the static per-type hooks for that enum.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_AutoPlayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.AutoPlay));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.AutoPlay>.Check = CheckType;
		StackTraits<DG.Tweening.AutoPlay>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.AutoPlay arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.AutoPlay), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the cast truncates a fraction, so
		// 2.9 becomes 2.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.AutoPlay o = (DG.Tweening.AutoPlay)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
