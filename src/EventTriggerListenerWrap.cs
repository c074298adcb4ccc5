/*
 * Exposes the EventTriggerListener component to a Lua state through static callbacks that read
 * arguments from the Lua stack, call into the listener and push results back. Register binds every
 * callback under a Lua name: plain methods, the __eq and __tostring metamethods, six event
 * variables, and a constructor for VoidDelegate1 handlers. Each callback returns how many values
 * it pushed and catches exceptions so they are reported through toluaL_exception. For events, a
 * getter pushes an EventObject placeholder, and the matching setter accepts only an EventObject
 * userdata whose op decides whether its func is added to or removed from the listener's event.
 */
using System;

public class EventTriggerListenerWrap
{
	public EventTriggerListenerWrap()
	{
	}
	/// <summary>
	/// The BeginClass and EndClass calls must bracket every RegFunction and RegVar call, since the
	/// registrations in between are attached to the class opened by BeginClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EventTriggerListener), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Get", Get);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnDrag", OnDrag);
		// Binding __eq makes Lua's == operator compare two listener userdata through op_Equality
		// instead of by userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each event is registered as a variable with both a getter and a setter, so Lua reads and
		// writes of these names are routed to the callbacks below.
		L.RegVar("OnClick", get_OnClick, set_OnClick);
		L.RegVar("OnDown", get_OnDown, set_OnDown);
		L.RegVar("OnEnter", get_OnEnter, set_OnEnter);
		L.RegVar("OnExit", get_OnExit, set_OnExit);
		L.RegVar("OnUp", get_OnUp, set_OnUp);
		L.RegVar("OnDragging", get_OnDragging, set_OnDragging);
		// Registered as a function so Lua code can build a VoidDelegate1 from a Lua function
		// before handing it to one of the event setters.
		L.RegFunction("VoidDelegate1", EventTriggerListener_VoidDelegate1);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnClick(IntPtr L)
	{
		// The listener at stack index 1 is ignored. A new EventObject tagged only with the
		// delegate type is pushed, so Lua never sees the handlers currently attached to OnClick.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnDown(IntPtr L)
	{
		// Same placeholder as get_OnClick; OnDown's handlers stay unreadable from Lua.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnEnter(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnExit(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnUp(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnDragging(IntPtr L)
	{
		// Last of six identical getters; each pushes exactly one value and returns 1.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(EventTriggerListener.VoidDelegate1)));
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted. CheckObject raises a Lua error if it is not a
			// GameObject, so EventTriggerListener.Get never sees a wrong type.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			EventTriggerListener d = EventTriggerListener.Get(go);
			// The cast to UnityEngine.Object picks the Push overload for Unity objects, so the
			// listener reaches Lua as a userdata of its registered class.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)d);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception thrown above, including one from EventTriggerListener.Get, is
			// converted here and its result is returned as the callback's value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Stack index 1 holds the listener (the self of a colon call) and index 2 the
			// PointerEventData, so exactly two arguments are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			// OnPointerClick returns void, so nothing is pushed and 0 results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Forwards the event data unchanged; this wrapper differs from OnPointerClick only in
			// the method it calls.
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerEnter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Follows the same two-argument pattern as the other pointer wrappers and pushes
			// nothing.
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EventTriggerListener obj = (EventTriggerListener)LuaInterface.ToLua.CheckObject<EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Lua can call OnDrag directly with its own PointerEventData, bypassing the event
			// system.
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil or a different
			// Unity object type. A value that is not a UnityEngine.Object makes the cast throw,
			// which the catch below turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed listener compares equal
			// to nil; plain reference equality would report them as different.
			bool b = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnClick(IntPtr L)
	{
		try
		{
			// Index 1 is the listener whose event is being changed; index 2 is the value being
			// assigned.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			// Only userdata can carry an EventObject. Assigning, for example, a raw Lua function
			// or a number fails this test and hits the throw below.
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				// A userdata of some other type passes the isuserdata test but fails this cast,
				// and the exception is caught below.
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				// luaL_throw raises the Lua error, so the assignment is refused without touching
				// the event.
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnClick' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				// func is cast to the event's delegate type, so an EventObject built for a
				// different delegate type throws here.
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				eventTriggerListener.OnClick += value;
			}
			else
			{
				// An op that is neither Add nor Sub falls through both branches, leaving the event
				// unchanged, and the setter still returns 0.
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					// Removal uses C# delegate equality; removing a delegate that was never added
					// leaves the event as it was.
					eventTriggerListener.OnClick -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnDown(IntPtr L)
	{
		try
		{
			// Same protocol as set_OnClick, applied to OnDown.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnDown' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				eventTriggerListener.OnDown += value;
			}
			else
			{
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					// Unsubscribing needs a delegate equal to the one that was added, or OnDown
					// keeps the old handler.
					eventTriggerListener.OnDown -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnEnter(IntPtr L)
	{
		try
		{
			// Same EventObject protocol, applied to the OnEnter event.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnEnter' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				eventTriggerListener.OnEnter += value;
			}
			else
			{
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					eventTriggerListener.OnEnter -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnExit(IntPtr L)
	{
		try
		{
			// Same EventObject protocol, applied to the OnExit event.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnExit' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				eventTriggerListener.OnExit += value;
			}
			else
			{
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					eventTriggerListener.OnExit -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnUp(IntPtr L)
	{
		try
		{
			// Same EventObject protocol, applied to the OnUp event.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnUp' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				eventTriggerListener.OnUp += value;
			}
			else
			{
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					eventTriggerListener.OnUp -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnDragging(IntPtr L)
	{
		try
		{
			// Same EventObject protocol, applied to OnDragging, the event Lua sees for drag
			// callbacks.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			LuaInterface.EventObject eventObject = null;
			int isUserdata = LuaInterface.LuaDLL.lua_isuserdata(L, 2);
			if (isUserdata != 0)
			{
				eventObject = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'EventTriggerListener.OnDragging' can only appear on the left hand side of += or -= when used outside of the type 'EventTriggerListener'");
			}
			if (eventObject.op == LuaInterface.EventOp.Add)
			{
				EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
				// Adding the same delegate twice subscribes it twice, so it would run twice per
				// drag.
				eventTriggerListener.OnDragging += value;
			}
			else
			{
				if (eventObject.op == LuaInterface.EventOp.Sub)
				{
					EventTriggerListener.VoidDelegate1 value = (EventTriggerListener.VoidDelegate1)eventObject.func;
					eventTriggerListener.OnDragging -= value;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EventTriggerListener_VoidDelegate1(IntPtr L)
	{
		try
		{
			// The argument count selects the form. VoidDelegate1(fn) gives a count of 1 and a
			// delegate that calls fn alone. VoidDelegate1(fn, tbl) gives a count of 2 or more and
			// binds tbl as self. Arguments past index 2 are ignored.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Index 1 must be a Lua function in both forms; with no arguments at all this check
			// raises a Lua error.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				Delegate o = LuaInterface.DelegateTraits<EventTriggerListener.VoidDelegate1>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// In the two-argument form, a second argument that is not a table raises a Lua
				// error here.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate o = LuaInterface.DelegateTraits<EventTriggerListener.VoidDelegate1>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}
			// Both branches push exactly one delegate, so 1 is returned either way.
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
