/*
 * Registers RaycastHit2D for Lua with only a tostring metamethod added.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_RaycastHit2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RaycastHit2D), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
