/*
 * Registers RectTransformUtility as a Lua static library with no members.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RectTransformUtility");
		L.EndStaticLibs();
	}
}
