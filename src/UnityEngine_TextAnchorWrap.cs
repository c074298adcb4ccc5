/*
 * Exposes the TextAnchor enum to Lua with an IntToEnum converter and installs the per-type check
 * and push hooks for TextAnchor.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAnchor));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.TextAnchor>.Check = CheckType;
		StackTraits<UnityEngine.TextAnchor>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.TextAnchor arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// The type test is delegated to CheckEnumType with this enum's runtime type.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TextAnchor), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The number is truncated toward zero before the enum cast, so 3.7 becomes the member
		// whose value is 3.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.TextAnchor o = (UnityEngine.TextAnchor)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
