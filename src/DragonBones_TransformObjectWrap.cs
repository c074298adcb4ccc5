/*
 * Registers DragonBones.TransformObject with Lua over BaseObject; the Bone wrapper uses it as its
 * base class.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_TransformObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.TransformObject), typeof(global::DragonBones.BaseObject));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
