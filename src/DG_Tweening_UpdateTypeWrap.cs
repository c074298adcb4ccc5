/*
 * Publishes DOTween's UpdateType enum to Lua as read-only fields Normal, Late, Fixed and Manual
 * plus an IntToEnum converter. It then installs this enum's check and push hooks in TypeTraits and
 * StackTraits, so generic marshalling of UpdateType goes through them.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_UpdateTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.UpdateType));
		// A null setter makes each field read-only from Lua, and the getter pushes the boxed enum
		// value.
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("Late", get_Late, null);
		L.RegVar("Fixed", get_Fixed, null);
		L.RegVar("Manual", get_Manual, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.UpdateType>.Check = CheckType;
		StackTraits<DG.Tweening.UpdateType>.Push = Push;
	}

	private static void Push(IntPtr L, DG.Tweening.UpdateType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.UpdateType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.UpdateType.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Late(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.UpdateType.Late);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Fixed(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.UpdateType.Fixed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Manual(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.UpdateType.Manual);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the cast does not validate. Any integer
		// therefore becomes an UpdateType, even one that matches no named member.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.UpdateType o = (DG.Tweening.UpdateType)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
