/*
 * Registers DOTween's Vector3 TweenerCore under the short Lua name TweenerCoreV3V3VO, with Tweener
 * as base and only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TweenerCoreV3V3VOWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>), typeof(DG.Tweening.Tweener), "TweenerCoreV3V3VO");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
