/*
 * Registers DragonBones.Bone with Lua as a subclass of TransformObject, adding only a tostring
 * metamethod.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_BoneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.Bone), typeof(global::DragonBones.TransformObject));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
