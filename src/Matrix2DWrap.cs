/*
 * Registers Matrix2D in Lua as a plain object class with only __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Matrix2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Matrix2D), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
