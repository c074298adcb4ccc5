/*
 * Exposes the SpriteDrag component to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base and binds each Lua-visible name to one static callback below. Each
 * callback gets the raw Lua state and reads its arguments from the stack, with the SpriteDrag
 * instance at index 1. It then reads or changes the component, pushes any result, and returns how
 * many values it pushed. Events use two steps: the getter hands Lua an empty EventObject tagged
 * with the delegate type, Lua combines it with a function via + or -, and the setter reads the
 * resulting op to subscribe or unsubscribe.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Has no state; every member is static, and the private callbacks can be reached only through the
/// names Register binds.
/// </summary>
public class SpriteDragWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because only
	/// names registered inside that block land on the SpriteDrag class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing typeof(MonoBehaviour) as the base chains the class to the MonoBehaviour wrapper,
		// so a Lua lookup that finds no SpriteDrag name here continues into the inherited members.
		L.BeginClass(typeof(SpriteDrag), typeof(MonoBehaviour), null);
		L.RegFunction("SetDefaultPosition", SetDefaultPosition);
		L.RegFunction("SetDefaultRotation", SetDefaultRotation);
		L.RegFunction("SetDefaultScale", SetDefaultScale);
		L.RegFunction("BackPosition", BackPosition);
		// __eq and __tostring are Lua metamethod names, so == between two SpriteDrag values and
		// tostring() are routed here; __tostring reuses the shared ToLua helper instead of a local
		// callback.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter: reading sd.dragTarget in
		// Lua calls get_dragTarget, and assigning sd.dragTarget = t calls set_dragTarget.
		L.RegVar("dragTarget", get_dragTarget, set_dragTarget);
		L.RegVar("rayCastCamera", get_rayCastCamera, set_rayCastCamera);
		L.RegVar("dragRayCastMask", get_dragRayCastMask, set_dragRayCastMask);
		L.RegVar("dropRayCastMask", get_dropRayCastMask, set_dropRayCastMask);
		L.RegVar("raycastDepth", get_raycastDepth, set_raycastDepth);
		L.RegVar("dragCheckUGUI", get_dragCheckUGUI, set_dragCheckUGUI);
		L.RegVar("dragIgnoreTop", get_dragIgnoreTop, set_dragIgnoreTop);
		L.RegVar("dropIgnoreBottom", get_dropIgnoreBottom, set_dropIgnoreBottom);
		L.RegVar("isDragOriginPoint", get_isDragOriginPoint, set_isDragOriginPoint);
		L.RegVar("dragOffset", get_dragOffset, set_dragOffset);
		L.RegVar("dragOffsetZ", get_dragOffsetZ, set_dragOffsetZ);
		L.RegVar("dragChangeScale", get_dragChangeScale, set_dragChangeScale);
		L.RegVar("dragChangeRotate", get_dragChangeRotate, set_dragChangeRotate);
		L.RegVar("dragSortLayerName", get_dragSortLayerName, set_dragSortLayerName);
		L.RegVar("dragChangeOrder", get_dragChangeOrder, set_dragChangeOrder);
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
		// A null setter makes the field read-only from Lua; mouseDownTime, mousePressPosition,
		// isDragging and orginToTriggerOffset can be read, but no callback is registered for
		// assigning them.
		L.RegVar("mouseDownTime", get_mouseDownTime, null);
		L.RegVar("mousePressPosition", get_mousePressPosition, null);
		L.RegVar("isDragging", get_isDragging, null);
		L.RegVar("canDrag", get_canDrag, set_canDrag);
		L.RegVar("orginToTriggerOffset", get_orginToTriggerOffset, null);
		// Events are registered as variables. Lua writes sd.OnDragAction = sd.OnDragAction + fn:
		// that reads the field through the getter, combines the returned EventObject with fn using
		// tolua's + operator, and hands the result to the setter.
		L.RegVar("OnPrevBeginDragAction", get_OnPrevBeginDragAction, set_OnPrevBeginDragAction);
		L.RegVar("OnBeginDragAction", get_OnBeginDragAction, set_OnBeginDragAction);
		L.RegVar("OnDragAction", get_OnDragAction, set_OnDragAction);
		L.RegVar("OnEndDragAction", get_OnEndDragAction, set_OnEndDragAction);
		L.RegVar("OnPrevEndDragAction", get_OnPrevEndDragAction, set_OnPrevEndDragAction);
		L.RegVar("OnTweenStartAction", get_OnTweenStartAction, set_OnTweenStartAction);
		L.RegVar("OnTweenBackAction", get_OnTweenBackAction, set_OnTweenBackAction);
		L.RegVar("DragValidCheckEvent", get_DragValidCheckEvent, set_DragValidCheckEvent);
		L.RegVar("OnHoverColliderAction", get_OnHoverColliderAction, set_OnHoverColliderAction);
		L.RegVar("OnDropColliderAction", get_OnDropColliderAction, set_OnDropColliderAction);
		L.RegVar("OnHoverColliderOutAction", get_OnHoverColliderOutAction, set_OnHoverColliderOutAction);
		// This is registered as a plain function, apart from the DragValidCheckEvent variable;
		// calling it builds a SpriteDrag.DragValidCheck delegate around a Lua function (see
		// SpriteDrag_DragValidCheck).
		L.RegFunction("DragValidCheck", SpriteDrag_DragValidCheck);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time platforms such as IL2CPP require; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDefaultPosition(IntPtr L)
	{
		// CheckArgsCount demands exactly one stack value, the instance itself, so
		// sd:SetDefaultPosition() works while sd:SetDefaultPosition(x) fails the check and ends up
		// in the catch.
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToLua.CheckObject<SpriteDrag>(L, 1).SetDefaultPosition();
			// Returns 0 because the wrapped method is void and nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception ex)
		{
			// Any C# exception, including a failed argument check or a method failure inside
			// SpriteDrag, is converted into a Lua error here instead of propagating into native
			// code.
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDefaultRotation(IntPtr L)
	{
		// Same shape as SetDefaultPosition, forwarding to the parameterless SetDefaultRotation;
		// again exactly one stack value is allowed.
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToLua.CheckObject<SpriteDrag>(L, 1).SetDefaultRotation();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDefaultScale(IntPtr L)
	{
		// Same shape again for SetDefaultScale: one argument, no results, errors handed to Lua.
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToLua.CheckObject<SpriteDrag>(L, 1).SetDefaultScale();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BackPosition(IntPtr L)
	{
		// Lua has no overloading, so this callback picks the C# overload from the number of stack
		// values.
		try
		{
			// lua_gettop gives the argument count including the instance: sd:BackPosition() gives
			// 1, and sd:BackPosition(effect) gives 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				ToLua.CheckObject<SpriteDrag>(L, 1).BackPosition();
				return 0;
			}
			else if (count == 2)
			{
				SpriteDrag spriteDrag = ToLua.CheckObject<SpriteDrag>(L, 1);
				// The second argument must convert to a SpriteDrag.DragBackEffect; CheckObject
				// rejects any other type, and the failure becomes a Lua error.
				SpriteDrag.DragBackEffect dragBackEffect = (SpriteDrag.DragBackEffect)ToLua.CheckObject(L, 2, typeof(SpriteDrag.DragBackEffect));
				spriteDrag.BackPosition(dragBackEffect);
				return 0;
			}
			else
			{
				// Zero arguments, or three or more such as sd:BackPosition(a, b), match no
				// overload and raise a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SpriteDrag.BackPosition");
			}
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		// Backs the Lua == metamethod. Both operands are fetched without a type check and cast to
		// UnityEngine.Object, so a non-Unity operand throws InvalidCastException, which the catch
		// turns into a Lua error.
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects and treats a destroyed object as equal to null.
			bool value = arg0 == arg1;
			// Exactly one boolean is pushed, matching the returned count of 1.
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Sets the field getter pattern used below: obj starts as null so the catch can report it, the
	/// instance is read from index 1 without a type check, the field is pushed, and 1 is returned
	/// for the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragTarget(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If index 1 held nil, obj is null and this cast-and-read throws; toluaL_exception
			// then receives obj and the 'attempt to index dragTarget on a nil value' text to build
			// the Lua error.
			Transform dragTarget = ((SpriteDrag)obj).dragTarget;
			// The Transform is pushed through the UnityEngine.Object overload, so Lua receives a
			// userdata for the same Transform instance.
			ToLua.Push(L, (UnityEngine.Object)dragTarget);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rayCastCamera(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Camera rayCastCamera = ((SpriteDrag)obj).rayCastCamera;
			// PushSealed pushes with the static type Camera, which fits because Camera is sealed
			// and no derived runtime type can occur.
			ToLua.PushSealed<Camera>(L, rayCastCamera);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index rayCastCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragRayCastMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LayerMask dragRayCastMask = ((SpriteDrag)obj).dragRayCastMask;
			// Uses tolua's LayerMask push, the counterpart of ToLayerMask in set_dragRayCastMask,
			// so a mask read here can be assigned back; a Unity mask over layers 0 and 3 has value
			// 9 (bits 1 and 8).
			ToLua.PushLayerMask(L, dragRayCastMask);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragRayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropRayCastMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same conversion as dragRayCastMask, applied to the separate dropRayCastMask field.
			LayerMask dropRayCastMask = ((SpriteDrag)obj).dropRayCastMask;
			ToLua.PushLayerMask(L, dropRayCastMask);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dropRayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_raycastDepth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float raycastDepth = ((SpriteDrag)obj).raycastDepth;
			// The float is widened to double for lua_pushnumber without loss; only the setter's
			// narrowing cast can round, for example a Lua 0.1 is stored as the nearest float.
			LuaDLL.lua_pushnumber(L, (double)raycastDepth);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index raycastDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragCheckUGUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool dragCheckUGUI = ((SpriteDrag)obj).dragCheckUGUI;
			// The C# bool passes straight through as Lua true or false.
			LuaDLL.lua_pushboolean(L, dragCheckUGUI);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragCheckUGUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragIgnoreTop(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean getter following the dragCheckUGUI pattern.
			bool dragIgnoreTop = ((SpriteDrag)obj).dragIgnoreTop;
			LuaDLL.lua_pushboolean(L, dragIgnoreTop);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragIgnoreTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropIgnoreBottom(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean getter following the dragCheckUGUI pattern.
			bool dropIgnoreBottom = ((SpriteDrag)obj).dropIgnoreBottom;
			LuaDLL.lua_pushboolean(L, dropIgnoreBottom);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dropIgnoreBottom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDragOriginPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean getter following the dragCheckUGUI pattern.
			bool isDragOriginPoint = ((SpriteDrag)obj).isDragOriginPoint;
			LuaDLL.lua_pushboolean(L, isDragOriginPoint);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isDragOriginPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// dragOffset is a struct, copied into this local, so Lua gets its value; editing that
			// value in Lua leaves the component unchanged until it is assigned back through
			// set_dragOffset.
			Vector2 dragOffset = ((SpriteDrag)obj).dragOffset;
			ToLua.Push(L, dragOffset);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragOffsetZ(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float dragOffsetZ = ((SpriteDrag)obj).dragOffsetZ;
			// Float getter like raycastDepth: widened to double and pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, (double)dragOffsetZ);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragOffsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragChangeScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float dragChangeScale = ((SpriteDrag)obj).dragChangeScale;
			// Float getter like raycastDepth.
			LuaDLL.lua_pushnumber(L, (double)dragChangeScale);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragChangeRotate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float dragChangeRotate = ((SpriteDrag)obj).dragChangeRotate;
			// Float getter like raycastDepth.
			LuaDLL.lua_pushnumber(L, (double)dragChangeRotate);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragSortLayerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string dragSortLayerName = ((SpriteDrag)obj).dragSortLayerName;
			// The sort layer name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, dragSortLayerName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragSortLayerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragChangeOrder(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int dragChangeOrder = ((SpriteDrag)obj).dragChangeOrder;
			// Pushed as a Lua integer; set_dragChangeOrder reads the value back as a number and
			// truncates it to int.
			LuaDLL.lua_pushinteger(L, dragChangeOrder);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_triggerPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Transform triggerPos = ((SpriteDrag)obj).triggerPos;
			// Transform getter like dragTarget, pushed through the UnityEngine.Object overload.
			ToLua.Push(L, (UnityEngine.Object)triggerPos);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_triggerType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteDrag.TriggerType triggerType = ((SpriteDrag)obj).triggerType;
			// The enum is boxed as System.Enum so tolua pushes it as a SpriteDrag.TriggerType
			// value; set_triggerType reads it back through CheckObject with the same enum type.
			ToLua.Push(L, (Enum)triggerType);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_triggerRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float triggerRadius = ((SpriteDrag)obj).triggerRadius;
			// Float getter like raycastDepth.
			LuaDLL.lua_pushnumber(L, (double)triggerRadius);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_triggerRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Vector2 triggerRange = ((SpriteDrag)obj).triggerRange;
			// Vector2 struct copied into the local before being pushed, as with dragOffset.
			ToLua.Push(L, triggerRange);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sendHoverEvent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool sendHoverEvent = ((SpriteDrag)obj).sendHoverEvent;
			// Boolean getter following the dragCheckUGUI pattern.
			LuaDLL.lua_pushboolean(L, sendHoverEvent);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index sendHoverEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onHoverMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string onHoverMethodName = ((SpriteDrag)obj).onHoverMethodName;
			// String getter: the stored method name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, onHoverMethodName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onHoverMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onHoverOutMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string onHoverOutMethodName = ((SpriteDrag)obj).onHoverOutMethodName;
			// String getter, same as onHoverMethodName.
			LuaDLL.lua_pushstring(L, onHoverOutMethodName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onHoverOutMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onDropMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string onDropMethodName = ((SpriteDrag)obj).onDropMethodName;
			// String getter, same as onHoverMethodName.
			LuaDLL.lua_pushstring(L, onDropMethodName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onDropMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_releaseAutoBack(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool releaseAutoBack = ((SpriteDrag)obj).releaseAutoBack;
			// Boolean getter following the dragCheckUGUI pattern.
			LuaDLL.lua_pushboolean(L, releaseAutoBack);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index releaseAutoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteDrag.DragBackEffect backEffect = ((SpriteDrag)obj).backEffect;
			// Boxed to Enum like triggerType; this is the same DragBackEffect type that the
			// two-argument BackPosition accepts.
			ToLua.Push(L, (Enum)backEffect);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backDuring(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float backDuring = ((SpriteDrag)obj).backDuring;
			// Float getter like raycastDepth.
			LuaDLL.lua_pushnumber(L, (double)backDuring);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backDuring on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tweenEase(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// DG.Tweening.Ease is DOTween's easing enum; it is boxed to Enum and pushed like
			// triggerType.
			DG.Tweening.Ease tweenEase = ((SpriteDrag)obj).tweenEase;
			ToLua.Push(L, (Enum)tweenEase);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index tweenEase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mouseDownTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Read-only from Lua because Register passes no setter; otherwise a plain float
			// getter.
			float mouseDownTime = ((SpriteDrag)obj).mouseDownTime;
			LuaDLL.lua_pushnumber(L, (double)mouseDownTime);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mouseDownTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mousePressPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Read-only Vector3; the struct is copied into the local, so Lua gets a snapshot of
			// the press position at the moment of reading.
			Vector3 mousePressPosition = ((SpriteDrag)obj).mousePressPosition;
			ToLua.Push(L, mousePressPosition);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mousePressPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDragging(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Read-only boolean; Lua can observe the drag state but cannot set it.
			bool isDragging = ((SpriteDrag)obj).isDragging;
			LuaDLL.lua_pushboolean(L, isDragging);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canDrag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Unlike isDragging, canDrag also has a setter registered.
			bool canDrag = ((SpriteDrag)obj).canDrag;
			LuaDLL.lua_pushboolean(L, canDrag);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index canDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_orginToTriggerOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Read-only Vector3 snapshot, pushed like mousePressPosition.
			Vector3 orginToTriggerOffset = ((SpriteDrag)obj).orginToTriggerOffset;
			ToLua.Push(L, orginToTriggerOffset);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index orginToTriggerOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPrevBeginDragAction(IntPtr L)
	{
		// Returns a fresh EventObject tagged with Action<SpriteDrag> rather than the current
		// subscribers, which are never read; its only role is to be the left operand of + or - in
		// Lua. No try block is needed because the stack is not read.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnBeginDragAction(IntPtr L)
	{
		// Same placeholder as OnPrevBeginDragAction, tagged Action<SpriteDrag>, for
		// OnBeginDragAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnDragAction(IntPtr L)
	{
		// Same placeholder for OnDragAction; a new EventObject is created on every read.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnEndDragAction(IntPtr L)
	{
		// Same placeholder for OnEndDragAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPrevEndDragAction(IntPtr L)
	{
		// Same placeholder for OnPrevEndDragAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnTweenStartAction(IntPtr L)
	{
		// Same placeholder for OnTweenStartAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnTweenBackAction(IntPtr L)
	{
		// Same placeholder for OnTweenBackAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DragValidCheckEvent(IntPtr L)
	{
		// Tagged with the SpriteDrag.DragValidCheck delegate type instead of an Action, so what is
		// added must be a DragValidCheck, such as one built by the DragValidCheck factory
		// function.
		ToLua.Push(L, new EventObject(typeof(SpriteDrag.DragValidCheck)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnHoverColliderAction(IntPtr L)
	{
		// Tagged with the two-argument Action: subscribers receive the SpriteDrag and a Collider2D
		// array.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag, Collider2D[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnDropColliderAction(IntPtr L)
	{
		// Same two-argument Action<SpriteDrag, Collider2D[]> tag as OnHoverColliderAction.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag, Collider2D[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnHoverColliderOutAction(IntPtr L)
	{
		// Tagged with Action<SpriteDrag> only; unlike the hover-in event, no collider array is
		// passed.
		ToLua.Push(L, new EventObject(typeof(Action<SpriteDrag>)));
		return 1;
	}

	/// <summary>
	/// Sets the field setter pattern: the instance comes from index 1 without a check, and the new
	/// value comes from index 2 with a type check before assignment. 0 is returned because nothing
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragTarget(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// CheckObject<Transform> rejects a value at index 2 of any other type before the field
			// is touched.
			Transform value = (Transform)ToLua.CheckObject<Transform>(L, 2);
			((SpriteDrag)obj).dragTarget = value;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rayCastCamera(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Non-generic CheckObject with typeof(Camera); its result is cast because this
			// overload returns object.
			Camera value = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			((SpriteDrag)obj).rayCastCamera = value;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index rayCastCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragRayCastMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToLayerMask converts the Lua value at index 2 back into a LayerMask, the reverse of
			// PushLayerMask in the getter.
			LayerMask dragRayCastMask = ToLua.ToLayerMask(L, 2);
			((SpriteDrag)obj).dragRayCastMask = dragRayCastMask;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragRayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dropRayCastMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same LayerMask conversion as dragRayCastMask, stored on dropRayCastMask.
			LayerMask dropRayCastMask = ToLua.ToLayerMask(L, 2);
			((SpriteDrag)obj).dropRayCastMask = dropRayCastMask;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dropRayCastMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_raycastDepth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// luaL_checknumber fails unless index 2 is a number or a string Lua can convert, such
			// as "2.5"; the double is then narrowed to float.
			float raycastDepth = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).raycastDepth = raycastDepth;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index raycastDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragCheckUGUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// luaL_checkboolean requires a Lua boolean at index 2; the value is stored as is.
			bool dragCheckUGUI = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).dragCheckUGUI = dragCheckUGUI;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragCheckUGUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragIgnoreTop(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool dragIgnoreTop = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).dragIgnoreTop = dragIgnoreTop;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragIgnoreTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dropIgnoreBottom(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool dropIgnoreBottom = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).dropIgnoreBottom = dropIgnoreBottom;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dropIgnoreBottom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDragOriginPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool isDragOriginPoint = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).isDragOriginPoint = isDragOriginPoint;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isDragOriginPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToVector2 reads the Lua Vector2 at index 2 into a new struct; the component stores
			// that copy, so later edits to the Lua value do not reach it.
			Vector2 dragOffset = ToLua.ToVector2(L, 2);
			((SpriteDrag)obj).dragOffset = dragOffset;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragOffsetZ(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Number narrowed to float, as in set_raycastDepth.
			float dragOffsetZ = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).dragOffsetZ = dragOffsetZ;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragOffsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragChangeScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Number narrowed to float, as in set_raycastDepth.
			float dragChangeScale = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).dragChangeScale = dragChangeScale;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragChangeRotate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Number narrowed to float, as in set_raycastDepth.
			float dragChangeRotate = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).dragChangeRotate = dragChangeRotate;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragSortLayerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The layer name at index 2 is read through tolua's string check before it is stored.
			string dragSortLayerName = ToLua.CheckString(L, 2);
			((SpriteDrag)obj).dragSortLayerName = dragSortLayerName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragSortLayerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragChangeOrder(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The int cast truncates toward zero: 2.9 becomes 2 and -1.5 becomes -1. Numbers
			// beyond the int range have no defined result for this cast in C#.
			int dragChangeOrder = (int)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).dragChangeOrder = dragChangeOrder;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dragChangeOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_triggerPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Transform check like set_dragTarget.
			Transform value = (Transform)ToLua.CheckObject<Transform>(L, 2);
			((SpriteDrag)obj).triggerPos = value;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_triggerType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Enum read back through CheckObject with typeof(SpriteDrag.TriggerType), the
			// counterpart of the boxed push in get_triggerType.
			SpriteDrag.TriggerType triggerType = (SpriteDrag.TriggerType)ToLua.CheckObject(L, 2, typeof(SpriteDrag.TriggerType));
			((SpriteDrag)obj).triggerType = triggerType;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_triggerRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Number narrowed to float, as in set_raycastDepth.
			float triggerRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).triggerRadius = triggerRadius;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_triggerRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Vector2 read into a new struct, as in set_dragOffset.
			Vector2 triggerRange = ToLua.ToVector2(L, 2);
			((SpriteDrag)obj).triggerRange = triggerRange;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index triggerRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sendHoverEvent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool sendHoverEvent = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).sendHoverEvent = sendHoverEvent;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index sendHoverEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onHoverMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// String setter; the name at index 2 replaces the stored hover method name.
			string onHoverMethodName = ToLua.CheckString(L, 2);
			((SpriteDrag)obj).onHoverMethodName = onHoverMethodName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onHoverMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onHoverOutMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// String setter, same as onHoverMethodName.
			string onHoverOutMethodName = ToLua.CheckString(L, 2);
			((SpriteDrag)obj).onHoverOutMethodName = onHoverOutMethodName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onHoverOutMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onDropMethodName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// String setter, same as onHoverMethodName.
			string onDropMethodName = ToLua.CheckString(L, 2);
			((SpriteDrag)obj).onDropMethodName = onDropMethodName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onDropMethodName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_releaseAutoBack(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool releaseAutoBack = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).releaseAutoBack = releaseAutoBack;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index releaseAutoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Enum read back with typeof(SpriteDrag.DragBackEffect), matching the boxed push in
			// get_backEffect.
			SpriteDrag.DragBackEffect backEffect = (SpriteDrag.DragBackEffect)ToLua.CheckObject(L, 2, typeof(SpriteDrag.DragBackEffect));
			((SpriteDrag)obj).backEffect = backEffect;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backDuring(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Number narrowed to float, as in set_raycastDepth.
			float backDuring = (float)LuaDLL.luaL_checknumber(L, 2);
			((SpriteDrag)obj).backDuring = backDuring;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backDuring on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tweenEase(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// DOTween Ease enum read back through CheckObject with typeof(DG.Tweening.Ease).
			DG.Tweening.Ease tweenEase = (DG.Tweening.Ease)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Ease));
			((SpriteDrag)obj).tweenEase = tweenEase;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index tweenEase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canDrag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Boolean setter following the dragCheckUGUI pattern.
			bool canDrag = LuaDLL.luaL_checkboolean(L, 2);
			((SpriteDrag)obj).canDrag = canDrag;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index canDrag on a nil value");
		}
	}

	/// <summary>
	/// Event setter: unlike the field setters, it type-checks the SpriteDrag at index 1. It then
	/// takes the EventObject produced by Lua's + or - from index 2 and subscribes or unsubscribes
	/// its function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPrevBeginDragAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			// Only userdata is accepted. A direct assignment such as sd.OnPrevBeginDragAction =
			// fn, with fn a plain Lua function, is refused with the += / -= message, and the
			// subscribers stay as they were.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject fails this cast; the InvalidCastException
				// is caught below.
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnPrevBeginDragAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			// Add subscribes and Sub unsubscribes; any other op matches neither branch, and the
			// call returns 0 without changing the event.
			if (eventObject.op == EventOp.Add)
			{
				// func is routed through object so it can be cast to the event's exact delegate
				// type; a func of any other delegate type throws here and becomes a Lua error.
				Action<SpriteDrag> onPrevBeginDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnPrevBeginDragAction += onPrevBeginDragAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onPrevBeginDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnPrevBeginDragAction -= onPrevBeginDragAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnBeginDragAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnBeginDragAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			// Non-userdata values are refused with this event's own message, so the Lua error
			// names OnBeginDragAction.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnBeginDragAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onBeginDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnBeginDragAction += onBeginDragAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onBeginDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnBeginDragAction -= onBeginDragAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnDragAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnDragAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnDragAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnDragAction += onDragAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnDragAction -= onDragAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnEndDragAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnEndDragAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnEndDragAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onEndDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnEndDragAction += onEndDragAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onEndDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnEndDragAction -= onEndDragAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnPrevEndDragAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPrevEndDragAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnPrevEndDragAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onPrevEndDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnPrevEndDragAction += onPrevEndDragAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onPrevEndDragAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnPrevEndDragAction -= onPrevEndDragAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnTweenStartAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnTweenStartAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnTweenStartAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onTweenStartAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnTweenStartAction += onTweenStartAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onTweenStartAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnTweenStartAction -= onTweenStartAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol as set_OnPrevBeginDragAction, applied to OnTweenBackAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnTweenBackAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnTweenBackAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onTweenBackAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnTweenBackAction += onTweenBackAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onTweenBackAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnTweenBackAction -= onTweenBackAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol, but the wrapped function is cast to SpriteDrag.DragValidCheck instead of an
	/// Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DragValidCheckEvent(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.DragValidCheckEvent' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				// Succeeds only if the EventObject holds a DragValidCheck delegate, which the
				// DragValidCheck factory function produces from a Lua function.
				SpriteDrag.DragValidCheck dragValidCheckEvent = (SpriteDrag.DragValidCheck)(object)eventObject.func;
				spriteDrag.DragValidCheckEvent += dragValidCheckEvent;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				SpriteDrag.DragValidCheck dragValidCheckEvent = (SpriteDrag.DragValidCheck)(object)eventObject.func;
				spriteDrag.DragValidCheckEvent -= dragValidCheckEvent;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol, with the two-argument Action&lt;SpriteDrag, Collider2D[]&gt; as the delegate
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnHoverColliderAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnHoverColliderAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				// A one-argument Action<SpriteDrag> would fail this cast, so hover handlers must
				// take both the SpriteDrag and the collider array.
				Action<SpriteDrag, Collider2D[]> onHoverColliderAction = (Action<SpriteDrag, Collider2D[]>)(object)eventObject.func;
				spriteDrag.OnHoverColliderAction += onHoverColliderAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag, Collider2D[]> onHoverColliderAction = (Action<SpriteDrag, Collider2D[]>)(object)eventObject.func;
				spriteDrag.OnHoverColliderAction -= onHoverColliderAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol and delegate type as set_OnHoverColliderAction, applied to
	/// OnDropColliderAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnDropColliderAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnDropColliderAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag, Collider2D[]> onDropColliderAction = (Action<SpriteDrag, Collider2D[]>)(object)eventObject.func;
				spriteDrag.OnDropColliderAction += onDropColliderAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag, Collider2D[]> onDropColliderAction = (Action<SpriteDrag, Collider2D[]>)(object)eventObject.func;
				spriteDrag.OnDropColliderAction -= onDropColliderAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Same protocol with Action&lt;SpriteDrag&gt;; unlike the hover-in setter, no collider array
	/// is involved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnHoverColliderOutAction(IntPtr L)
	{
		try
		{
			SpriteDrag spriteDrag = (SpriteDrag)ToLua.CheckObject(L, 1, typeof(SpriteDrag));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'SpriteDrag.OnHoverColliderOutAction' can only appear on the left hand side of += or -= when used outside of the type 'SpriteDrag'");
			}
			if (eventObject.op == EventOp.Add)
			{
				Action<SpriteDrag> onHoverColliderOutAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnHoverColliderOutAction += onHoverColliderOutAction;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				Action<SpriteDrag> onHoverColliderOutAction = (Action<SpriteDrag>)(object)eventObject.func;
				spriteDrag.OnHoverColliderOutAction -= onHoverColliderOutAction;
			}
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	/// <summary>
	/// Delegate factory behind the Lua function DragValidCheck: it wraps a Lua function, optionally
	/// bound to a self table, in a SpriteDrag.DragValidCheck that can then be added to
	/// DragValidCheckEvent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpriteDrag_DragValidCheck(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The first argument must be a Lua function; CheckLuaFunction fails otherwise,
			// including when no argument is given.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With one argument the delegate calls func alone. With two or more, the second must
			// be a Lua table, and any arguments after it are ignored.
			if (count == 1)
			{
				Delegate value = DelegateTraits<SpriteDrag.DragValidCheck>.Create(func);
				ToLua.Push(L, value);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table is bound as self, so the Lua function is invoked method-style with
				// that table as its first parameter.
				Delegate value = DelegateTraits<SpriteDrag.DragValidCheck>.Create(func, self);
				ToLua.Push(L, value);
			}
			// Each branch pushes exactly one delegate, hence the single return value.
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}
}
