/*
 * Makes Spine.AtlasPage visible to Lua as an opaque class offering only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Spine_AtlasPageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AtlasPage), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
