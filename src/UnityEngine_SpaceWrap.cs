/*
 * Exposes the Space enum to Lua as an enum table with an IntToEnum converter, then installs the
 * check and push hooks used when Space values cross between C# and Lua.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Space));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.Space>.Check = CheckType;
		StackTraits<UnityEngine.Space>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.Space arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Space), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated by the cast, so 1.9 gives 1 and a non-number
		// gives 0; any int is accepted, even one matching no Space member.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Space o = (UnityEngine.Space)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
