/*
 * Exposes LuaFramework.LuaCollision3DComponent to Lua as a subclass of the bound LuaComponent. It
 * adds only an __eq hook that compares instances with Unity object equality, plus a tostring hook.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaCollision3DComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaCollision3DComponent), typeof(LuaFramework.LuaComponent), null);
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaCollision3DComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are cast to UnityEngine.Object so that Unity's overloaded == decides
			// equality; a non-Unity argument throws and is reported as a Lua error.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}
}
