/*
 * Exposes the Painter.PaintType enum to Lua: Register opens an enum scope, binds one getter per
 * value plus IntToEnum, then installs this type's check and push hooks. Each getter pushes its
 * value boxed as Enum and returns 1, the number of results handed back to Lua.
 */
using System;
using LuaInterface;

public class Painter_PaintTypeWrap
{
	public Painter_PaintTypeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Painter.PaintType));
		// A null setter leaves no write path for these names.
		L.RegVar("Scribble", get_Scribble, null);
		L.RegVar("ScribbleOverlay", get_ScribbleOverlay, null);
		L.RegVar("DrawLine", get_DrawLine, null);
		L.RegVar("DrawColorfulLine", get_DrawColorfulLine, null);
		L.RegVar("None", get_None, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua code check and push PaintType values through this wrapper.
		TypeTraits<Painter.PaintType>.Check = CheckType;
		StackTraits<Painter.PaintType>.Push = Push;
	}

	private static void Push(IntPtr L, Painter.PaintType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Painter.PaintType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scribble(IntPtr L)
	{
		ToLua.Push(L, (Enum)Painter.PaintType.Scribble);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScribbleOverlay(IntPtr L)
	{
		ToLua.Push(L, (Enum)Painter.PaintType.ScribbleOverlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DrawLine(IntPtr L)
	{
		ToLua.Push(L, (Enum)Painter.PaintType.DrawLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DrawColorfulLine(IntPtr L)
	{
		ToLua.Push(L, (Enum)Painter.PaintType.DrawColorfulLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, (Enum)Painter.PaintType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a double and truncated, so 2.7 becomes 2.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so a number with no named member still yields a value.
		Painter.PaintType pt = (Painter.PaintType)i;
		ToLua.Push(L, (Enum)pt);
		return 1;
	}
}
