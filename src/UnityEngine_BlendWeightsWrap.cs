/*
 * Maps BlendWeights into Lua as an enum with an IntToEnum converter, and installs push and check
 * hooks so generic marshalling uses the helpers below.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.BlendWeights));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.BlendWeights>.Check = CheckType;
		StackTraits<UnityEngine.BlendWeights>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.BlendWeights arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.BlendWeights), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A non-numeric argument reads as 0 through lua_tonumber; the cast keeps any int, even one
		// that names no member.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.BlendWeights o = (UnityEngine.BlendWeights)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
