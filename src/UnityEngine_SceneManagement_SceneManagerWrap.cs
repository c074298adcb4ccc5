/*
 * Registers SceneManager as a Lua static library with no members.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SceneManager");
		L.EndStaticLibs();
	}
}
