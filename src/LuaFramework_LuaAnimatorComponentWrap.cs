/*
 * Exposes LuaFramework.LuaAnimatorComponent to Lua as a subclass of the bound LuaComponent. It
 * adds only an __eq hook, which compares two instances with Unity object equality, and a tostring
 * hook.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaAnimatorComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaAnimatorComponent), typeof(LuaFramework.LuaComponent), null);
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaAnimatorComponentWrap.op_Equality));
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
			// Casting both operands to UnityEngine.Object makes == use Unity's overloaded equality
			// rather than plain reference comparison; a non-Unity argument throws
			// InvalidCastException.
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
