/*
 * Publishes the DG.Tweening.Ease enum to Lua. Register opens an enum table and binds one read-only
 * field per listed Ease member, each backed by a getter that pushes that member as a boxed Enum.
 * It then adds an IntToEnum function and closes the table. Finally it stores this class's
 * CheckType and Push in TypeTraits and StackTraits for Ease, so tolua code that checks or pushes
 * an Ease after registration goes through them. The getters and IntToEnum each leave one value on
 * the Lua stack and report a count of 1.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static members, and the two hooks assigned in Register are the only state it touches.
/// </summary>
public class DG_Tweening_EaseWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so each RegVar and RegFunction between
		// them lands in the Ease table.
		L.BeginEnum(typeof(DG.Tweening.Ease));
		// Each RegVar pairs a Lua field name with a getter and passes null as the setter, so no
		// setter is bound for any member.
		L.RegVar("Unset", get_Unset, null);
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("InSine", get_InSine, null);
		L.RegVar("OutSine", get_OutSine, null);
		L.RegVar("InOutSine", get_InOutSine, null);
		L.RegVar("InQuad", get_InQuad, null);
		L.RegVar("OutQuad", get_OutQuad, null);
		L.RegVar("InOutQuad", get_InOutQuad, null);
		L.RegVar("InCubic", get_InCubic, null);
		L.RegVar("OutCubic", get_OutCubic, null);
		L.RegVar("InOutCubic", get_InOutCubic, null);
		L.RegVar("InQuart", get_InQuart, null);
		L.RegVar("OutQuart", get_OutQuart, null);
		L.RegVar("InOutQuart", get_InOutQuart, null);
		L.RegVar("InQuint", get_InQuint, null);
		L.RegVar("OutQuint", get_OutQuint, null);
		L.RegVar("InOutQuint", get_InOutQuint, null);
		L.RegVar("InExpo", get_InExpo, null);
		L.RegVar("OutExpo", get_OutExpo, null);
		L.RegVar("InOutExpo", get_InOutExpo, null);
		L.RegVar("InCirc", get_InCirc, null);
		L.RegVar("OutCirc", get_OutCirc, null);
		L.RegVar("InOutCirc", get_InOutCirc, null);
		L.RegVar("InElastic", get_InElastic, null);
		L.RegVar("OutElastic", get_OutElastic, null);
		L.RegVar("InOutElastic", get_InOutElastic, null);
		L.RegVar("InBack", get_InBack, null);
		L.RegVar("OutBack", get_OutBack, null);
		L.RegVar("InOutBack", get_InOutBack, null);
		L.RegVar("InBounce", get_InBounce, null);
		L.RegVar("OutBounce", get_OutBounce, null);
		L.RegVar("InOutBounce", get_InOutBounce, null);
		L.RegVar("Flash", get_Flash, null);
		L.RegVar("InFlash", get_InFlash, null);
		L.RegVar("OutFlash", get_OutFlash, null);
		L.RegVar("InOutFlash", get_InOutFlash, null);
		// The INTERNAL_Zero and INTERNAL_Custom members are exposed by name in the same way as the
		// others.
		L.RegVar("INTERNAL_Zero", get_INTERNAL_Zero, null);
		L.RegVar("INTERNAL_Custom", get_INTERNAL_Custom, null);
		// IntToEnum gives Lua a way to build an Ease from a plain number, including numbers that
		// have no named member.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static assignments are global to the process, not per LuaState, so registering
		// Ease on a second state assigns the same methods again.
		TypeTraits<DG.Tweening.Ease>.Check = CheckType;
		StackTraits<DG.Tweening.Ease>.Push = Push;
	}

	/// <summary>
	/// Boxes the value as Enum and hands it to the generic enum push, the same path the field
	/// getters use.
	/// </summary>
	private static void Push(IntPtr L, DG.Tweening.Ease arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	/// <summary>
	/// Asks TypeChecker whether the Lua value at stack index pos is an Ease.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.Ease), L, pos);
	}

	/// <summary>
	/// Each getter below follows one pattern: it pushes a single named Ease member as a boxed Enum
	/// and returns 1, the number of values Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unset(IntPtr L)
	{
		// The value is boxed as System.Enum before the push.
		ToLua.Push(L, (Enum)DG.Tweening.Ease.Unset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.Linear);
		return 1;
	}

	/// <summary>
	/// Lua calls this when the InSine field is read; the state pointer is its only input and
	/// nothing on the stack is consulted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InSine(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutSine(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutSine(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuad(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuad(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuad(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InCubic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutCubic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutCubic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutCubic);
		return 1;
	}

	/// <summary>
	/// The Quart, Quint, Expo and Circ getters that follow differ from this one only in the member
	/// they push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuart(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuart(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuart(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuint(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuint(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuint(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InExpo(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutExpo(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutExpo(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InCirc(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutCirc(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutCirc(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutCirc);
		return 1;
	}

	/// <summary>
	/// Reading InElastic from Lua reaches this getter; like the rest, it takes no Lua arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InElastic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutElastic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutElastic(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InBack(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutBack(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutBack(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InBounce(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutBounce(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutBounce(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutBounce);
		return 1;
	}

	/// <summary>
	/// Flash and its three variants follow the same pattern as every getter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Flash(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.Flash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InFlash(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InFlash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutFlash(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.OutFlash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutFlash(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.InOutFlash);
		return 1;
	}

	/// <summary>
	/// INTERNAL_Zero is read through a getter like any public member, and nothing marks it as
	/// internal on the Lua side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INTERNAL_Zero(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.INTERNAL_Zero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INTERNAL_Custom(IntPtr L)
	{
		ToLua.Push(L, (Enum)DG.Tweening.Ease.INTERNAL_Custom);
		return 1;
	}

	/// <summary>
	/// Reads only the first argument and ignores extras. A missing or non-numeric argument reads as
	/// 0, so IntToEnum() yields (Ease)0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double is truncated toward zero, so 3.7 becomes 3 and -1.5 becomes -1.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int casts to Ease, whether or not it names a member.
		DG.Tweening.Ease o = (DG.Tweening.Ease)i;
		// Uses the same boxed-Enum push as the field getters, so both routes hand Lua the same
		// kind of value.
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
