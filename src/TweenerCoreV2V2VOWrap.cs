/*
 * Registers DOTween's Vector2 TweenerCore under the short Lua name TweenerCoreV2V2VO, with Tweener
 * as base and only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TweenerCoreV2V2VOWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.Options.VectorOptions>), typeof(DG.Tweening.Tweener), "TweenerCoreV2V2VO");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
