/*
 * Registers DragonBones.UnitySlot with Lua as a subclass of Slot, exposing only the shared
 * tostring metamethod.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_UnitySlotWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.UnitySlot), typeof(global::DragonBones.Slot));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
