/*
 * Exposes UnityEngine.Rigidbody2D to Lua scripts through the tolua binding layer. Register builds
 * a Lua class table with Component as its base and maps each Lua name to one of the static
 * callbacks below. Each callback takes the raw Lua state, reads the body from stack slot 1 and any
 * further arguments from later slots, and calls the matching Rigidbody2D member or DOTween
 * shortcut. It then pushes any result and returns how many values it pushed. Where overloads share
 * an argument count, argument types are tested in a fixed order to pick one. Managed exceptions
 * are caught inside every callback and passed to toluaL_exception, which reports them as Lua
 * errors.
 */
using System;
using LuaInterface;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Apart from the empty constructor, every member is static and no field is kept, so each callback
/// works only from the Lua stack it is handed.
/// </summary>
public class UnityEngine_Rigidbody2DWrap
{
	public UnityEngine_Rigidbody2DWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so that its
	/// entry attaches to the Rigidbody2D class opened on the first line.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming Component as the base type lets Lua resolve members not listed here through the
		// Component binding.
		L.BeginClass(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Component));
		// Each Lua-visible name is bound to a static callback of the LuaCSFunction delegate type.
		// Changing a string here renames the method for Lua without touching the C# method it
		// calls.
		L.RegFunction("MovePosition", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.MovePosition));
		L.RegFunction("MoveRotation", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.MoveRotation));
		L.RegFunction("IsSleeping", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.IsSleeping));
		L.RegFunction("IsAwake", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.IsAwake));
		L.RegFunction("Sleep", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.Sleep));
		L.RegFunction("WakeUp", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.WakeUp));
		L.RegFunction("GetAttachedColliders", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetAttachedColliders));
		L.RegFunction("IsTouching", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.IsTouching));
		L.RegFunction("IsTouchingLayers", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.IsTouchingLayers));
		L.RegFunction("OverlapPoint", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.OverlapPoint));
		L.RegFunction("OverlapCollider", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.OverlapCollider));
		L.RegFunction("Cast", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.Cast));
		L.RegFunction("Distance", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.Distance));
		L.RegFunction("AddForce", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.AddForce));
		L.RegFunction("AddRelativeForce", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.AddRelativeForce));
		L.RegFunction("AddForceAtPosition", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.AddForceAtPosition));
		L.RegFunction("AddTorque", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.AddTorque));
		L.RegFunction("GetPoint", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetPoint));
		L.RegFunction("GetRelativePoint", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetRelativePoint));
		L.RegFunction("GetVector", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetVector));
		L.RegFunction("GetRelativeVector", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetRelativeVector));
		L.RegFunction("GetPointVelocity", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetPointVelocity));
		L.RegFunction("GetRelativePointVelocity", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetRelativePointVelocity));
		L.RegFunction("GetContacts", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.GetContacts));
		// The DO-prefixed names are DOTween shortcut extension methods from DG.Tweening, exposed
		// as if they were Rigidbody2D members. Lua calls them with the body as the first argument,
		// like any other method here.
		L.RegFunction("DOTogglePause", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOTogglePause));
		L.RegFunction("DOSmoothRewind", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOSmoothRewind));
		L.RegFunction("DORewind", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DORewind));
		L.RegFunction("DORestart", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DORestart));
		L.RegFunction("DOPlayForward", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOPlayForward));
		L.RegFunction("DOPlayBackwards", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOPlayBackwards));
		L.RegFunction("DOPlay", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOPlay));
		L.RegFunction("DOPause", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOPause));
		L.RegFunction("DOGoto", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOGoto));
		L.RegFunction("DOFlip", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOFlip));
		L.RegFunction("DOKill", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOKill));
		L.RegFunction("DOComplete", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOComplete));
		L.RegFunction("DOJump", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOJump));
		L.RegFunction("DORotate", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DORotate));
		L.RegFunction("DOMoveY", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOMoveY));
		L.RegFunction("DOMoveX", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOMoveX));
		L.RegFunction("DOMove", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.DOMove));
		// Lua constructs through Rigidbody2D.New(), which maps to _CreateUnityEngine_Rigidbody2D
		// and accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(UnityEngine_Rigidbody2DWrap._CreateUnityEngine_Rigidbody2D));
		// Routing __eq through op_Equality makes Lua == use UnityEngine.Object equality instead of
		// raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// __tostring reuses the shared ToLua.op_ToString handler rather than a
		// Rigidbody2D-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter for a Lua field. Reading rb.position calls
		// get_position, and assigning to it calls set_position.
		L.RegVar("position", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_position), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_position));
		L.RegVar("rotation", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_rotation), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_rotation));
		L.RegVar("velocity", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_velocity), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_velocity));
		L.RegVar("angularVelocity", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_angularVelocity), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_angularVelocity));
		L.RegVar("useAutoMass", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_useAutoMass), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_useAutoMass));
		L.RegVar("mass", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_mass), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_mass));
		L.RegVar("sharedMaterial", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_sharedMaterial), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_sharedMaterial));
		L.RegVar("centerOfMass", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_centerOfMass), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_centerOfMass));
		// A null setter makes worldCenterOfMass read-only from Lua, and this class has no
		// set_worldCenterOfMass.
		L.RegVar("worldCenterOfMass", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_worldCenterOfMass), null);
		L.RegVar("inertia", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_inertia), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_inertia));
		L.RegVar("drag", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_drag), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_drag));
		L.RegVar("angularDrag", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_angularDrag), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_angularDrag));
		L.RegVar("gravityScale", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_gravityScale), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_gravityScale));
		L.RegVar("bodyType", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_bodyType), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_bodyType));
		L.RegVar("useFullKinematicContacts", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_useFullKinematicContacts), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_useFullKinematicContacts));
		L.RegVar("isKinematic", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_isKinematic), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_isKinematic));
		L.RegVar("freezeRotation", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_freezeRotation), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_freezeRotation));
		L.RegVar("constraints", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_constraints), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_constraints));
		L.RegVar("simulated", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_simulated), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_simulated));
		L.RegVar("interpolation", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_interpolation), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_interpolation));
		L.RegVar("sleepMode", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_sleepMode), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_sleepMode));
		L.RegVar("collisionDetectionMode", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_collisionDetectionMode), new LuaCSFunction(UnityEngine_Rigidbody2DWrap.set_collisionDetectionMode));
		// attachedColliderCount is read-only as well, matching the getter-only property it wraps.
		L.RegVar("attachedColliderCount", new LuaCSFunction(UnityEngine_Rigidbody2DWrap.get_attachedColliderCount), null);
		// EndClass closes the class opened by BeginClass, so any new entry must be added above
		// this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target that native code can call through a
	/// delegate, which ahead-of-time platforms such as IL2CPP need before Lua's C side can invoke
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Rigidbody2D(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. New takes none, so any argument at
			// all leads to the error branch.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Rigidbody2D o = new Rigidbody2D();
				// PushSealed wraps the new component for Lua and leaves it on the stack as the
				// call's only result.
				ToLua.PushSealed<Rigidbody2D>(L, o);
				// A Lua C function returns the count of values it left on the stack; 1 here is the
				// new object.
				return 1;
			}
			else
			{
				// The result of luaL_throw is returned so that every path through the method
				// yields an int.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rigidbody2D.New");
			}
		}
		catch (Exception e)
		{
			// Any managed exception thrown inside the try, such as a failed cast or a throwing
			// constructor, is handed to toluaL_exception so it reaches Lua as an error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MovePosition(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly the body plus one argument, because MovePosition has
			// no optional form.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject validates slot 1 against Rigidbody2D before the cast. Every method below
			// reads its receiver the same way.
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// The target is a world-space Vector2 read from slot 2.
			Vector2 position = ToLua.ToVector2(L, 2);
			// MovePosition moves the body during the next physics step, unlike assigning position
			// in set_position, which moves it at once.
			rigidbody2D.MovePosition(position);
			// Returning 0 tells Lua that the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// luaL_checknumber raises a Lua error for non-numeric input. The double it returns is
			// narrowed to float, so for example 45.000000001 becomes 45.
			float angle = (float)LuaDLL.luaL_checknumber(L, 2);
			// The angle is in degrees, the same unit as the rotation property.
			rigidbody2D.MoveRotation(angle);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsSleeping(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Whether the physics engine currently has this body at rest.
			bool b = rigidbody2D.IsSleeping();
			// The bool is pushed as a Lua boolean and returned as the single result.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsAwake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Reports the opposite state to IsSleeping for the same body.
			bool b = rigidbody2D.IsAwake();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Sleep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Puts the body to rest until a contact or WakeUp wakes it again.
			rigidbody2D.Sleep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WakeUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Resumes simulation for a body that was put to sleep by Sleep or fell asleep on its
			// own.
			rigidbody2D.WakeUp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAttachedColliders(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// CheckObjectArray turns slot 2 into a Collider2D array. Unity writes at most that
			// many entries, so the array's length caps the result.
			Collider2D[] results = ToLua.CheckObjectArray<Collider2D>(L, 2);
			// With two colliders attached and a four-slot array, value is 2.
			int value = rigidbody2D.GetAttachedColliders(results);
			// Only the count is returned to Lua; the method pushes nothing else.
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsTouching(IntPtr L)
	{
		try
		{
			// Three Unity overloads share this name, and two of them take two arguments, so the
			// count alone cannot pick one.
			int count = LuaDLL.lua_gettop(L);
			// The ContactFilter2D test runs before the Collider2D test. A second argument that
			// matches neither type skips both two-argument branches and reaches the error at the
			// end.
			if (count == 2 && TypeChecker.CheckTypes<ContactFilter2D>(L, 2))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// StackTraits.To reads the filter without checking it again, because CheckTypes
				// has already confirmed its type.
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.To.Invoke(L, 2);
				bool b = rigidbody2D.IsTouching(contactFilter);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Collider2D>(L, 2))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// ToObject is enough here for the same reason: the condition has already tested
				// the type of slot 2.
				Collider2D collider = (Collider2D)ToLua.ToObject(L, 2);
				bool b = rigidbody2D.IsTouching(collider);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 3)
			{
				// Only one overload takes three arguments, so no type test is made up front.
				// CheckObject and StackTraits.Check validate slots 2 and 3 as they read them.
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Collider2D collider = (Collider2D)ToLua.CheckObject<Collider2D>(L, 2);
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.Check.Invoke(L, 3);
				bool b = rigidbody2D.IsTouching(collider, contactFilter);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				// Reached for any count other than 2 or 3, or for two arguments whose second is
				// neither a filter nor a collider.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.IsTouching");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsTouchingLayers(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// With only the body given, the parameterless call uses Unity's default mask,
				// which covers every layer.
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				bool b = rigidbody2D.IsTouchingLayers();
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 2)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// The mask is a bit field with one bit per layer, so 1 << 8, which is 256, tests
				// layer 8 alone. The int cast truncates fractional input, turning 256.9 into 256.
				int layerMask = (int)LuaDLL.luaL_checknumber(L, 2);
				bool b = rigidbody2D.IsTouchingLayers(layerMask);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.IsTouchingLayers");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OverlapPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// point is in world space, and the result is true when any collider attached to this
			// body contains it.
			Vector2 point = ToLua.ToVector2(L, 2);
			bool b = rigidbody2D.OverlapPoint(point);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OverlapCollider(IntPtr L)
	{
		try
		{
			// Exactly three slots are expected: body, filter, then results array, in the same
			// order as Unity's parameters.
			ToLua.CheckArgsCount(L, 3);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.Check.Invoke(L, 2);
			Collider2D[] results = ToLua.CheckObjectArray<Collider2D>(L, 3);
			// Unity fills results with the colliders that overlap this body's colliders and pass
			// the filter. Only the count is returned to Lua, for example 0 when nothing overlaps.
			int value = rigidbody2D.OverlapCollider(contactFilter, results);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Cast(IntPtr L)
	{
		try
		{
			// Unity has four overloads: (direction, results), (direction, filter, results),
			// (direction, results, distance) and (direction, filter, results, distance).
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 direction = ToLua.ToVector2(L, 2);
				// With no distance argument, the cast uses Unity's default distance, which has no
				// limit.
				RaycastHit2D[] results = ToLua.CheckStructArray<RaycastHit2D>(L, 3);
				// Returns how many hits were written into results, bounded by the array's length.
				int value = rigidbody2D.Cast(direction, results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<ContactFilter2D, RaycastHit2D[]>(L, 3))
			{
				// Four arguments fit two overloads. The type test on slots 3 and 4 picks this
				// branch when they are a ContactFilter2D followed by a RaycastHit2D array.
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 direction = ToLua.ToVector2(L, 2);
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.To.Invoke(L, 3);
				// ToStructArray skips the check because the condition has already matched slot 4.
				RaycastHit2D[] results = ToLua.ToStructArray<RaycastHit2D>(L, 4);
				int value = rigidbody2D.Cast(direction, contactFilter, results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<RaycastHit2D[], float>(L, 3))
			{
				// This branch takes a results array followed by a number as the distance. If slots
				// 3 and 4 match neither four-argument pattern, the error at the end is raised.
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 direction = ToLua.ToVector2(L, 2);
				RaycastHit2D[] results = ToLua.ToStructArray<RaycastHit2D>(L, 3);
				// lua_tonumber is used without a check because CheckTypes has already accepted
				// slot 4 as a float.
				float distance = (float)LuaDLL.lua_tonumber(L, 4);
				int value = rigidbody2D.Cast(direction, results, distance);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 5)
			{
				// Five arguments map to the single full overload, so each slot is validated as it
				// is read.
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 direction = ToLua.ToVector2(L, 2);
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.Check.Invoke(L, 3);
				RaycastHit2D[] results = ToLua.CheckStructArray<RaycastHit2D>(L, 4);
				float distance = (float)LuaDLL.luaL_checknumber(L, 5);
				int value = rigidbody2D.Cast(direction, contactFilter, results, distance);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				// Raised for counts below 3 or above 5, and for four arguments in an unrecognised
				// order.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.Cast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Distance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Collider2D collider = (Collider2D)ToLua.CheckObject<Collider2D>(L, 2);
			// The result describes the closest points between this body's colliders and the given
			// collider.
			ColliderDistance2D value = rigidbody2D.Distance(collider);
			// The ColliderDistance2D struct is pushed as the single return value.
			ToLua.PushValue<ColliderDistance2D>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddForce(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With two arguments, Unity's default ForceMode2D.Force is used. A third argument
			// chooses the mode explicitly.
			if (count == 2)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 force = ToLua.ToVector2(L, 2);
				rigidbody2D.AddForce(force);
				return 0;
			}
			else if (count == 3)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 force = ToLua.ToVector2(L, 2);
				// The mode is read with CheckObject against the ForceMode2D type and unboxed by
				// the cast.
				ForceMode2D mode = (ForceMode2D)ToLua.CheckObject(L, 3, typeof(ForceMode2D));
				rigidbody2D.AddForce(force, mode);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.AddForce");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddRelativeForce(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// This has the same two-or-three argument split as AddForce, but the force vector is
			// in the body's local space, so its direction turns with the body.
			if (count == 2)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 force = ToLua.ToVector2(L, 2);
				rigidbody2D.AddRelativeForce(force);
				return 0;
			}
			else if (count == 3)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 relativeForce = ToLua.ToVector2(L, 2);
				ForceMode2D mode = (ForceMode2D)ToLua.CheckObject(L, 3, typeof(ForceMode2D));
				rigidbody2D.AddRelativeForce(relativeForce, mode);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.AddRelativeForce");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddForceAtPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// position is a world-space point. Pushing away from the centre of mass also gives the
			// body torque.
			if (count == 3)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 force = ToLua.ToVector2(L, 2);
				Vector2 position = ToLua.ToVector2(L, 3);
				rigidbody2D.AddForceAtPosition(force, position);
				return 0;
			}
			else if (count == 4)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 force = ToLua.ToVector2(L, 2);
				Vector2 position = ToLua.ToVector2(L, 3);
				// The mode sits in slot 4 because slots 2 and 3 both hold vectors.
				ForceMode2D mode = (ForceMode2D)ToLua.CheckObject(L, 4, typeof(ForceMode2D));
				rigidbody2D.AddForceAtPosition(force, position, mode);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.AddForceAtPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddTorque(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same split as the force methods: the torque alone, or the torque followed by a
			// ForceMode2D.
			if (count == 2)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Torque is a single float, and its sign selects the turning direction.
				float torque = (float)LuaDLL.luaL_checknumber(L, 2);
				rigidbody2D.AddTorque(torque);
				return 0;
			}
			else if (count == 3)
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				float torque = (float)LuaDLL.luaL_checknumber(L, 2);
				ForceMode2D mode = (ForceMode2D)ToLua.CheckObject(L, 3, typeof(ForceMode2D));
				rigidbody2D.AddTorque(torque, mode);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.AddTorque");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 point = ToLua.ToVector2(L, 2);
			// GetPoint maps a world-space point into the body's local space. GetRelativePoint
			// below does the reverse.
			Vector2 v = rigidbody2D.GetPoint(point);
			// ToLua.Push places the Vector2 on the stack as the single result.
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRelativePoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 relativePoint = ToLua.ToVector2(L, 2);
			// The inverse of GetPoint: a local point goes in and a world point comes out. For
			// example, a body at (2,0) with rotation 0 turns local (1,0) into world (3,0).
			Vector2 v = rigidbody2D.GetRelativePoint(relativePoint);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetVector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 vector = ToLua.ToVector2(L, 2);
			// Directions, unlike points, ignore the body's position. With a rotation of 90
			// degrees, world (0,1) becomes local (1,0).
			Vector2 v = rigidbody2D.GetVector(vector);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRelativeVector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 relativeVector = ToLua.ToVector2(L, 2);
			// The reverse of GetVector: with a rotation of 90 degrees, local (1,0) becomes world
			// (0,1).
			Vector2 v = rigidbody2D.GetRelativeVector(relativeVector);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPointVelocity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 point = ToLua.ToVector2(L, 2);
			// point is in world space. The result combines the body's linear velocity with the
			// part its angular velocity contributes at that point.
			Vector2 v = rigidbody2D.GetPointVelocity(point);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRelativePointVelocity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			Vector2 relativePoint = ToLua.ToVector2(L, 2);
			// The same quantity as GetPointVelocity, except that the point is given in the body's
			// local space.
			Vector2 v = rigidbody2D.GetRelativePointVelocity(relativePoint);
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetContacts(IntPtr L)
	{
		try
		{
			// Four overloads all take an array. They are split by count, with or without a leading
			// ContactFilter2D, and then by the array's element type, Collider2D or ContactPoint2D.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<Collider2D[]>(L, 2))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// ToObjectArray needs no check here because the condition has already matched
				// Collider2D[].
				Collider2D[] results = ToLua.ToObjectArray<Collider2D>(L, 2);
				int value = rigidbody2D.GetContacts(results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ContactPoint2D[]>(L, 2))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// ContactPoint2D is a struct, so the struct-array reader is used here instead of
				// the object-array reader.
				ContactPoint2D[] results = ToLua.ToStructArray<ContactPoint2D>(L, 2);
				int value = rigidbody2D.GetContacts(results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Collider2D[]>(L, 3))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// The filter is still checked as it is read, because the condition only tested
				// slot 3.
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.Check.Invoke(L, 2);
				Collider2D[] results = ToLua.ToObjectArray<Collider2D>(L, 3);
				int value = rigidbody2D.GetContacts(contactFilter, results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<ContactPoint2D[]>(L, 3))
			{
				Rigidbody2D rigidbody2D = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				ContactFilter2D contactFilter = StackTraits<ContactFilter2D>.Check.Invoke(L, 2);
				ContactPoint2D[] results = ToLua.ToStructArray<ContactPoint2D>(L, 3);
				int value = rigidbody2D.GetContacts(contactFilter, results);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				// Raised when the count is not 2 or 3, or when the last slot holds neither array
				// type.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.GetContacts");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOTogglePause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// DOTween acts on every tween whose target is this body and returns how many it
			// affected. That count is pushed as a Lua integer.
			int value = target.DOTogglePause();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOSmoothRewind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Returns the number of tweens on this body that were smoothly rewound.
			int value = target.DOSmoothRewind();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DORewind(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// With only the body given, true is passed, so the rewind includes any start
				// delay.
				int value = target.DORewind(true);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 2)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// An explicit boolean in slot 2 overrides that default.
				bool includeDelay = LuaDLL.luaL_checkboolean(L, 2);
				int value = target.DORewind(includeDelay);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DORewind");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DORestart(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Same default as DORewind: includeDelay is true when Lua leaves it out.
				int value = target.DORestart(true);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 2)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				bool includeDelay = LuaDLL.luaL_checkboolean(L, 2);
				int value = target.DORestart(includeDelay);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DORestart");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOPlayForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Plays every tween on this body forward and returns how many were affected.
			int value = target.DOPlayForward();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOPlayBackwards(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Plays every tween on this body backwards and returns the count.
			int value = target.DOPlayBackwards();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Resumes the tweens on this body from where they are and returns how many were
			// affected.
			int value = target.DOPlay();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Pauses every tween on this body and returns how many were paused.
			int value = target.DOPause();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOGoto(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// to is a position in seconds along each tween, so 1.5 sends them 1.5 seconds in.
				float to = (float)LuaDLL.luaL_checknumber(L, 2);
				// When andPlay is left out, false is passed, so the tweens jump to that time and
				// stay paused.
				int value = target.DOGoto(to, false);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 3)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				float to = (float)LuaDLL.luaL_checknumber(L, 2);
				bool andPlay = LuaDLL.luaL_checkboolean(L, 3);
				int value = target.DOGoto(to, andPlay);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOGoto");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOFlip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			// Reverses the direction of each tween on this body and returns the count.
			int value = target.DOFlip();
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOKill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Without the flag, false is passed, so the tweens are killed where they stand
				// instead of being completed first.
				int value = target.DOKill(false);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 2)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				bool complete = LuaDLL.luaL_checkboolean(L, 2);
				int value = target.DOKill(complete);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOKill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOComplete(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Without the flag, false is passed as withCallbacks.
				int value = target.DOComplete(false);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else if (count == 2)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				bool withCallbacks = LuaDLL.luaL_checkboolean(L, 2);
				int value = target.DOComplete(withCallbacks);
				LuaDLL.lua_pushinteger(L, value);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOComplete");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOJump(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With five arguments, snapping stays false. A sixth boolean argument sets it.
			if (count == 5)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 endValue = ToLua.ToVector2(L, 2);
				float jumpHeight = (float)LuaDLL.luaL_checknumber(L, 3);
				// The int cast truncates the jump count, so 2.9 gives two jumps.
				int numJumps = (int)LuaDLL.luaL_checknumber(L, 4);
				float duration = (float)LuaDLL.luaL_checknumber(L, 5);
				// A jump is built as a Sequence and pushed with PushSealed. The rotate and move
				// shortcuts below return Tweeners, which are pushed with PushObject.
				Sequence o = target.DOJump(endValue, jumpHeight, numJumps, duration, false);
				ToLua.PushSealed<Sequence>(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 endValue = ToLua.ToVector2(L, 2);
				float jumpHeight = (float)LuaDLL.luaL_checknumber(L, 3);
				int numJumps = (int)LuaDLL.luaL_checknumber(L, 4);
				float duration = (float)LuaDLL.luaL_checknumber(L, 5);
				bool snapping = LuaDLL.luaL_checkboolean(L, 6);
				Sequence o = target.DOJump(endValue, jumpHeight, numJumps, duration, snapping);
				ToLua.PushSealed<Sequence>(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOJump");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DORotate(IntPtr L)
	{
		try
		{
			// Only the three-argument form exists: the body, the target angle in degrees, and the
			// duration in seconds.
			ToLua.CheckArgsCount(L, 3);
			Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
			float endValue = (float)LuaDLL.luaL_checknumber(L, 2);
			float duration = (float)LuaDLL.luaL_checknumber(L, 3);
			Tweener o = target.DORotate(endValue, duration);
			// The Tweener is returned to Lua so that scripts can chain settings or callbacks on
			// it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOMoveY(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Leaving out the fourth argument passes snapping as false. Passing true rounds the
			// tweened value to whole numbers.
			if (count == 3)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Only the Y coordinate is tweened; this tween does not touch X.
				float endValue = (float)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				Tweener o = target.DOMoveY(endValue, duration, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				float endValue = (float)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				bool snapping = LuaDLL.luaL_checkboolean(L, 4);
				Tweener o = target.DOMoveY(endValue, duration, snapping);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOMoveY");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOMoveX(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// Only the X coordinate is tweened toward endValue; this tween does not touch Y.
				float endValue = (float)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				Tweener o = target.DOMoveX(endValue, duration, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				float endValue = (float)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				bool snapping = LuaDLL.luaL_checkboolean(L, 4);
				Tweener o = target.DOMoveX(endValue, duration, snapping);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOMoveX");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOMove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				// endValue is a full world position, and both axes tween together over duration
				// seconds.
				Vector2 endValue = ToLua.ToVector2(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				Tweener o = target.DOMove(endValue, duration, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Rigidbody2D target = (Rigidbody2D)ToLua.CheckObject(L, 1, typeof(Rigidbody2D));
				Vector2 endValue = ToLua.ToVector2(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				bool snapping = LuaDLL.luaL_checkboolean(L, 4);
				Tweener o = target.DOMove(endValue, duration, snapping);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rigidbody2D.DOMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both slots are read with ToObject and cast to UnityEngine.Object. A value of another
			// type makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects and treats a destroyed object as equal to null.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_position(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read, possibly null,
		// to toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			// ToObject does no type check. A value of the wrong type fails at the cast on the next
			// line, and a null one fails when the property is read; both land in the catch.
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			Vector2 v = rigidbody2D.position;
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_rotation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.rotation;
			// The rotation is pushed as a Lua number in degrees.
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_velocity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			Vector2 v = rigidbody2D.velocity;
			// The world-space linear velocity, pushed as a Lua Vector2.
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_angularVelocity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.angularVelocity;
			// The angular velocity, pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angularVelocity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_useAutoMass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// When this is true, Unity computes mass from the attached colliders.
			bool value = rigidbody2D.useAutoMass;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useAutoMass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The float is widened to a Lua number with no loss of precision.
			float value = rigidbody2D.mass;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sharedMaterial(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// This is the material asset shared with other users, so changes made to it through
			// Lua affect every body that uses it.
			PhysicsMaterial2D physicsMat = rigidbody2D.sharedMaterial;
			ToLua.PushSealed<PhysicsMaterial2D>(L, physicsMat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_centerOfMass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The centre of mass in the body's local space. worldCenterOfMass below gives the same
			// point in world space.
			Vector2 v = rigidbody2D.centerOfMass;
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index centerOfMass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_worldCenterOfMass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// This value is derived from the body's pose and its centerOfMass, and Register gives
			// it no setter.
			Vector2 v = rigidbody2D.worldCenterOfMass;
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index worldCenterOfMass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_inertia(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.inertia;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_drag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.drag;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index drag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_angularDrag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.angularDrag;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angularDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gravityScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float value = rigidbody2D.gravityScale;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gravityScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_bodyType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			RigidbodyType2D rigidbodyType = rigidbody2D.bodyType;
			// Enum values are pushed through ToLua.Push, and set_bodyType reads them back with
			// CheckObject against the same enum type.
			ToLua.Push(L, rigidbodyType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bodyType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_useFullKinematicContacts(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool value = rigidbody2D.useFullKinematicContacts;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useFullKinematicContacts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isKinematic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// isKinematic and bodyType describe the same setting, so a change made through either
			// setter shows up in the other getter.
			bool value = rigidbody2D.isKinematic;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isKinematic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_freezeRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool value = rigidbody2D.freezeRotation;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index freezeRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_constraints(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// constraints is a flags enum, and freezeRotation reads the rotation bit of this same
			// value.
			RigidbodyConstraints2D rigidbodyConstraints = rigidbody2D.constraints;
			ToLua.Push(L, rigidbodyConstraints);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index constraints on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_simulated(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// When this is false, the body and its colliders take no part in the physics
			// simulation.
			bool value = rigidbody2D.simulated;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index simulated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_interpolation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			RigidbodyInterpolation2D rigidbodyInterpolation = rigidbody2D.interpolation;
			ToLua.Push(L, rigidbodyInterpolation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interpolation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sleepMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			RigidbodySleepMode2D rigidbodySleepMode = rigidbody2D.sleepMode;
			ToLua.Push(L, rigidbodySleepMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sleepMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_collisionDetectionMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			CollisionDetectionMode2D collisionDetectionMode = rigidbody2D.collisionDetectionMode;
			ToLua.Push(L, collisionDetectionMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index collisionDetectionMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attachedColliderCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// Pairs with GetAttachedColliders: an array sized to this count lets that call return
			// every attached collider.
			int value = rigidbody2D.attachedColliderCount;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attachedColliderCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_position(IntPtr L)
	{
		// Each setter receives the body in slot 1 and the assigned value in slot 2. It returns 0
		// because an assignment yields no Lua values.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			Vector2 position = ToLua.ToVector2(L, 2);
			// Assigning position moves the body at once, unlike MovePosition, which waits for the
			// physics step.
			rigidbody2D.position = position;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rotation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The value is in degrees and is narrowed from a Lua number to float.
			float rotation = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.rotation = rotation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_velocity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The new world-space velocity replaces the current one outright rather than being
			// added to it.
			Vector2 velocity = ToLua.ToVector2(L, 2);
			rigidbody2D.velocity = velocity;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_angularVelocity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float angularVelocity = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.angularVelocity = angularVelocity;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angularVelocity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_useAutoMass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// luaL_checkboolean reads slot 2 as a boolean and rejects other types.
			bool useAutoMass = LuaDLL.luaL_checkboolean(L, 2);
			rigidbody2D.useAutoMass = useAutoMass;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useAutoMass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The number is narrowed to float, the same way as the other numeric setters.
			float mass = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.mass = mass;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sharedMaterial(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The material is checked against PhysicsMaterial2D as it is read from slot 2.
			PhysicsMaterial2D sharedMaterial = (PhysicsMaterial2D)ToLua.CheckObject(L, 2, typeof(PhysicsMaterial2D));
			rigidbody2D.sharedMaterial = sharedMaterial;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_centerOfMass(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The centre of mass is given in the body's local space.
			Vector2 centerOfMass = ToLua.ToVector2(L, 2);
			rigidbody2D.centerOfMass = centerOfMass;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index centerOfMass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_inertia(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float inertia = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.inertia = inertia;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_drag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float drag = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.drag = drag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index drag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_angularDrag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			float angularDrag = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.angularDrag = angularDrag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angularDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gravityScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// This scales global 2D gravity for this body only: 0 makes it ignore gravity, and 2
			// doubles the pull.
			float gravityScale = (float)LuaDLL.luaL_checknumber(L, 2);
			rigidbody2D.gravityScale = gravityScale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gravityScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_bodyType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The body type is validated with CheckObject against RigidbodyType2D and then
			// unboxed.
			RigidbodyType2D bodyType = (RigidbodyType2D)ToLua.CheckObject(L, 2, typeof(RigidbodyType2D));
			rigidbody2D.bodyType = bodyType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bodyType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_useFullKinematicContacts(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool useFullKinematicContacts = LuaDLL.luaL_checkboolean(L, 2);
			rigidbody2D.useFullKinematicContacts = useFullKinematicContacts;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useFullKinematicContacts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isKinematic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool isKinematic = LuaDLL.luaL_checkboolean(L, 2);
			// Setting this also changes bodyType, because both properties describe the same
			// setting.
			rigidbody2D.isKinematic = isKinematic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isKinematic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_freezeRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool freezeRotation = LuaDLL.luaL_checkboolean(L, 2);
			// Setting this to true sets the rotation bit in constraints and leaves the position
			// bits as they were.
			rigidbody2D.freezeRotation = freezeRotation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index freezeRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_constraints(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// Flags can be combined; for example, FreezePositionX together with FreezeRotation
			// locks horizontal movement and spin at the same time.
			RigidbodyConstraints2D constraints = (RigidbodyConstraints2D)ToLua.CheckObject(L, 2, typeof(RigidbodyConstraints2D));
			rigidbody2D.constraints = constraints;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index constraints on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_simulated(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			bool simulated = LuaDLL.luaL_checkboolean(L, 2);
			// When this is set to false, the body and its colliders leave the simulation until it
			// is set back to true.
			rigidbody2D.simulated = simulated;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index simulated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_interpolation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// This setting only changes how the rendered Transform is smoothed between physics
			// steps, not the simulation itself.
			RigidbodyInterpolation2D interpolation = (RigidbodyInterpolation2D)ToLua.CheckObject(L, 2, typeof(RigidbodyInterpolation2D));
			rigidbody2D.interpolation = interpolation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interpolation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sleepMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// The sleep mode is validated against RigidbodySleepMode2D as it is read.
			RigidbodySleepMode2D sleepMode = (RigidbodySleepMode2D)ToLua.CheckObject(L, 2, typeof(RigidbodySleepMode2D));
			rigidbody2D.sleepMode = sleepMode;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sleepMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_collisionDetectionMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Rigidbody2D rigidbody2D = (Rigidbody2D)obj;
			// Continuous detection stops fast bodies from passing through thin colliders, at extra
			// processing cost.
			CollisionDetectionMode2D collisionDetectionMode = (CollisionDetectionMode2D)ToLua.CheckObject(L, 2, typeof(CollisionDetectionMode2D));
			rigidbody2D.collisionDetectionMode = collisionDetectionMode;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index collisionDetectionMode on a nil value");
		}
	}
}
