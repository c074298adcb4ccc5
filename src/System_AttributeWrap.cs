/*
 * Makes System.Attribute visible to Lua as an opaque class offering only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class System_AttributeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Attribute), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
