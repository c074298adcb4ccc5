/*
 * Exposes the PainterProgressChecker component to Lua through ToLua, so Lua scripts can load check
 * data from textures, feed pointer positions while drawing, and read the resulting progress.
 * Register must run against a LuaState before any of these functions can be reached; it binds each
 * static callback under a Lua name. Every callback takes the raw Lua stack, reads the component
 * from slot 1 and the arguments from the following slots, calls the matching C# member, and
 * returns how many values it pushed back. Overloads are chosen purely by the stack size, and any
 * thrown exception is turned into a Lua error instead of leaving the callback.
 */
using System;
using LuaInterface;

public class PainterProgressCheckerWrap
{
	/// <summary>
	/// Declares the Lua class with MonoBehaviour as its base, so members missing here are looked up
	/// on the base binding. Getters registered with a null setter, such as painter and Progress,
	/// are read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PainterProgressChecker), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetDataByTexture", new LuaCSFunction(PainterProgressCheckerWrap.SetDataByTexture));
		L.RegFunction("Reset", new LuaCSFunction(PainterProgressCheckerWrap.Reset));
		L.RegFunction("ClickDraw", new LuaCSFunction(PainterProgressCheckerWrap.ClickDraw));
		L.RegFunction("CheckPosValid", new LuaCSFunction(PainterProgressCheckerWrap.CheckPosValid));
		L.RegFunction("Drawing", new LuaCSFunction(PainterProgressCheckerWrap.Drawing));
		L.RegFunction("EndDraw", new LuaCSFunction(PainterProgressCheckerWrap.EndDraw));
		L.RegFunction("__eq", new LuaCSFunction(PainterProgressCheckerWrap.op_Equality));
		// Tostring uses the shared ToLua helper rather than a class-specific callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("checkData", new LuaCSFunction(PainterProgressCheckerWrap.get_checkData), new LuaCSFunction(PainterProgressCheckerWrap.set_checkData));
		L.RegVar("canResetData", new LuaCSFunction(PainterProgressCheckerWrap.get_canResetData), new LuaCSFunction(PainterProgressCheckerWrap.set_canResetData));
		L.RegVar("painter", new LuaCSFunction(PainterProgressCheckerWrap.get_painter), null);
		L.RegVar("Progress", new LuaCSFunction(PainterProgressCheckerWrap.get_Progress), null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets the native Lua runtime call this static method
	/// directly, which matters on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDataByTexture(IntPtr L)
	{
		try
		{
			// The count includes the instance in slot 1, so a Lua colon call with three arguments
			// arrives here as 4.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Texture2D sourceTex = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture markTex = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				float alphaThreshold = (float)LuaDLL.luaL_checknumber(L, 4);
				// With no fifth argument, 10 is passed as the last parameter.
				painterProgressChecker.SetDataByTexture(sourceTex, markTex, alphaThreshold, 10);
				return 0;
			}
			else
			{
				// Any count other than 4 or 5 ends in a Lua error naming the method.
				if (count != 5)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: PainterProgressChecker.SetDataByTexture");
				}
				else
				{
					PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
					UnityEngine.Texture2D sourceTex = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
					UnityEngine.Texture markTex = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
					float alphaThreshold = (float)LuaDLL.luaL_checknumber(L, 4);
					// The Lua number is cast to byte, so a fractional value is truncated, for
					// example 3.7 becomes 3.
					byte containMaskValue = (byte)LuaDLL.luaL_checknumber(L, 5);
					painterProgressChecker.SetDataByTexture(sourceTex, markTex, alphaThreshold, containMaskValue);
					return 0;
				}
			}
		}
		catch (Exception e)
		{
			// Exceptions from argument checks or from the component itself are turned into a Lua
			// error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			// Only the instance is allowed; any extra argument raises an error before Reset runs.
			ToLua.CheckArgsCount(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
			painterProgressChecker.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClickDraw(IntPtr L)
	{
		try
		{
			// Two, three or four stack slots select the overloads; the missing camera becomes null
			// and the missing flag becomes false.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				// The position is read with ToVector3 and not a Check call, so only the object and
				// camera slots get explicit type checks.
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				painterProgressChecker.ClickDraw(mousePos, null, false);
				return 0;
			}
			else if (count == 3)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				painterProgressChecker.ClickDraw(mousePos, camera, false);
				return 0;
			}
			else if (count == 4)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool toTriangle = LuaDLL.luaL_checkboolean(L, 4);
				painterProgressChecker.ClickDraw(mousePos, camera, toTriangle);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PainterProgressChecker.ClickDraw");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckPosValid(IntPtr L)
	{
		try
		{
			// Same overload scheme as ClickDraw, but the boolean result is pushed, so each branch
			// returns 1.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				bool o = painterProgressChecker.CheckPosValid(mousePos, null, false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool o = painterProgressChecker.CheckPosValid(mousePos, camera, false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool flag = LuaDLL.luaL_checkboolean(L, 4);
				bool o = painterProgressChecker.CheckPosValid(mousePos, camera, flag);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PainterProgressChecker.CheckPosValid");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Drawing(IntPtr L)
	{
		try
		{
			// Drawing has no flag argument, so only two or three slots are valid.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				painterProgressChecker.Drawing(mousePos, null);
				return 0;
			}
			else if (count == 3)
			{
				PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
				UnityEngine.Vector3 mousePos = ToLua.ToVector3(L, 2);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				painterProgressChecker.Drawing(mousePos, camera);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PainterProgressChecker.Drawing");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndDraw(IntPtr L)
	{
		try
		{
			// Takes no arguments besides the instance.
			ToLua.CheckArgsCount(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)ToLua.CheckObject<PainterProgressChecker>(L, 1);
			painterProgressChecker.EndDraw();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's __eq metamethod for two instances of this type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slots are read with ToObject and cast, so a non-UnityEngine.Object value raises a
			// cast exception that the catch turns into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Comparison goes through UnityEngine.Object's equality operator, so a destroyed
			// object compares equal to null; since equality is symmetric, the order of the two
			// operands does not change the result.
			bool o = lhs == obj;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_checkData(IntPtr L)
	{
		// obj is declared outside the try so the catch can still hand the possibly nil instance to
		// toluaL_exception.
		object obj = null;
		try
		{
			// ToObject does no type check; a nil slot gives null, and reading the field then
			// throws, which the catch reports as indexing a nil value.
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			PainterCheckData o = painterProgressChecker.checkData;
			// The value is pushed as a UnityEngine.Object, so it takes the object push path.
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			// The instance and a field-specific message are passed along so a nil receiver
			// produces a readable Lua error.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canResetData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			bool o = painterProgressChecker.canResetData;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index canResetData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_painter(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			Painter o = painterProgressChecker.painter;
			// Same cast-to-UnityEngine.Object push as checkData.
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index painter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Progress(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			// The float is widened to double because Lua numbers are pushed as doubles.
			float f = painterProgressChecker.Progress;
			LuaDLL.lua_pushnumber(L, (double)f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Progress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_checkData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			// Unlike the instance in slot 1, the new value is type-checked with CheckObject, so a
			// value of another type raises an error and leaves the field unchanged.
			PainterCheckData checkData = (PainterCheckData)ToLua.CheckObject<PainterCheckData>(L, 2);
			painterProgressChecker.checkData = checkData;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canResetData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PainterProgressChecker painterProgressChecker = (PainterProgressChecker)obj;
			// luaL_checkboolean requires a boolean in slot 2 and raises an error for any other
			// type.
			bool canResetData = LuaDLL.luaL_checkboolean(L, 2);
			painterProgressChecker.canResetData = canResetData;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index canResetData on a nil value");
		}
	}
}
