/*
 * Registers DOTween's TweenParams for Lua as a plain System.Object subclass with only __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_TweenParamsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.TweenParams), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
