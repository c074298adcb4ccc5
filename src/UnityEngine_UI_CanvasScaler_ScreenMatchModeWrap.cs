/*
 * Exposes the ScreenMatchMode enum of CanvasScaler to Lua with an IntToEnum converter, then
 * installs the check and push hooks that generic marshalling uses for ScreenMatchMode.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_UI_CanvasScaler_ScreenMatchModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.CanvasScaler.ScreenMatchMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.CanvasScaler.ScreenMatchMode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.UI.CanvasScaler.ScreenMatchMode arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// The check is delegated to CheckEnumType with this enum's runtime type.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Truncation happens here: lua_tonumber yields a double, so 0.9 becomes 0; any int is
		// accepted, even one no member defines.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.CanvasScaler.ScreenMatchMode o = (UnityEngine.UI.CanvasScaler.ScreenMatchMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
