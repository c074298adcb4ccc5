/*
 * Exposes the RuntimePlatform enum to Lua with read-only Android and IPhonePlayer fields and an
 * IntToEnum converter, then installs its check and push routines in TypeTraits and StackTraits for
 * generic marshalling.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
		// A null setter makes the field read-only in Lua; only these two platforms get named
		// fields.
		L.RegVar("Android", get_Android, null);
		L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.RuntimePlatform>.Check = CheckType;
		StackTraits<UnityEngine.RuntimePlatform>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.RuntimePlatform arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RuntimePlatform), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Android(IntPtr L)
	{
		// The value is boxed as Enum so it is pushed as an enum object, not a plain number.
		ToLua.Push(L, (Enum)UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IPhonePlayer(IntPtr L)
	{
		ToLua.Push(L, (Enum)UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double is truncated, so 11.7 becomes 11; a non-number gives 0, and any int is cast
		// without a membership check.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
