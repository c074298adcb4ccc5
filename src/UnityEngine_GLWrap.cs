/*
 * Registers GL as a Lua static library with no members.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_GLWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GL");
		L.EndStaticLibs();
	}
}
