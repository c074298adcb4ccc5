/*
 * Exposes the CameraClearFlags enum to Lua with an IntToEnum converter, and hooks its push and
 * type-check paths to the two helpers below.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.CameraClearFlags));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.CameraClearFlags>.Check = CheckType;
		StackTraits<UnityEngine.CameraClearFlags>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.CameraClearFlags arg)
	{
		// The cast to Enum selects ToLua.Push's Enum overload for the boxed value.
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.CameraClearFlags), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double is truncated toward zero, so 1.9 becomes 1.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.CameraClearFlags o = (UnityEngine.CameraClearFlags)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
