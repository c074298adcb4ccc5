/*
 * Registers LuaFramework.LuaUGUIComponent in Lua as a subclass of the LuaComponent binding, with
 * only __eq and __tostring added.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LuaFramework_LuaUGUIComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaUGUIComponent), typeof(LuaFramework.LuaComponent));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaUGUIComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is Unity's == overload, not reference identity, so a destroyed object and null
			// compare equal. A non-Unity operand fails in the cast above and becomes a Lua error.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
