/*
 * Exposes the ResizePainterQuad MonoBehaviour to Lua with only an __eq operator and the shared
 * tostring formatter, and no fields or methods of its own.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ResizePainterQuadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResizePainterQuad), typeof(MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ResizePainterQuadWrap.op_Equality));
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
			// UnityEngine.Object's == operator is used, so a destroyed object compares equal to
			// nil.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
