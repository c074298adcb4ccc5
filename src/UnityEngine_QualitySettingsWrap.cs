/*
 * Registers QualitySettings as a Lua static library with no members.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("QualitySettings");
		L.EndStaticLibs();
	}
}
