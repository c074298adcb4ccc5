/*
 * Registers DragonBones.UnityFactory with Lua as a subclass of BaseFactory, exposing only the
 * shared tostring metamethod.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_UnityFactoryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.UnityFactory), typeof(global::DragonBones.BaseFactory));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
