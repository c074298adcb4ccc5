/*
 * Registers ParticleSystem.MinMaxGradient for Lua with only a tostring metamethod.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_ParticleSystem_MinMaxGradientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MinMaxGradient), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
