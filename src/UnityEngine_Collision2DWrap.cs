/*
 * Exposes Collision2D to Lua under System.Object with only a tostring hook, no __eq.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_Collision2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Collision2D), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
