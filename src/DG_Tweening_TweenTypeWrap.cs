/*
 * Registers DOTween's TweenType enum for Lua with just an IntToEnum converter, then hooks this
 * enum's check and boxed push into TypeTraits and StackTraits.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_TweenTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.TweenType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.TweenType>.Check = CheckType;
		StackTraits<DG.Tweening.TweenType>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.TweenType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.TweenType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated toward zero before the enum cast, so 1.7 becomes 1, and the
		// cast does not check for a named member.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.TweenType o = (DG.Tweening.TweenType)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
