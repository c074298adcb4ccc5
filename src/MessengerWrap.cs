/*
 * Registers Messenger in Lua as a plain object class with only __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MessengerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Messenger), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
