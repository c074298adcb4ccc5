/*
 * Registers the Spine.Unity.SpineSlot attribute in Lua, based on SpineAttributeBase, offering only
 * string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Spine_Unity_SpineSlotWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SpineSlot), typeof(Spine.Unity.SpineAttributeBase));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
