/*
 * Exposes DOTween.To to Lua. The call takes a getter function, a setter function, an end value and
 * a duration, and returns the new Tweener to Lua as an object.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTween), typeof(System.Object));
		L.RegFunction("To", To);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int To(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Both Lua functions are wrapped as DOTween delegates, and the delegate check rejects
			// an argument of the wrong kind.
			DG.Tweening.Core.DOGetter<float> arg0 = (DG.Tweening.Core.DOGetter<float>)ToLua.CheckDelegate<DG.Tweening.Core.DOGetter<float>>(L, 1);
			DG.Tweening.Core.DOSetter<float> arg1 = (DG.Tweening.Core.DOSetter<float>)ToLua.CheckDelegate<DG.Tweening.Core.DOSetter<float>>(L, 2);
			// luaL_checknumber raises a Lua error for a non-number, and the double it returns is
			// narrowed to float.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			DG.Tweening.Tweener o = DG.Tweening.DOTween.To(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
