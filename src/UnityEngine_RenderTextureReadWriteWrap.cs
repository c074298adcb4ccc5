/*
 * Exposes the RenderTextureReadWrite enum to Lua with IntToEnum, and installs its type check and
 * push routines in TypeTraits and StackTraits.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_RenderTextureReadWriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderTextureReadWrite));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.RenderTextureReadWrite>.Check = CheckType;
		StackTraits<UnityEngine.RenderTextureReadWrite>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.RenderTextureReadWrite arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderTextureReadWrite), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, cut to int here, so 1.5 becomes 1; a non-number gives 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RenderTextureReadWrite o = (UnityEngine.RenderTextureReadWrite)i;
		ToLua.Push(L, (Enum)o);
		// One result, the boxed enum, is returned.
		return 1;
	}
}
