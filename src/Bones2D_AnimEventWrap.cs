/*
 * Registers Bones2D.AnimEvent with Lua as a System.Object class with only __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Bones2D_AnimEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Bones2D.AnimEvent), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
