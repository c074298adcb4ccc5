/*
 * Registers TweenerCore<Quaternion, Vector3, QuaternionOptions> with Lua under Tweener, named by
 * the flat string passed to BeginClass, and adds only a string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_Core_TweenerCore_UnityEngine_Quaternion_UnityEngine_Vector3_DG_Tweening_Plugins_Options_QuaternionOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Vector3, DG.Tweening.Plugins.Options.QuaternionOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_UnityEngine_Quaternion_UnityEngine_Vector3_DG_Tweening_Plugins_Options_QuaternionOptions");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
