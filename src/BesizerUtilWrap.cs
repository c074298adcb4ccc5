/*
 * Registers BesizerUtil with Lua as a System.Object class whose only entry is __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BesizerUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BesizerUtil), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
