/*
 * Publishes DG.Tweening.AxisConstraint to Lua as an enum that has only an IntToEnum function. It
 * stores CheckType and Push in TypeTraits and StackTraits for the type.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_AxisConstraintWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.AxisConstraint));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.AxisConstraint>.Check = CheckType;
		StackTraits<DG.Tweening.AxisConstraint>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.AxisConstraint arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.AxisConstraint), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// Casting an integer that matches no member gives an unnamed enum value rather than an
		// error.
		DG.Tweening.AxisConstraint o = (DG.Tweening.AxisConstraint)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
