/*
 * Makes Spine.RegionAttachment visible to Lua, with Spine.Attachment as its base, offering only
 * string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Spine_RegionAttachmentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.RegionAttachment), typeof(Spine.Attachment));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
