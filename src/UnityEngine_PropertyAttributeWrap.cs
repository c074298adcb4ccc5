/*
 * Registers PropertyAttribute for Lua under System.Attribute, with only tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_PropertyAttributeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.PropertyAttribute), typeof(System.Attribute));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
