/*
 * Registers DragonBones.UnityTextureAtlasData with Lua as a subclass of TextureAtlasData, so it
 * inherits that wrapper's registration, plus tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DragonBones_UnityTextureAtlasDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DragonBones.UnityTextureAtlasData), typeof(global::DragonBones.TextureAtlasData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
