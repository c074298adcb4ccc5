/*
 * Exposes the ScaleMode enum of CanvasScaler to Lua with an IntToEnum converter and installs the
 * per-type check and push hooks for ScaleMode values.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_UI_CanvasScaler_ScaleModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.CanvasScaler.ScaleMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.CanvasScaler.ScaleMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.CanvasScaler.ScaleMode>.Push = Push;
	}

	private static void Push(IntPtr L, UnityEngine.UI.CanvasScaler.ScaleMode arg)
	{
		// The value is boxed as Enum and pushed through the general enum overload.
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.CanvasScaler.ScaleMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double is truncated before the enum cast, so 1.2 gives the member whose value is 1;
		// a non-number gives 0.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.CanvasScaler.ScaleMode o = (UnityEngine.UI.CanvasScaler.ScaleMode)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
