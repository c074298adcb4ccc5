/*
 * Exposes the KeyCode enum to Lua with an IntToEnum converter, and installs its check and push
 * routines in TypeTraits and StackTraits for generic marshalling.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.KeyCode>.Check = CheckType;
		StackTraits<UnityEngine.KeyCode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.KeyCode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.KeyCode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, truncated by the cast, so 65.9 becomes 65; a non-number
		// reads as 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted, whether or not a named member has that value.
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
