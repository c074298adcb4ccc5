/*
 * Registers the CSV type with Lua as a class under System.Object, offering only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CSVWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CSV), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
