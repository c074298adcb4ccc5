/*
 * Exposes the LightType enum to Lua with IntToEnum, and stores its type check and push routines in
 * TypeTraits and StackTraits.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.LightType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.LightType>.Check = CheckType;
		StackTraits<UnityEngine.LightType>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.LightType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.LightType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from Lua is truncated toward zero, so 1.8 becomes 1; a non-number reads as 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.LightType o = (UnityEngine.LightType)i;
		// The value is boxed as Enum before pushing, and one result is returned.
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
