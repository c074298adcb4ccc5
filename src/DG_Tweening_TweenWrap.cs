/*
 * Exposes DOTween's Tween to Lua as a class derived from ABSSequentiable, with four chainable
 * settings methods plus __tostring. Each bound function reads the tween from Lua stack slot 1,
 * calls the matching TweenSettingsExtensions method, and pushes the returned tween back so Lua
 * calls can be chained. Argument mismatches raise a Lua error through luaL_throw, and any managed
 * exception is handed to toluaL_exception instead of crossing the native call boundary.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_TweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tween), typeof(DG.Tweening.Core.ABSSequentiable));
		L.RegFunction("SetEase", SetEase);
		L.RegFunction("SetLoops", SetLoops);
		L.RegFunction("OnComplete", OnComplete);
		L.RegFunction("OnUpdate", OnUpdate);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEase(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by the value at slot 2: an Ease enum value is tried first,
			// then a Lua function usable as EaseFunction. The count of 2 includes the tween
			// itself.
			if (count == 2 && TypeChecker.CheckTypes<DG.Tweening.Ease>(L, 2))
			{
				DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
				DG.Tweening.Ease arg0 = (DG.Tweening.Ease)ToLua.ToObject(L, 2);
				ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.SetEase(obj, arg0));
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<DG.Tweening.EaseFunction>(L, 2))
			{
				DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
				DG.Tweening.EaseFunction arg0 = (DG.Tweening.EaseFunction)ToLua.CheckDelegate<DG.Tweening.EaseFunction>(L, 2);
				ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.SetEase(obj, arg0));
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.Tween.SetEase");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLoops(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count includes the tween, so tween:SetLoops(3) arrives as count 2 and calls
			// SetLoops(tween, 3), while tween:SetLoops(3, loopType) arrives as count 3 and also
			// passes a LoopType.
			if (count == 2)
			{
				DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
				// The int cast truncates the Lua number toward zero, so 2.9 becomes 2 loops.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.SetLoops(obj, arg0));
				return 1;
			}
			else if (count == 3)
			{
				DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				DG.Tweening.LoopType arg1 = (DG.Tweening.LoopType)ToLua.CheckObject(L, 3, typeof(DG.Tweening.LoopType));
				ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.SetLoops(obj, arg0, arg1));
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.Tween.SetLoops");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnComplete(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the tween and a Lua function that is wrapped
			// as a TweenCallback.
			ToLua.CheckArgsCount(L, 2);
			DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
			DG.Tweening.TweenCallback arg0 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 2);
			ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.OnComplete(obj, arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DG.Tweening.Tween obj = (DG.Tweening.Tween)ToLua.CheckObject<DG.Tweening.Tween>(L, 1);
			DG.Tweening.TweenCallback arg0 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 2);
			ToLua.PushObject(L, DG.Tweening.TweenSettingsExtensions.OnUpdate(obj, arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
