/*
 * Turns Lua functions into typed C# delegates that DOTween and Unity can call, and lets the Lua
 * bridge test for those delegate types on the Lua stack and push them back onto it. The types
 * covered are tween getters and setters for several Unity value types, tween callbacks taking an
 * int or a float, easing functions, and camera callbacks. Each delegate type gets the same three
 * pieces: a public factory, a private Check wrapper and a private Push wrapper. A factory picks
 * one of three shapes: a do-nothing stub when no Lua function is given, a wrapper around the
 * function alone, or a wrapper around the function plus a self table, chosen by the boolean flag.
 * Every call builds a fresh wrapper object, so nothing is shared between the delegates handed out.
 */
using System;
using LuaInterface;
using Object = System.Object;

public partial class DelegateFactory
{
	/// <summary>
	/// Reports whether the Lua value at stack index pos can serve as a DOSetter&lt;Vector2&gt;, by
	/// passing that exact delegate type to TypeChecker.CheckDelegateType along with the state
	/// handle L.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	/// <summary>
	/// Pushes the given Vector2 setter onto the Lua stack of state L through the generic ToLua.Push
	/// overload.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Vector3 getter. func null means a stub, flag false means the wrapper is bound to
	/// Call, and flag true means the wrapper is built with self and bound to CallWithSelf. The self
	/// argument is read only when flag is true and func is not null. Because each call makes a new
	/// wrapper, two calls with the same func return delegates that are not equal, so code that
	/// later removes a delegate must keep the instance it got.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		// A null func still yields a usable delegate, so callers never receive null from this
		// factory and can invoke the result without a null check.
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn0 = delegate()
			{
				// default(Vector3) has all fields zero, so a getter built without a Lua function
				// always reports the origin.
				return default(UnityEngine.Vector3);
			};

			return fn0;
		}
		else if (!flag)
		{
			// The single-argument constructor takes no self table, which fits the Call entry point
			// bound on the next line.
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn2 = fn1.Call;
			// The assignment has to follow the bind, because the MethodInfo exists only once the
			// delegate fn2 has been created; the wrapper then records which of its own methods the
			// delegate targets.
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			// This is the only branch that uses self: the wrapper receives both the function and
			// the table and is bound through CallWithSelf rather than Call.
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	/// <summary>
	/// Same test as the Vector2 setter check, here for DOGetter&lt;Vector3&gt;; the result depends
	/// only on the value at pos and on this delegate type.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	/// <summary>
	/// Pushes a Vector3 getter onto L; o is passed through unchanged, whichever of the factory's
	/// three shapes produced it.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Vector3 setter factory with the same three-way branch. In the null case the stub accepts the
	/// value and drops it, so a tween driving it changes nothing.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn0 = delegate(UnityEngine.Vector3 param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Vector4 getter factory; its null-function stub returns default(Vector4), all four components
	/// zero.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn0 = delegate()
			{
				return default(UnityEngine.Vector4);
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Vector4 setter factory; a null func gives a setter that ignores its argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn0 = delegate(UnityEngine.Vector4 param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Quaternion getter factory. Note that default(Quaternion) has all four components zero, which
	/// is not the identity rotation, so the null-function stub reports (0,0,0,0).
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn0 = delegate()
			{
				return default(UnityEngine.Quaternion);
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Quaternion setter factory, built the same way; with no Lua function every value written is
	/// discarded.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn0 = delegate(UnityEngine.Quaternion param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Color getter factory; the null-function stub returns default(Color), where r, g, b and a are
	/// all 0.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.Color> fn0 = delegate()
			{
				return default(UnityEngine.Color);
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Color setter factory; Call or CallWithSelf is chosen by flag only when func is not null.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.Color> fn0 = delegate(UnityEngine.Color param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Rect getter factory; the null-function stub returns default(Rect), whose fields are all
	/// zero.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn0 = delegate()
			{
				return default(UnityEngine.Rect);
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Rect setter factory; the null case yields a no-op that accepts any Rect.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn0 = delegate(UnityEngine.Rect param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// RectOffset getter factory. Unlike the value-type getters above, RectOffset is a class, so
	/// the null-function stub cannot return a zeroed struct.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn0 = delegate()
			{
				// The stub gives null rather than a new RectOffset, so code reading from it must
				// cope with a null result.
				return null;
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event fn1 = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event fn3 = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// RectOffset setter factory; the null-function stub ignores its argument, including a null
	/// one.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn0 = delegate(UnityEngine.RectOffset param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event fn1 = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event fn3 = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	/// <summary>
	/// Checks the Lua value at pos against DOSetter&lt;RectOffset&gt;, passing that exact type to
	/// TypeChecker.CheckDelegateType.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a tween callback taking one int; a null func gives a callback that ignores the
	/// number it is passed.
	/// </summary>
	public DG.Tweening.TweenCallback<System.Int32> DG_Tweening_TweenCallback_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.TweenCallback<System.Int32> fn0 = delegate(int param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_TweenCallback_int_Event fn1 = new DG_Tweening_TweenCallback_int_Event(func);
			DG.Tweening.TweenCallback<System.Int32> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_TweenCallback_int_Event fn3 = new DG_Tweening_TweenCallback_int_Event(func, self);
			DG.Tweening.TweenCallback<System.Int32> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	/// <summary>
	/// Checks against TweenCallback&lt;Int32&gt;; the int and float callback types are checked
	/// separately because their generic arguments differ.
	/// </summary>
	private Boolean Check_DG_Tweening_TweenCallback_int(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<System.Int32>), L, pos);
	}

	private void Push_DG_Tweening_TweenCallback_int(System.IntPtr L, DG.Tweening.TweenCallback<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a tween callback taking one float, built the same way as the int version.
	/// </summary>
	public DG.Tweening.TweenCallback<System.Single> DG_Tweening_TweenCallback_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.TweenCallback<System.Single> fn0 = delegate(float param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_TweenCallback_float_Event fn1 = new DG_Tweening_TweenCallback_float_Event(func);
			DG.Tweening.TweenCallback<System.Single> fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_TweenCallback_float_Event fn3 = new DG_Tweening_TweenCallback_float_Event(func, self);
			DG.Tweening.TweenCallback<System.Single> fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	private Boolean Check_DG_Tweening_TweenCallback_float(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<System.Single>), L, pos);
	}

	private void Push_DG_Tweening_TweenCallback_float(System.IntPtr L, DG.Tweening.TweenCallback<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Easing-function factory; EaseFunction takes four floats and returns a float, and the wrapper
	/// chosen by flag decides how those reach the Lua side.
	/// </summary>
	public DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			DG.Tweening.EaseFunction fn0 = delegate(float param0, float param1, float param2, float param3)
			{
				// Without a Lua function the easing result is always 0, whatever the four
				// arguments, so every eased value comes out as 0.
				return 0;
			};

			return fn0;
		}
		else if (!flag)
		{
			DG_Tweening_EaseFunction_Event fn1 = new DG_Tweening_EaseFunction_Event(func);
			DG.Tweening.EaseFunction fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			DG_Tweening_EaseFunction_Event fn3 = new DG_Tweening_EaseFunction_Event(func, self);
			DG.Tweening.EaseFunction fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	/// <summary>
	/// Checks the Lua value at pos against the non-generic EaseFunction delegate type.
	/// </summary>
	private Boolean Check_DG_Tweening_EaseFunction(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.EaseFunction), L, pos);
	}

	private void Push_DG_Tweening_EaseFunction(System.IntPtr L, DG.Tweening.EaseFunction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Unity's Camera.CameraCallback, which receives a Camera; the null case gives a
	/// callback that ignores the camera it is handed.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, Boolean flag)
	{
		if (func == null)
		{
			UnityEngine.Camera.CameraCallback fn0 = delegate(UnityEngine.Camera param0)
			{
			};

			return fn0;
		}
		else if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event fn1 = new UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback fn2 = fn1.Call;
			fn1.method = fn2.Method;
			return fn2;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event fn3 = new UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback fn4 = fn3.CallWithSelf;
			fn3.method = fn4.Method;
			return fn4;
		}
	}

	/// <summary>
	/// Checks the Lua value at pos against Camera.CameraCallback, the nested delegate type declared
	/// inside UnityEngine.Camera.
	/// </summary>
	private Boolean Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	/// <summary>
	/// Pushes a camera callback onto L; as with every Push here, the delegate goes straight to
	/// ToLua.Push with no further checks.
	/// </summary>
	private void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}
}
