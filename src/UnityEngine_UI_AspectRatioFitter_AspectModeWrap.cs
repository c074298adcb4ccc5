/*
 * Exposes the AspectMode enum to Lua with an IntToEnum converter, then sets the shared TypeTraits
 * and StackTraits hooks so generic marshalling can check and push AspectMode values.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_UI_AspectRatioFitter_AspectModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.AspectRatioFitter.AspectMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.AspectRatioFitter.AspectMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.AspectRatioFitter.AspectMode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.UI.AspectRatioFitter.AspectMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Argument checks at position pos are delegated to CheckEnumType with this enum's type.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.AspectRatioFitter.AspectMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double that the cast truncates, so 2.5 becomes 2 and a non-number
		// 0; unmatched values still cast.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.AspectRatioFitter.AspectMode o = (UnityEngine.UI.AspectRatioFitter.AspectMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
