/*
 * Registers UnityEngine.AsyncOperation with Lua, under System.Object, giving it only a __tostring
 * function.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
