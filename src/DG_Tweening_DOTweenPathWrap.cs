/*
 * Exposes a DOTween path animation component to Lua scripts through the ToLua binding layer.
 * Register runs against a LuaState and binds each Lua-visible name to one static callback in this
 * class. When Lua calls one of them, the callback takes the component from stack slot 1 and any
 * argument from slot 2. It then calls or touches the matching component member, pushes any result,
 * and returns how many values it pushed. The class holds no state of its own; the only data a call
 * shares is the Lua stack it is given, and C# exceptions are caught and raised as Lua errors
 * instead of escaping into native code.
 */
using System;
using LuaInterface;
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static bridge between Lua and one component type. Every callback is static and works only on the
/// Lua stack pointer it receives, so nothing here depends on an instance.
/// </summary>
public class DG_Tweening_DOTweenPathWrap
{
	/// <summary>
	/// Left empty because the class has no fields; creating an instance has no effect on any
	/// binding.
	/// </summary>
	public DG_Tweening_DOTweenPathWrap()
	{
		
	}

	/// <summary>
	/// Must run on the given state before Lua code touches this type. The calls between BeginClass
	/// and EndClass all fill the class opened by BeginClass, so BeginClass has to come first and
	/// EndClass has to close the set.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type passed is the component's base class, so the Lua class is registered as
		// deriving from it.
		L.BeginClass(typeof(DG.Tweening.DOTweenPath), typeof(DG.Tweening.Core.ABSAnimationComponent), null);
		// Each method name maps to a callback below that takes the component as its only Lua
		// argument, as in path:DOPlay(). DORestart is the exception and also accepts an optional
		// boolean.
		L.RegFunction("DOPlay", (LuaCSFunction)DOPlay);
		L.RegFunction("DOPlayBackwards", (LuaCSFunction)DOPlayBackwards);
		L.RegFunction("DOPlayForward", (LuaCSFunction)DOPlayForward);
		L.RegFunction("DOPause", (LuaCSFunction)DOPause);
		L.RegFunction("DOTogglePause", (LuaCSFunction)DOTogglePause);
		L.RegFunction("DORewind", (LuaCSFunction)DORewind);
		L.RegFunction("DORestart", (LuaCSFunction)DORestart);
		L.RegFunction("DOComplete", (LuaCSFunction)DOComplete);
		L.RegFunction("DOKill", (LuaCSFunction)DOKill);
		L.RegFunction("GetTween", (LuaCSFunction)GetTween);
		// Lua's equality metamethod is bound to op_Equality, so comparing two of these components
		// in Lua uses Unity's object equality instead of Lua's default comparison.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		// String conversion is handled by a shared ToLua helper rather than by a callback in this
		// class.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so every property listed from here on is both
		// readable and writable from Lua. For example, path.delay calls get_delay and path.delay =
		// 1 calls set_delay.
		L.RegVar("delay", (LuaCSFunction)get_delay, (LuaCSFunction)set_delay);
		L.RegVar("duration", (LuaCSFunction)get_duration, (LuaCSFunction)set_duration);
		L.RegVar("easeType", (LuaCSFunction)get_easeType, (LuaCSFunction)set_easeType);
		L.RegVar("easeCurve", (LuaCSFunction)get_easeCurve, (LuaCSFunction)set_easeCurve);
		L.RegVar("loops", (LuaCSFunction)get_loops, (LuaCSFunction)set_loops);
		L.RegVar("loopType", (LuaCSFunction)get_loopType, (LuaCSFunction)set_loopType);
		L.RegVar("orientType", (LuaCSFunction)get_orientType, (LuaCSFunction)set_orientType);
		L.RegVar("lookAtTransform", (LuaCSFunction)get_lookAtTransform, (LuaCSFunction)set_lookAtTransform);
		L.RegVar("lookAtPosition", (LuaCSFunction)get_lookAtPosition, (LuaCSFunction)set_lookAtPosition);
		L.RegVar("lookAhead", (LuaCSFunction)get_lookAhead, (LuaCSFunction)set_lookAhead);
		L.RegVar("autoPlay", (LuaCSFunction)get_autoPlay, (LuaCSFunction)set_autoPlay);
		L.RegVar("autoKill", (LuaCSFunction)get_autoKill, (LuaCSFunction)set_autoKill);
		L.RegVar("relative", (LuaCSFunction)get_relative, (LuaCSFunction)set_relative);
		L.RegVar("isLocal", (LuaCSFunction)get_isLocal, (LuaCSFunction)set_isLocal);
		L.RegVar("isClosedPath", (LuaCSFunction)get_isClosedPath, (LuaCSFunction)set_isClosedPath);
		L.RegVar("pathResolution", (LuaCSFunction)get_pathResolution, (LuaCSFunction)set_pathResolution);
		L.RegVar("pathMode", (LuaCSFunction)get_pathMode, (LuaCSFunction)set_pathMode);
		L.RegVar("lockRotation", (LuaCSFunction)get_lockRotation, (LuaCSFunction)set_lockRotation);
		L.RegVar("assignForwardAndUp", (LuaCSFunction)get_assignForwardAndUp, (LuaCSFunction)set_assignForwardAndUp);
		L.RegVar("forwardDirection", (LuaCSFunction)get_forwardDirection, (LuaCSFunction)set_forwardDirection);
		L.RegVar("upDirection", (LuaCSFunction)get_upDirection, (LuaCSFunction)set_upDirection);
		// The two waypoint properties are typed as List<Vector3> on both the get and set side, not
		// as Lua tables of vectors.
		L.RegVar("wps", (LuaCSFunction)get_wps, (LuaCSFunction)set_wps);
		L.RegVar("fullWps", (LuaCSFunction)get_fullWps, (LuaCSFunction)set_fullWps);
		L.RegVar("path", (LuaCSFunction)get_path, (LuaCSFunction)set_path);
		L.RegVar("pathType", (LuaCSFunction)get_pathType, (LuaCSFunction)set_pathType);
		L.RegVar("handlesType", (LuaCSFunction)get_handlesType, (LuaCSFunction)set_handlesType);
		L.RegVar("livePreview", (LuaCSFunction)get_livePreview, (LuaCSFunction)set_livePreview);
		L.RegVar("handlesDrawMode", (LuaCSFunction)get_handlesDrawMode, (LuaCSFunction)set_handlesDrawMode);
		L.RegVar("perspectiveHandleSize", (LuaCSFunction)get_perspectiveHandleSize, (LuaCSFunction)set_perspectiveHandleSize);
		L.RegVar("showIndexes", (LuaCSFunction)get_showIndexes, (LuaCSFunction)set_showIndexes);
		L.RegVar("pathColor", (LuaCSFunction)get_pathColor, (LuaCSFunction)set_pathColor);
		L.RegVar("lastSrcPosition", (LuaCSFunction)get_lastSrcPosition, (LuaCSFunction)set_lastSrcPosition);
		L.RegVar("wpsDropdown", (LuaCSFunction)get_wpsDropdown, (LuaCSFunction)set_wpsDropdown);
		L.EndClass();
	}

	/// <summary>
	/// Lets native Lua code call this static method through a delegate, which ahead-of-time
	/// compiled platforms need. As with every Lua C function, the int returned is the count of
	/// results left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOPlay(IntPtr L)
	{
		// The whole body sits in the try because an exception must not unwind back through the
		// native Lua call; the catch turns it into a Lua error instead.
		try
		{
			// Requires exactly one value on the stack, the component itself. A call such as
			// path:DOPlay(1) has two values and fails here before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error when slot 1 is not this component type, so a wrong
			// receiver is reported before any component member is called.
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlay();
			// Nothing was pushed, so zero tells Lua that the call has no results.
			return 0;
		}
		catch(Exception e)
		{
			// The exception is handed to ToLua, which raises it as a Lua error in the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same one-argument pattern as DOPlay, so the argument count and receiver checks
	/// behave identically; only the component call differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOPlayBackwards(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlayBackwards();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as DOPlay. A Lua call with any extra argument is rejected by the count check
	/// rather than ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOPlayForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlayForward();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pauses through the component. The call takes no options, so only the receiver is read from
	/// the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Toggles the paused state through the component. Like the other zero-result callbacks, it
	/// returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOTogglePause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOTogglePause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Rewinds through the component, with the same one-value stack requirement as the other
	/// playback callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DORewind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DORewind();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DORestart has two C# overloads, so the callback chooses between them by stack size. One
	/// value calls the parameterless overload, and two values pass the second value as the boolean
	/// argument. For example, path:DORestart(true) arrives with a count of 2, so arg0 is true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DORestart(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which for a colon call is the
			// receiver plus its arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
				obj.DORestart();
				return 0;
			}
			else if (count == 2)
			{
				DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
				// luaL_checkboolean raises an error when slot 2 is not a boolean, so
				// path:DORestart(1) fails instead of being read as true.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.DORestart(arg0);
				return 0;
			}
			else
			{
				// Zero values, or three or more, land here. For example, path:DORestart(true, 1)
				// has a count of 3, and luaL_throw raises the fixed message as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.DOTweenPath.DORestart");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Completes the tween through the component, using the same one-value check as DOPlay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOComplete();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Kills the tween through the component. As with every callback, an exception from the
	/// component call is converted in the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOKill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOKill();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only method callback that returns a value: it pushes the component's tween and returns
	/// 1, so Lua receives exactly one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTween(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			DG.Tweening.Tween o = obj.GetTween();
			// The tween is pushed with the general object helper, the same one get_path uses for
			// the path object.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called by Lua for == between two values of this class. Both operands are read with ToObject
	/// and cast to UnityEngine.Object without a type check. An operand of another C# type therefore
	/// throws InvalidCastException, which the catch raises as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == for UnityEngine.Object, under which a destroyed object
			// compares equal to null, rather than plain reference equality.
			bool o = obj == arg0;
			// The comparison result goes back as a Lua boolean, and the 1 returned marks it as the
			// single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pattern shared by every getter below. The receiver comes from slot 1 through ToObject and a
	/// plain cast, not CheckObject. A value of the wrong type therefore fails as an
	/// InvalidCastException, and a null receiver fails as a NullReferenceException on the member
	/// read; both are caught.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		// Declared outside the try so the catch still sees what slot 1 held when the failure
		// happened.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret =obj.delay;
			// The float widens to a Lua number without loss, and one result is returned.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The receiver and a message naming the property go to ToLua together with the
			// exception, so the error raised in Lua can name the property when the receiver was
			// missing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern as delay; the float is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret =obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Enum properties go out through the Push overload chosen at compile time for the enum's
	/// static type, not through lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Ease ret =obj.easeType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeType on a nil value");
		}
	}

	/// <summary>
	/// The curve is pushed with PushSealed, the same helper the waypoint list getters use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.AnimationCurve ret =obj.easeCurve;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeCurve on a nil value");
		}
	}

	/// <summary>
	/// loops is an int and leaves through lua_pushinteger, but set_loops reads it as a number and
	/// truncates. A value written and then read back can therefore differ: writing 2.5 reads back
	/// as 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int ret =obj.loops;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	/// <summary>
	/// Enum getter, using Push like easeType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loopType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.LoopType ret =obj.loopType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopType on a nil value");
		}
	}

	/// <summary>
	/// Enum getter. Its type comes from DOTween's plugin options namespace rather than the root
	/// namespace.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orientType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Options.OrientType ret =obj.orientType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientType on a nil value");
		}
	}

	/// <summary>
	/// The transform goes to Push without any null check, so an unset transform reaches Push as
	/// null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lookAtTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Transform ret =obj.lookAtTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtTransform on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter paired with set_lookAtPosition, which reads its value back with ToVector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lookAtPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret =obj.lookAtPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtPosition on a nil value");
		}
	}

	/// <summary>
	/// Float getter, pushed as a Lua number like delay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lookAhead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret =obj.lookAhead;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAhead on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter. The value is pushed as a Lua boolean, so Lua code can test it directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoPlay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.autoPlay;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoPlay on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter with the same shape as autoPlay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoKill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.autoKill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoKill on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter. As with every getter, a failure names this property in the error message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_relative(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.relative;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relative on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLocal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.isLocal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocal on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isClosedPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.isClosedPath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClosedPath on a nil value");
		}
	}

	/// <summary>
	/// int getter, pushed with lua_pushinteger like loops. Its setter truncates fractions in the
	/// same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int ret =obj.pathResolution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathResolution on a nil value");
		}
	}

	/// <summary>
	/// Enum getter, pushed with the enum Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathMode ret =obj.pathMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathMode on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for the rotation-locking axes, pushed like the other enums.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.AxisConstraint ret =obj.lockRotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockRotation on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_assignForwardAndUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.assignForwardAndUp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assignForwardAndUp on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter. The upDirection getter below has the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_forwardDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret =obj.forwardDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forwardDirection on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter with the same shape as forwardDirection.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret =obj.upDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upDirection on a nil value");
		}
	}

	/// <summary>
	/// Returns the waypoint list through PushSealed. The fullWps getter below uses the same element
	/// type and helper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret =obj.wps;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wps on a nil value");
		}
	}

	/// <summary>
	/// List getter with the same shape as wps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fullWps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret =obj.fullWps;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullWps on a nil value");
		}
	}

	/// <summary>
	/// The path object is pushed with PushObject, as GetTween's result is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Core.PathCore.Path ret =obj.path;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for the path type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathType ret =obj.pathType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathType on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for the handles type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_handlesType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesType ret =obj.handlesType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesType on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_livePreview(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.livePreview;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index livePreview on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for the handles draw mode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_handlesDrawMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesDrawMode ret =obj.handlesDrawMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesDrawMode on a nil value");
		}
	}

	/// <summary>
	/// Float getter, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_perspectiveHandleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret =obj.perspectiveHandleSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index perspectiveHandleSize on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showIndexes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.showIndexes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showIndexes on a nil value");
		}
	}

	/// <summary>
	/// Color goes out through the Color overload of Push, and set_pathColor reads it back with
	/// ToColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Color ret =obj.pathColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathColor on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter, paired with a setter that uses ToVector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastSrcPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret =obj.lastSrcPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSrcPosition on a nil value");
		}
	}

	/// <summary>
	/// The last getter. It follows the same boolean pattern as autoPlay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wpsDropdown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret =obj.wpsDropdown;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wpsDropdown on a nil value");
		}
	}

	/// <summary>
	/// Pattern shared by every setter below. Slot 1 is the receiver, read as in the getters, and
	/// slot 2 is the new value. Zero is returned because an assignment produces no Lua result. For
	/// example, path.delay = 2 arrives with the component in slot 1 and 2 in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			// luaL_checknumber raises an error for a non-number. The double it returns is narrowed
			// to float, so 0.1 is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Uses the same message text as get_delay, so a failed read and a failed write of
			// delay report alike.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	/// <summary>
	/// Float setter. It narrows the value the same way set_delay does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked against the Ease enum type passed at run time. The returned object is then
	/// unboxed by the cast, which throws if it is not a boxed Ease.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_easeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Ease arg0 = (DG.Tweening.Ease)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Ease));
			obj.easeType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeType on a nil value");
		}
	}

	/// <summary>
	/// The curve is checked with the runtime-Type form of CheckObject, the same form used for the
	/// enum and list setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_easeCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.easeCurve = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeCurve on a nil value");
		}
	}

	/// <summary>
	/// The double from luaL_checknumber is cast to int, which drops the fraction toward zero. For
	/// example, 3.9 stores 3 and -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.loops = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check, like easeType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loopType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.LoopType arg0 = (DG.Tweening.LoopType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.LoopType));
			obj.loopType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopType on a nil value");
		}
	}

	/// <summary>
	/// Enum setter; the checked type is the plugin options orientation enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orientType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Options.OrientType arg0 = (DG.Tweening.Plugins.Options.OrientType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Plugins.Options.OrientType));
			obj.orientType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientType on a nil value");
		}
	}

	/// <summary>
	/// Uses the generic CheckObject, the same form the method callbacks use for their receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lookAtTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.lookAtTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtTransform on a nil value");
		}
	}

	/// <summary>
	/// ToVector3 turns the Lua value in slot 2 into a Vector3 struct, which is assigned by value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lookAtPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lookAtPosition = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtPosition on a nil value");
		}
	}

	/// <summary>
	/// Float setter. It narrows from double to float as set_delay does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lookAhead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lookAhead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAhead on a nil value");
		}
	}

	/// <summary>
	/// The value is read with luaL_checkboolean rather than tested for truthiness, so assigning nil
	/// or a number raises an error instead of being taken as false or true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoPlay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoPlay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoPlay on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter with the same strict check as autoPlay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoKill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoKill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoKill on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; a non-boolean value raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_relative(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.relative = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relative on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter with the same strict check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLocal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLocal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocal on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter with the same strict check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isClosedPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isClosedPath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClosedPath on a nil value");
		}
	}

	/// <summary>
	/// Truncates like set_loops, so writing 10.9 stores 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pathResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pathResolution = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathResolution on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pathMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathMode arg0 = (DG.Tweening.PathMode)ToLua.CheckObject(L, 2, typeof(DG.Tweening.PathMode));
			obj.pathMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathMode on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.AxisConstraint arg0 = (DG.Tweening.AxisConstraint)ToLua.CheckObject(L, 2, typeof(DG.Tweening.AxisConstraint));
			obj.lockRotation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockRotation on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter using luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assignForwardAndUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.assignForwardAndUp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assignForwardAndUp on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter. upDirection below reads its value the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_forwardDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.forwardDirection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forwardDirection on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter with the same shape as forwardDirection.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.upDirection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upDirection on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must pass CheckObject for the exact List&lt;Vector3&gt; type. Because List is a
	/// reference type, the component stores the reference obtained here, not a copy of it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.wps = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wps on a nil value");
		}
	}

	/// <summary>
	/// Same as set_wps, applied to the full waypoint list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fullWps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.fullWps = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullWps on a nil value");
		}
	}

	/// <summary>
	/// The path is checked with the generic CheckObject, and the reference is stored directly on
	/// the component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Core.PathCore.Path arg0 = (DG.Tweening.Plugins.Core.PathCore.Path)ToLua.CheckObject<DG.Tweening.Plugins.Core.PathCore.Path>(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathType arg0 = (DG.Tweening.PathType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.PathType));
			obj.pathType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathType on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_handlesType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesType arg0 = (DG.Tweening.HandlesType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.HandlesType));
			obj.handlesType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesType on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter using luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_livePreview(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.livePreview = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index livePreview on a nil value");
		}
	}

	/// <summary>
	/// Enum setter using the runtime-Type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_handlesDrawMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesDrawMode arg0 = (DG.Tweening.HandlesDrawMode)ToLua.CheckObject(L, 2, typeof(DG.Tweening.HandlesDrawMode));
			obj.handlesDrawMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesDrawMode on a nil value");
		}
	}

	/// <summary>
	/// Float setter that narrows as set_delay does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_perspectiveHandleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.perspectiveHandleSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index perspectiveHandleSize on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter using luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showIndexes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showIndexes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showIndexes on a nil value");
		}
	}

	/// <summary>
	/// ToColor turns the Lua value in slot 2 into a Color struct, which is assigned by value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pathColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.pathColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathColor on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter using ToVector3, like lookAtPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastSrcPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lastSrcPosition = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSrcPosition on a nil value");
		}
	}

	/// <summary>
	/// The last setter. It follows the same boolean pattern as autoPlay, returning zero results and
	/// raising any failure with this property's name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wpsDropdown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.wpsDropdown = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wpsDropdown on a nil value");
		}
	}
}
