/*
 * Registers MathUtil with a ToLua state so Lua scripts can construct it and call its two rectangle
 * routines. Register must run first, because it binds New, Intersect, FlipNegative and __tostring
 * to the class table. Each callback reads Rect arguments from the Lua stack, calls MathUtil,
 * pushes the results and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class MathUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MathUtil), typeof(object), null);
		L.RegFunction("Intersect", (LuaCSFunction)Intersect);
		L.RegFunction("FlipNegative", (LuaCSFunction)FlipNegative);
		L.RegFunction("New", (LuaCSFunction)_CreateMathUtil);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMathUtil(IntPtr L)
	{
		int count = default(int);
		try
		{
			// New takes no arguments, and any other argument count raises a Lua error instead of
			// constructing.
			count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				MathUtil o = new MathUtil();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MathUtil.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Intersect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rect a = StackTraits<UnityEngine.Rect>.Check(L, 1);
			UnityEngine.Rect b = StackTraits<UnityEngine.Rect>.Check(L, 2);
			// Both rects go by ref and may be changed, so both are pushed back after the boolean,
			// which gives Lua three return values.
			bool o = MathUtil.Intersect(ref a, ref b);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushValue(L, a);
			ToLua.PushValue(L, b);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FlipNegative(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 1);
			// The rect is passed by ref, so the value pushed back is the one after
			// MathUtil.FlipNegative has run.
			MathUtil.FlipNegative(ref rect);
			ToLua.PushValue(L, rect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
