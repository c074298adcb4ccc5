/*
 * Exposes the RenderTextureFormat enum to Lua with IntToEnum, and stores its check and push
 * routines where generic ToLua code looks them up by type.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderTextureFormat));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.RenderTextureFormat>.Check = CheckType;
		StackTraits<UnityEngine.RenderTextureFormat>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.RenderTextureFormat arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderTextureFormat), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int, so 2.9 becomes 2; a non-number reads as 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, whether or not it names a format.
		UnityEngine.RenderTextureFormat o = (UnityEngine.RenderTextureFormat)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
