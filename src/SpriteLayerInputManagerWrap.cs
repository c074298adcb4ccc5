/*
 * Exposes SpriteLayerInputManager to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base, then binds equality, tostring, six fields and five events to the
 * static callbacks below. Each callback reads its arguments from the Lua stack at L, with the
 * instance at index 1 and any new value at index 2. It returns how many values it pushed back.
 * Managed exceptions are caught and turned into Lua errors, so none crosses into native Lua code.
 * The event getters and setters work as a pair to carry Lua-side += and -= onto the C# events.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SpriteLayerInputManagerWrap {
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, which opens and closes the Lua
	/// class table. Each RegVar pairs one getter with one setter under the same Lua key, so reads
	/// and writes of that key from Lua reach the static methods below.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SpriteLayerInputManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("isCheckOnUGUI", get_isCheckOnUGUI, set_isCheckOnUGUI);
		L.RegVar("layerMask", get_layerMask, set_layerMask);
		L.RegVar("raycastCamera", get_raycastCamera, set_raycastCamera);
		L.RegVar("messageReceiver", get_messageReceiver, set_messageReceiver);
		L.RegVar("clickDelta", get_clickDelta, set_clickDelta);
		L.RegVar("clickMoveValid", get_clickMoveValid, set_clickMoveValid);
		L.RegVar("clickNoneMoveValid", get_clickNoneMoveValid, set_clickNoneMoveValid);
		L.RegVar("OnClick", get_OnClick, set_OnClick);
		L.RegVar("OnUp", get_OnUp, set_OnUp);
		L.RegVar("OnDown", get_OnDown, set_OnDown);
		L.RegVar("OnClickNone", get_OnClickNone, set_OnClickNone);
		L.RegVar("OnMove", get_OnMove, set_OnMove);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCheckOnUGUI(IntPtr L) {
		// o is declared outside the try so that the catch can pass it, with the nil-index message,
		// to the error report. If argument 1 is nil, o is null and the cast still succeeds.
		// Reading the field then throws and lands in the catch.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			bool ret = obj.isCheckOnUGUI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCheckOnUGUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layerMask(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			UnityEngine.LayerMask ret = obj.layerMask;
			// LayerMask is pushed through tolua's LayerMask converter rather than as a generic
			// object, so Lua sees tolua's LayerMask form.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_raycastCamera(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			UnityEngine.Camera ret = obj.raycastCamera;
			// PushSealed is used because Camera is a sealed type. The same holds for GameObject in
			// the messageReceiver getter.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_messageReceiver(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			UnityEngine.GameObject ret = obj.messageReceiver;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index messageReceiver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickDelta(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			float ret = obj.clickDelta;
			// The float widens to a Lua number without loss. The matching setter narrows it back
			// to float.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickMoveValid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			float ret = obj.clickMoveValid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickMoveValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickNoneMoveValid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			float ret = obj.clickNoneMoveValid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickNoneMoveValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnClick(IntPtr L) {
		// Neither the instance nor the current subscribers are read. Every get returns a fresh
		// EventObject tagged only with the delegate type. The Lua-side + or - on it gives the
		// EventObject that the matching setter below accepts.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteLayerInputManager.TouchEvent>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnUp(IntPtr L) {
		// Same shape as get_OnClick. The OnDown, OnClickNone and OnMove getters below follow it
		// too.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteLayerInputManager.TouchEvent>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDown(IntPtr L) {
		ToLua.Push(L, new EventObject(typeof(Action<SpriteLayerInputManager.TouchEvent>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnClickNone(IntPtr L) {
		ToLua.Push(L, new EventObject(typeof(Action<SpriteLayerInputManager.TouchEvent>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnMove(IntPtr L) {
		ToLua.Push(L, new EventObject(typeof(Action<SpriteLayerInputManager.TouchEvent>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCheckOnUGUI(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			// luaL_checkboolean raises a Lua error if argument 2 is not a boolean. In that case
			// the field is not assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isCheckOnUGUI = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCheckOnUGUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_layerMask(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			// Argument 2 is converted by tolua's LayerMask reader, the counterpart of
			// PushLayerMask in the getter.
			UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.layerMask = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_raycastCamera(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			// CheckObject verifies that argument 2 is a Camera before the assignment. The
			// messageReceiver setter does the same check for GameObject.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.raycastCamera = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_messageReceiver(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.messageReceiver = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index messageReceiver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickDelta(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			// luaL_checknumber yields a double that is narrowed to float, so a Lua value such as
			// 0.1 is stored as the nearest float. A non-number raises a Lua error first.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.clickDelta = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickMoveValid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.clickMoveValid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickMoveValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickNoneMoveValid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SpriteLayerInputManager obj = (SpriteLayerInputManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.clickNoneMoveValid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickNoneMoveValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnClick(IntPtr L) {
		try {
			// Unlike the field setters, this checks argument 1's type with CheckObject rather than
			// casting the raw object. A wrong receiver is therefore rejected before any event
			// work.
			SpriteLayerInputManager obj = (SpriteLayerInputManager)ToLua.CheckObject(L, 1, typeof(SpriteLayerInputManager));
			EventObject op = null;

			// A plain function or any other non-userdata value in argument 2 means Lua tried to
			// assign the event directly. That is refused with the thrown message. A userdata that
			// is not an EventObject fails the cast and is reported by the catch.
			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			} else {
				return LuaDLL.luaL_throw(L, "The event 'SpriteLayerInputManager.OnClick' can only appear on the left hand side of += or -= when used outside of the type 'SpriteLayerInputManager'");
			}
			// Only Add and Sub act on the event. Any other op value falls through and returns 0
			// with the subscribers unchanged.
			if (op.op == EventOp.Add) {
				// The cast assumes op.func is already an Action<TouchEvent>. If it is not, the
				// InvalidCastException is converted by the catch.
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnClick += ev;
			}
			else if (op.op == EventOp.Sub) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				// By C# multicast rules, -= removes the last matching delegate and does nothing if
				// none matches. A Lua function can only be removed if its delegate compares equal
				// to the one added.
				obj.OnClick -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnUp(IntPtr L) {
		try {
			// Same flow as set_OnClick, applied to the OnUp event.
			SpriteLayerInputManager obj = (SpriteLayerInputManager)ToLua.CheckObject(L, 1, typeof(SpriteLayerInputManager));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			} else {
				// Direct assignment to OnUp is refused here, as it is for OnClick.
				return LuaDLL.luaL_throw(L, "The event 'SpriteLayerInputManager.OnUp' can only appear on the left hand side of += or -= when used outside of the type 'SpriteLayerInputManager'");
			}
			if (op.op == EventOp.Add) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnUp += ev;
			}
			else if (op.op == EventOp.Sub) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnUp -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDown(IntPtr L) {
		try {
			// Same flow as set_OnClick, applied to the OnDown event.
			SpriteLayerInputManager obj = (SpriteLayerInputManager)ToLua.CheckObject(L, 1, typeof(SpriteLayerInputManager));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			} else {
				return LuaDLL.luaL_throw(L, "The event 'SpriteLayerInputManager.OnDown' can only appear on the left hand side of += or -= when used outside of the type 'SpriteLayerInputManager'");
			}
			// Add subscribes and Sub unsubscribes. Other ops leave OnDown unchanged.
			if (op.op == EventOp.Add) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnDown += ev;
			}
			else if (op.op == EventOp.Sub) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnDown -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnClickNone(IntPtr L) {
		try {
			// Same flow as set_OnClick, applied to the OnClickNone event.
			SpriteLayerInputManager obj = (SpriteLayerInputManager)ToLua.CheckObject(L, 1, typeof(SpriteLayerInputManager));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			} else {
				return LuaDLL.luaL_throw(L, "The event 'SpriteLayerInputManager.OnClickNone' can only appear on the left hand side of += or -= when used outside of the type 'SpriteLayerInputManager'");
			}
			// Add subscribes and Sub unsubscribes. Other ops leave OnClickNone unchanged.
			if (op.op == EventOp.Add) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnClickNone += ev;
			}
			else if (op.op == EventOp.Sub) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnClickNone -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnMove(IntPtr L) {
		try {
			// Same flow as set_OnClick, applied to the OnMove event, and the last callback
			// registered in Register.
			SpriteLayerInputManager obj = (SpriteLayerInputManager)ToLua.CheckObject(L, 1, typeof(SpriteLayerInputManager));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			} else {
				return LuaDLL.luaL_throw(L, "The event 'SpriteLayerInputManager.OnMove' can only appear on the left hand side of += or -= when used outside of the type 'SpriteLayerInputManager'");
			}
			// Add subscribes and Sub unsubscribes. Other ops leave OnMove unchanged.
			if (op.op == EventOp.Add) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnMove += ev;
			}
			else if (op.op == EventOp.Sub) {
				Action<SpriteLayerInputManager.TouchEvent> ev = (Action<SpriteLayerInputManager.TouchEvent>)op.func;
				obj.OnMove -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			// Unlike the field accessors, no object or nil message is passed here. Errors are
			// reported from the exception alone.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
