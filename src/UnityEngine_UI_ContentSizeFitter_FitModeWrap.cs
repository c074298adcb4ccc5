/*
 * Exposes the FitMode enum of ContentSizeFitter to Lua with an IntToEnum converter and installs
 * the per-type check and push hooks for FitMode values.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_UI_ContentSizeFitter_FitModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ContentSizeFitter.FitMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.ContentSizeFitter.FitMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.ContentSizeFitter.FitMode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.UI.ContentSizeFitter.FitMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Delegates the type test at position pos to CheckEnumType for FitMode.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.ContentSizeFitter.FitMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated, so 2.8 gives 2; a non-number gives 0 and
		// out-of-range ints still cast.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.ContentSizeFitter.FitMode o = (UnityEngine.UI.ContentSizeFitter.FitMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
