/*
 * Exposes the UGUIDrag component to Lua scripts through the ToLua binding layer. Register builds
 * the Lua class table, mapping each Lua-visible name to a static callback here. Each callback
 * reads its arguments from the Lua stack, checks or converts them, calls or reads or writes the
 * component member, pushes any result and returns how many values it pushed. Plain fields get
 * get_/set_ pairs, events get a getter/setter pair that applies += or -=, and DragValidCheck turns
 * a Lua function into a delegate. Register must run on the LuaState before any Lua code indexes
 * UGUIDrag.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own; every callback is static and works only on the Lua stack it is
/// handed, so the callbacks can serve any number of UGUIDrag instances.
/// </summary>
public class UGUIDragWrap
{
	/// <summary>
	/// Must run once per LuaState. BeginClass opens the class table and EndClass closes it, and
	/// every RegFunction/RegVar call must fall between them. The string keys are the names Lua code
	/// uses, so renaming one breaks any script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups that miss here fall back to the
		// base binding.
		L.BeginClass(typeof(UGUIDrag), typeof(MonoBehaviour));
		L.RegFunction("SetDefaultPosition", SetDefaultPosition);
		L.RegFunction("SetDefaultRotation", SetDefaultRotation);
		L.RegFunction("SetDefaultScale", SetDefaultScale);
		L.RegFunction("SetDefaultIndex", SetDefaultIndex);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("BackPosition", BackPosition);
		// Lua only calls __eq when comparing two userdata, so this decides equality between two
		// wrapped UGUIDrag objects.
		L.RegFunction("__eq", op_Equality);
		// Uses the shared ToLua helper, so tostring on a UGUIDrag gives the same format as other
		// bound Unity objects.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// In Lua, reading the field calls the first callback and assigning to it calls the second.
		L.RegVar("dragTarget", get_dragTarget, set_dragTarget);
		L.RegVar("rayCastCamera", get_rayCastCamera, set_rayCastCamera);
		L.RegVar("rayCastMask", get_rayCastMask, set_rayCastMask);
		L.RegVar("raycastDepth", get_raycastDepth, set_raycastDepth);
		L.RegVar("isDragOriginPoint", get_isDragOriginPoint, set_isDragOriginPoint);
		L.RegVar("dragOffset", get_dragOffset, set_dragOffset);
		L.RegVar("dragOffsetZ", get_dragOffsetZ, set_dragOffsetZ);
		L.RegVar("dragChangeScale", get_dragChangeScale, set_dragChangeScale);
		L.RegVar("dragChangeRotate", get_dragChangeRotate, set_dragChangeRotate);
		L.RegVar("dragingParentNode", get_dragingParentNode, set_dragingParentNode);
		L.RegVar("dragingParent", get_dragingParent, set_dragingParent);
		L.RegVar("dragOnPointerDown", get_dragOnPointerDown, set_dragOnPointerDown);
		L.RegVar("triggerPos", get_triggerPos, set_triggerPos);
		L.RegVar("triggerType", get_triggerType, set_triggerType);
		L.RegVar("triggerRadius", get_triggerRadius, set_triggerRadius);
		L.RegVar("triggerRange", get_triggerRange, set_triggerRange);
		L.RegVar("sendHoverEvent", get_sendHoverEvent, set_sendHoverEvent);
		L.RegVar("onHoverMethodName", get_onHoverMethodName, set_onHoverMethodName);
		L.RegVar("onHoverOutMethodName", get_onHoverOutMethodName, set_onHoverOutMethodName);
		L.RegVar("onDropMethodName", get_onDropMethodName, set_onDropMethodName);
		L.RegVar("releaseAutoBack", get_releaseAutoBack, set_releaseAutoBack);
		L.RegVar("backEffect", get_backEffect, set_backEffect);
		L.RegVar("backDuring", get_backDuring, set_backDuring);
		L.RegVar("tweenEase", get_tweenEase, set_tweenEase);
		L.RegVar("backKeepTop", get_backKeepTop, set_backKeepTop);
		// A null setter makes prevParent read-only from Lua. isDragging and orginToTriggerOffset
		// below are registered the same way.
		L.RegVar("prevParent", get_prevParent, null);
		L.RegVar("isDragging", get_isDragging, null);
		L.RegVar("canDrag", get_canDrag, set_canDrag);
		L.RegVar("dragTargetWorldPos", get_dragTargetWorldPos, set_dragTargetWorldPos);
		L.RegVar("orginToTriggerOffset", get_orginToTriggerOffset, null);
		// Event entries also use a getter/setter pair. Lua writes obj.OnPrevBeginDragAction =
		// obj.OnPrevBeginDragAction + fn, and the setter receives the combined EventObject.
		L.RegVar("OnPrevBeginDragAction", get_OnPrevBeginDragAction, set_OnPrevBeginDragAction);
		L.RegVar("OnBeginDragAction", get_OnBeginDragAction, set_OnBeginDragAction);
		L.RegVar("OnDragAction", get_OnDragAction, set_OnDragAction);
		L.RegVar("OnDragTargetMoveAction", get_OnDragTargetMoveAction, set_OnDragTargetMoveAction);
		L.RegVar("OnEndDragAction", get_OnEndDragAction, set_OnEndDragAction);
		L.RegVar("OnPrevEndDragAction", get_OnPrevEndDragAction, set_OnPrevEndDragAction);
		L.RegVar("OnTweenStartAction", get_OnTweenStartAction, set_OnTweenStartAction);
		L.RegVar("OnTweenOverAction", get_OnTweenOverAction, set_OnTweenOverAction);
		L.RegVar("DragValidCheckEvent", get_DragValidCheckEvent, set_DragValidCheckEvent);
		L.RegVar("OnHoverColliderAction", get_OnHoverColliderAction, set_OnHoverColliderAction);
		L.RegVar("OnDropColliderAction", get_OnDropColliderAction, set_OnDropColliderAction);
		L.RegVar("OnHoverColliderOutAction", get_OnHoverColliderOutAction, set_OnHoverColliderOutAction);
		// Unlike DragValidCheckEvent above, this entry is a function. It builds a
		// UGUIDrag.DragValidCheck delegate from a Lua function so that the delegate can be added
		// to the event.
		L.RegFunction("DragValidCheck", UGUIDrag_DragValidCheck);
		// Closes the class table; registrations after this would not belong to UGUIDrag.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be marshalled as a native callback for the Lua runtime
	/// under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultPosition(IntPtr L)
	{
		// The try/catch keeps a .NET exception from unwinding through the native Lua frames; it is
		// turned into a Lua error instead.
		try
		{
			// Exactly one argument, the UGUIDrag itself. The colon call obj:SetDefaultPosition()
			// supplies it, while obj.SetDefaultPosition() with no argument fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies the type, so passing nil or another kind of object raises a Lua
			// error before the call is made.
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			obj.SetDefaultPosition();
			// Returning 0 tells Lua that no results were pushed.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			// Same one-argument contract as SetDefaultPosition; only the forwarded member differs.
			obj.SetDefaultRotation();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			// Forwards to SetDefaultScale with no further arguments and pushes nothing back.
			obj.SetDefaultScale();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			// Forwards to SetDefaultIndex; like the other SetDefault calls, any argument count
			// other than one is rejected above.
			obj.SetDefaultIndex();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			// Two arguments, self and a PointerEventData, so Lua can drive the same pointer
			// handler the UI event flow would call.
			ToLua.CheckArgsCount(L, 2);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			// The event data must be a wrapped PointerEventData; a Lua table or nil fails this
			// check.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			// Pointer-up forwarding follows the same two-argument shape as OnPointerDown.
			ToLua.CheckArgsCount(L, 2);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Lets Lua start a drag with its own PointerEventData, in the same shape as the other
			// pointer callbacks.
			ToLua.CheckArgsCount(L, 2);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			// Forwards end-of-drag; both arguments are type-checked before the component sees
			// them.
			ToLua.CheckArgsCount(L, 2);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			// Per-move drag forwarding; a Lua caller can invoke this repeatedly with updated event
			// data.
			ToLua.CheckArgsCount(L, 2);
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackPosition(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, which picks between the two
			// C# overloads.
			int count = LuaDLL.lua_gettop(L);

			// For example, obj:BackPosition() puts only self on the stack, so count is 1 and the
			// parameterless overload runs.
			if (count == 1)
			{
				UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
				obj.BackPosition();
				return 0;
			}
			else if (count == 2)
			{
				// obj:BackPosition(effect) gives count 2. The second value must convert to
				// DragBackEffect, such as one read from obj.backEffect.
				UGUIDrag obj = (UGUIDrag)ToLua.CheckObject<UGUIDrag>(L, 1);
				UGUIDrag.DragBackEffect arg0 = (UGUIDrag.DragBackEffect)ToLua.CheckObject(L, 2, typeof(UGUIDrag.DragBackEffect));
				obj.BackPosition(arg0);
				return 0;
			}
			else
			{
				// Any other count, such as 0 or 3, raises this Lua error rather than guessing an
				// overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UGUIDrag.BackPosition");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// __eq always receives exactly two operands.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. An operand that is not a UnityEngine.Object makes the
			// cast throw, and that becomes a Lua error in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's == overload, so a destroyed object compares equal to null instead of
			// being compared by reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result was pushed.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragTarget(IntPtr L)
	{
		// Declared outside the try so the catch can tell whether the receiver was found.
		object o = null;

		try
		{
			// Getters skip the type check. A nil receiver yields null here, and the member access
			// below then throws.
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			RectTransform ret = obj.dragTarget;
			// PushSealed is used because RectTransform is a sealed class, so its exact type is
			// known without inspecting the instance.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and a message that names the field lets the error state that the receiver
			// was nil, not just that a null reference occurred.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rayCastCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Camera ret = obj.rayCastCamera;
			// Camera is also sealed, hence PushSealed rather than the general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rayCastMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			LayerMask ret = obj.rayCastMask;
			// LayerMask gets its own push helper rather than a plain number push.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_raycastDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.raycastDepth;
			// raycastDepth is read through var and pushed as a Lua number, widening from float to
			// double on the way.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDragOriginPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.isDragOriginPoint;
			// Pushed as a real Lua boolean, so Lua tests on it behave as true/false rather than
			// 0/1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDragOriginPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Vector2 ret = obj.dragOffset;
			// Vector2 is a struct, so Lua receives a snapshot. Changing it in Lua has no effect on
			// the component until it is written back through dragOffset.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragOffsetZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.dragOffsetZ;
			// dragOffsetZ goes out as a plain number, separately from the two-component
			// dragOffset.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOffsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragChangeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.dragChangeScale;
			// dragChangeScale is exposed as a number; the setter narrows it back to float.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragChangeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragChangeRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.dragChangeRotate;
			// dragChangeRotate is read and pushed the same way as dragChangeScale.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragChangeRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragingParentNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Transform ret = obj.dragingParentNode;
			// Transform is not sealed (RectTransform derives from it), so the general Push is used
			// here.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragingParentNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragingParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.dragingParent;
			// dragingParent is a string, unlike dragingParentNode, which holds a Transform.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragingParent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragOnPointerDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.dragOnPointerDown;
			// Reports whether dragOnPointerDown is set on this component.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOnPointerDown on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Transform ret = obj.triggerPos;
			// Despite its name, triggerPos holds a Transform, so Lua receives the object and not a
			// position.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			UGUIDrag.TriggerType ret = obj.triggerType;
			// The TriggerType enum is pushed as an enum value; set_triggerType expects the same
			// kind of value back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.triggerRadius;
			// triggerRadius is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Vector2 ret = obj.triggerRange;
			// triggerRange is a Vector2 struct, so this is another snapshot that must be
			// reassigned to take effect.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendHoverEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.sendHoverEvent;
			// Pushes the sendHoverEvent flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendHoverEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHoverMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.onHoverMethodName;
			// onHoverMethodName is exposed as a plain Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHoverMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHoverOutMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.onHoverOutMethodName;
			// The hover-out method name is returned as a plain string, the same as the hover name.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHoverOutMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDropMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.onDropMethodName;
			// The drop method name is exposed in the same way as the two hover names.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDropMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_releaseAutoBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.releaseAutoBack;
			// Reports the releaseAutoBack flag.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseAutoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			UGUIDrag.DragBackEffect ret = obj.backEffect;
			// The DragBackEffect value read here is also the kind of value BackPosition(effect)
			// accepts.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backDuring(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.backDuring;
			// backDuring is pushed as a number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backDuring on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenEase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			DG.Tweening.Ease ret = obj.tweenEase;
			// The DOTween Ease enum is pushed so Lua can read it and write it back through
			// tweenEase.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenEase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backKeepTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.backKeepTop;
			// Reports backKeepTop as a boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backKeepTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prevParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Transform ret = obj.prevParent;
			// Read-only from Lua: Register gives prevParent no setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prevParent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDragging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.isDragging;
			// isDragging has no setter, so Lua can only observe it.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			var ret = obj.canDrag;
			// canDrag can be read here and assigned through set_canDrag.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragTargetWorldPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Vector3 ret = obj.dragTargetWorldPos;
			// Vector3 struct snapshot of dragTargetWorldPos.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragTargetWorldPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orginToTriggerOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			Vector3 ret = obj.orginToTriggerOffset;
			// The only Vector3 exposed without a setter; Lua can read orginToTriggerOffset but not
			// assign it.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orginToTriggerOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPrevBeginDragAction(IntPtr L)
	{
		// Returns a fresh EventObject tagged only with the delegate type, not the current
		// handlers. Lua cannot read subscribers through it; it exists as the left operand of + or
		// -.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnBeginDragAction(IntPtr L)
	{
		// Same pattern for OnBeginDragAction, typed as Action<UGUIDrag, PointerEventData>.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnDragAction(IntPtr L)
	{
		// OnDragAction uses the same two-parameter delegate type as the begin and end events.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnDragTargetMoveAction(IntPtr L)
	{
		// OnDragTargetMoveAction takes only the UGUIDrag, so its EventObject carries
		// Action<UGUIDrag>.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnEndDragAction(IntPtr L)
	{
		// The EventObject is typed for OnEndDragAction's two-parameter delegate.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPrevEndDragAction(IntPtr L)
	{
		// OnPrevEndDragAction shares the two-parameter delegate type.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTweenStartAction(IntPtr L)
	{
		// Tween start handlers receive only the UGUIDrag.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTweenOverAction(IntPtr L)
	{
		// Tween-over handlers, like tween-start handlers, receive only the UGUIDrag.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DragValidCheckEvent(IntPtr L)
	{
		// Uses the custom UGUIDrag.DragValidCheck delegate type. The delegate added to it comes
		// from the DragValidCheck function registered in Register.
		ToLua.Push(L, new EventObject(typeof(UGUIDrag.DragValidCheck)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnHoverColliderAction(IntPtr L)
	{
		// Hover handlers receive the UGUIDrag plus an array of Collider2D.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, Collider2D[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnDropColliderAction(IntPtr L)
	{
		// Drop handlers share the Collider2D[] signature with hover handlers.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag, Collider2D[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnHoverColliderOutAction(IntPtr L)
	{
		// The hover-out event carries no collider array, only the UGUIDrag.
		ToLua.Push(L, new EventObject(typeof(Action<UGUIDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragTarget(IntPtr L)
	{
		// Setters follow the getters' pattern: unchecked receiver, then a checked or converted
		// value from stack slot 2.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The new value is type-checked against RectTransform before it is stored.
			RectTransform arg0 = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			obj.dragTarget = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rayCastCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Assigning anything other than a Camera raises a Lua error here.
			Camera arg0 = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			obj.rayCastCamera = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rayCastMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// ToLayerMask converts the Lua value into a LayerMask without a separate check call.
			LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.rayCastMask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_raycastDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The Lua number is a double narrowed to float. For example, 0.1 is stored as about
			// 0.100000001, which is the value the getter then returns.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.raycastDepth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDragOriginPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// luaL_checkboolean requires a boolean at slot 2; the setter uses it as the new
			// isDragOriginPoint.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDragOriginPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDragOriginPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// ToVector2 builds a new struct from the Lua value, replacing dragOffset as a whole.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.dragOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragOffsetZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The float narrowing described above applies to dragOffsetZ as well.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dragOffsetZ = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOffsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragChangeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// dragChangeScale is taken as a checked number and narrowed to float.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dragChangeScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragChangeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragChangeRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// dragChangeRotate is narrowed the same way.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dragChangeRotate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragChangeRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragingParentNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Uses the generic CheckObject<Transform>, which accepts a Transform or a subclass
			// such as RectTransform.
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.dragingParentNode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragingParentNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragingParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// CheckString reads slot 2 as a string for dragingParent.
			var arg0 = ToLua.CheckString(L, 2);
			obj.dragingParent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragingParent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragOnPointerDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Reads the boolean that becomes dragOnPointerDown.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.dragOnPointerDown = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOnPointerDown on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// triggerPos takes a Transform object, matching what its getter pushes.
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.triggerPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The value must convert to UGUIDrag.TriggerType, such as one read back from
			// triggerType.
			UGUIDrag.TriggerType arg0 = (UGUIDrag.TriggerType)ToLua.CheckObject(L, 2, typeof(UGUIDrag.TriggerType));
			obj.triggerType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// triggerRadius goes through luaL_checknumber and is narrowed to float.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.triggerRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// triggerRange is replaced as a whole Vector2.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.triggerRange = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendHoverEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Reads the boolean for sendHoverEvent.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sendHoverEvent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendHoverEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHoverMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The new hover method name is read with CheckString.
			var arg0 = ToLua.CheckString(L, 2);
			obj.onHoverMethodName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHoverMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHoverOutMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Same string handling for the hover-out name.
			var arg0 = ToLua.CheckString(L, 2);
			obj.onHoverOutMethodName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHoverOutMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDropMethodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Same string handling for the drop method name.
			var arg0 = ToLua.CheckString(L, 2);
			obj.onDropMethodName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDropMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_releaseAutoBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Sets releaseAutoBack from a boolean argument.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.releaseAutoBack = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseAutoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The argument must convert to the DragBackEffect enum.
			UGUIDrag.DragBackEffect arg0 = (UGUIDrag.DragBackEffect)ToLua.CheckObject(L, 2, typeof(UGUIDrag.DragBackEffect));
			obj.backEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backDuring(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// backDuring is narrowed from the Lua double to float.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.backDuring = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backDuring on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenEase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// The argument must convert to DOTween's Ease enum.
			DG.Tweening.Ease arg0 = (DG.Tweening.Ease)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Ease));
			obj.tweenEase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenEase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backKeepTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// Sets backKeepTop from a boolean argument.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.backKeepTop = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backKeepTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// canDrag is one of the few flags with both a getter and a setter that Lua can change.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.canDrag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragTargetWorldPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UGUIDrag obj = (UGUIDrag)o;
			// ToVector3 builds the struct stored in dragTargetWorldPos.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.dragTargetWorldPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragTargetWorldPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPrevBeginDragAction(IntPtr L)
	{
		try
		{
			// Unlike the plain field setters, event setters type-check the receiver up front.
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			// The result of + or - on an event is an EventObject userdata. A plain Lua function
			// assigned directly is not userdata and is rejected with the message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject makes this cast throw, and the catch turns
				// that into a Lua error.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnPrevBeginDragAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			// Add means Lua wrote event + fn, so the carried delegate is subscribed.
			if (op.op == EventOp.Add)
			{
				// If op.func is not this exact delegate type, the cast throws and nothing is
				// subscribed.
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				obj.OnPrevBeginDragAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				obj.OnPrevBeginDragAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnBeginDragAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnBeginDragAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// Subscribes to OnBeginDragAction in the same way as OnPrevBeginDragAction.
				obj.OnBeginDragAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// Removal relies on C# delegate equality with the delegate carried by the
				// EventObject.
				obj.OnBeginDragAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnDragAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnDragAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnDragAction add branch.
				obj.OnDragAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnDragAction remove branch.
				obj.OnDragAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnDragTargetMoveAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnDragTargetMoveAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				// The cast here targets the one-parameter Action<UGUIDrag>.
				obj.OnDragTargetMoveAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				obj.OnDragTargetMoveAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnEndDragAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnEndDragAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnEndDragAction add branch, using the two-parameter delegate.
				obj.OnEndDragAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnEndDragAction remove branch.
				obj.OnEndDragAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPrevEndDragAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnPrevEndDragAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnPrevEndDragAction add branch.
				obj.OnPrevEndDragAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> ev = (Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>)op.func;
				// OnPrevEndDragAction remove branch.
				obj.OnPrevEndDragAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTweenStartAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnTweenStartAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				// Tween start subscriptions use Action<UGUIDrag>.
				obj.OnTweenStartAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				obj.OnTweenStartAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTweenOverAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnTweenOverAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				// Tween-over subscriptions use Action<UGUIDrag>.
				obj.OnTweenOverAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				obj.OnTweenOverAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DragValidCheckEvent(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.DragValidCheckEvent' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				// The delegate must be a UGUIDrag.DragValidCheck, normally built by the
				// DragValidCheck function registered in Register.
				UGUIDrag.DragValidCheck ev = (UGUIDrag.DragValidCheck)op.func;
				obj.DragValidCheckEvent += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				UGUIDrag.DragValidCheck ev = (UGUIDrag.DragValidCheck)op.func;
				obj.DragValidCheckEvent -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnHoverColliderAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnHoverColliderAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				// Hover subscriptions must carry Action<UGUIDrag, Collider2D[]>.
				Action<UGUIDrag, Collider2D[]> ev = (Action<UGUIDrag, Collider2D[]>)op.func;
				obj.OnHoverColliderAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, Collider2D[]> ev = (Action<UGUIDrag, Collider2D[]>)op.func;
				obj.OnHoverColliderAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnDropColliderAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnDropColliderAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				// Drop subscriptions must carry Action<UGUIDrag, Collider2D[]>.
				Action<UGUIDrag, Collider2D[]> ev = (Action<UGUIDrag, Collider2D[]>)op.func;
				obj.OnDropColliderAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag, Collider2D[]> ev = (Action<UGUIDrag, Collider2D[]>)op.func;
				obj.OnDropColliderAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnHoverColliderOutAction(IntPtr L)
	{
		try
		{
			UGUIDrag obj = (UGUIDrag)ToLua.CheckObject(L, 1, typeof(UGUIDrag));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UGUIDrag.OnHoverColliderOutAction' can only appear on the left hand side of += or -= when used outside of the type 'UGUIDrag'");
			}

			if (op.op == EventOp.Add)
			{
				// Hover-out subscriptions use the one-parameter Action<UGUIDrag>.
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				obj.OnHoverColliderOutAction += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<UGUIDrag> ev = (Action<UGUIDrag>)op.func;
				obj.OnHoverColliderOutAction -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UGUIDrag_DragValidCheck(IntPtr L)
	{
		try
		{
			// The argument count decides whether a self table is bound to the delegate.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, so a call with no arguments fails here before the
			// count is checked.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With only the function, for example DragValidCheck(fn), the delegate wraps the bare
			// function.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<UGUIDrag.DragValidCheck>.Create(func);
				// Pushes the delegate so Lua can combine it with DragValidCheckEvent using + or -.
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count of two or more takes slot 2 as a table, and extra arguments are
				// ignored. The table is bound with the function for method-style Lua functions
				// that expect a self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<UGUIDrag.DragValidCheck>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
