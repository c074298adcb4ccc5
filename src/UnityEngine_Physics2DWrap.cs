/*
 * Registers Physics2D as a Lua static library with no members.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_Physics2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Physics2D");
		L.EndStaticLibs();
	}
}
