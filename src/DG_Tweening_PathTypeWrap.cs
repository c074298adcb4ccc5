/*
 * Registers DG.Tweening.PathType with Lua. No member is bound by name, so Lua builds values
 * through IntToEnum, and this file's CheckType and Push are stored as the type's static hooks.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.PathType>.Check = CheckType;
		StackTraits<DG.Tweening.PathType>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.PathType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathType o = (DG.Tweening.PathType)i;
		// The boxed enum is the single result, which is why the method returns 1 below.
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
