/*
 * Registers DragonBones.BaseObject with Lua over System.Object; most other wrapped DragonBones
 * types name it as base.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_BaseObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.BaseObject), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
