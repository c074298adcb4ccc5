/*
 * Exposes DOVirtual.Float to Lua. It takes a start value, an end value, a duration and a Lua
 * function that receives each tweened float, and returns the Tweener.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_DOVirtualWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOVirtual), typeof(System.Object));
		L.RegFunction("Float", Float);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Float(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The fourth argument must convert to TweenCallback<float>, and each update of the
			// tween calls it with the current value.
			DG.Tweening.TweenCallback<float> arg3 = (DG.Tweening.TweenCallback<float>)ToLua.CheckDelegate<DG.Tweening.TweenCallback<float>>(L, 4);
			DG.Tweening.Tweener o = DG.Tweening.DOVirtual.Float(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
