/*
 * Registers AnimatorClipInfo for Lua with only a tostring hook and no equality hook.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_AnimatorClipInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorClipInfo), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
