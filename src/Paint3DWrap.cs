/*
 * Exposes the Paint3D MonoBehaviour to Lua through the ToLua binding. Register declares the class
 * with MonoBehaviour as its base and binds each Lua-visible name to one of the static callbacks
 * below. Every callback gets the raw Lua state and reads its arguments from the Lua stack, where
 * argument 1 is the Paint3D instance. It then forwards to the matching Paint3D member and returns
 * how many values it pushed back. Methods with optional parameters pick a call shape from the
 * stack size and fill missing trailing arguments with null or a default. Each callback catches
 * exceptions and turns them into Lua errors so they do not cross the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Paint3DWrap
{
	/// <summary>
	/// Entries take effect as part of Paint3D only between BeginClass and EndClass. The string
	/// names are what Lua scripts use, so renaming a string breaks callers, while renaming a C#
	/// callback only needs this table updated.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type makes Lua treat Paint3D as deriving from the
		// already-wrapped MonoBehaviour class.
		L.BeginClass(typeof(Paint3D), typeof(MonoBehaviour));
		L.RegFunction("Init", Init);
		L.RegFunction("ShowTexture", ShowTexture);
		L.RegFunction("Drawing", Drawing);
		L.RegFunction("ClickDraw", ClickDraw);
		L.RegFunction("DrawRT2OtherRT", DrawRT2OtherRT);
		L.RegFunction("EndDraw", EndDraw);
		L.RegFunction("ResetCanvas", ResetCanvas);
		L.RegFunction("ClearCanvas", ClearCanvas);
		// __eq is the Lua equality metamethod; it routes == between two wrapped objects to the
		// UnityEngine.Object comparison in op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter that read or write the Paint3D member of the
		// same name on the instance indexed from Lua.
		L.RegVar("paintType", get_paintType, set_paintType);
		L.RegVar("useVectorGraphic", get_useVectorGraphic, set_useVectorGraphic);
		L.RegVar("brushScale", get_brushScale, set_brushScale);
		L.RegVar("drawLerpDamp", get_drawLerpDamp, set_drawLerpDamp);
		L.RegVar("paintColorful", get_paintColorful, set_paintColorful);
		L.RegVar("colorChangeRate", get_colorChangeRate, set_colorChangeRate);
		L.RegVar("isAutoInit", get_isAutoInit, set_isAutoInit);
		L.RegVar("isAutoDestroy", get_isAutoDestroy, set_isAutoDestroy);
		L.RegVar("isShowSource", get_isShowSource, set_isShowSource);
		L.RegVar("penMat", get_penMat, set_penMat);
		L.RegVar("canvasMat", get_canvasMat, set_canvasMat);
		L.RegVar("canvasMat2", get_canvasMat2, set_canvasMat2);
		L.RegVar("sourceTex", get_sourceTex, set_sourceTex);
		// Passing null as the setter makes isInited read-only from Lua.
		L.RegVar("isInited", get_isInited, null);
		L.RegVar("renderTexture", get_renderTexture, set_renderTexture);
		L.RegVar("renderTexture2", get_renderTexture2, set_renderTexture2);
		L.RegVar("isErase", get_isErase, set_isErase);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method back on ahead-of-time
	/// compiled platforms such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the instance itself: obj:Init() passes, while
			// obj:Init(x) has two and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			paint3D.Init();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error; its return value is what the native
			// caller expects from a Lua C function.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTexture(IntPtr L)
	{
		try
		{
			// Exactly two stack slots: the instance and the texture to show.
			ToLua.CheckArgsCount(L, 2);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			paint3D.ShowTexture(tex);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Drawing(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count including the instance, and that count alone
			// picks which optional arguments are forwarded. For example, obj:Drawing(p, cam) gives
			// 3, so cam is passed and the material stays null.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				// With only a hit point, both the camera and the material are forwarded as null.
				paint3D.Drawing(hitPoint, null, null);
				return 0;
			}
			else if (count == 3)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				paint3D.Drawing(hitPoint, cam, null);
				return 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Material mat = (Material)ToLua.CheckObject<Material>(L, 4);
				paint3D.Drawing(hitPoint, cam, mat);
				return 0;
			}
			else
			{
				// Any other count, such as 1 or 5, raises a Lua error naming the method and never
				// reaches Paint3D.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.Drawing");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClickDraw(IntPtr L)
	{
		try
		{
			// Counts 2 through 7 forward progressively longer prefixes of the parameter list.
			// Missing trailing slots get null, except brushScale, which defaults to 1.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				// A call like obj:ClickDraw(p) has count 2, so brushScale is 1f and the camera,
				// texture, material and target texture are all null.
				paint3D.ClickDraw(hitPoint, null, null, 1f, null, null);
				return 0;
			}
			else if (count == 3)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				paint3D.ClickDraw(hitPoint, cam, null, 1f, null, null);
				return 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 4);
				paint3D.ClickDraw(hitPoint, cam, tex, 1f, null, null);
				return 0;
			}
			else if (count == 5)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 4);
				// luaL_checknumber yields a double that is narrowed to float, so a Lua 0.1 arrives
				// as the nearest float, about 0.100000001.
				float brushScale = (float)LuaDLL.luaL_checknumber(L, 5);
				paint3D.ClickDraw(hitPoint, cam, tex, brushScale, null, null);
				return 0;
			}
			else if (count == 6)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 4);
				float brushScale = (float)LuaDLL.luaL_checknumber(L, 5);
				Material paintMat = (Material)ToLua.CheckObject<Material>(L, 6);
				paint3D.ClickDraw(hitPoint, cam, tex, brushScale, paintMat, null);
				return 0;
			}
			else if (count == 7)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 4);
				float brushScale = (float)LuaDLL.luaL_checknumber(L, 5);
				Material paintMat = (Material)ToLua.CheckObject<Material>(L, 6);
				// Only the seven-argument form supplies a RenderTexture; every shorter form passes
				// null in that slot.
				RenderTexture rt = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 7);
				paint3D.ClickDraw(hitPoint, cam, tex, brushScale, paintMat, rt);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ClickDraw");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawRT2OtherRT(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Three arguments (instance, source, target) forward a null material; a fourth
			// argument supplies the material.
			if (count == 3)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture sourceRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 3);
				paint3D.DrawRT2OtherRT(sourceRT, targetRT, null);
				return 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture sourceRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 3);
				Material mat = (Material)ToLua.CheckObject<Material>(L, 4);
				paint3D.DrawRT2OtherRT(sourceRT, targetRT, mat);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.DrawRT2OtherRT");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndDraw(IntPtr L)
	{
		try
		{
			// Like Init, takes only the instance; any extra argument is rejected before EndDraw
			// runs.
			ToLua.CheckArgsCount(L, 1);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			paint3D.EndDraw();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetCanvas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With only the instance, null is forwarded as the target; a second argument must be a
			// RenderTexture.
			if (count == 1)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				paint3D.ResetCanvas(null);
				return 0;
			}
			else if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				paint3D.ResetCanvas(targetRT);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ResetCanvas");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCanvas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Uses the same count dispatch as ResetCanvas: one argument forwards null, two forward
			// the given RenderTexture, and anything else errors.
			if (count == 1)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				paint3D.ClearCanvas(null);
				return 0;
			}
			else if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				paint3D.ClearCanvas(targetRT);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ClearCanvas");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// The metamethod always receives exactly the two operands being compared.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check itself; the cast to UnityEngine.Object throws
			// InvalidCastException for non-Unity values, and the catch turns that into a Lua
			// error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is true for two references to the same instance
			// and also treats a destroyed object as equal to null.
			bool b = lhs == obj;
			LuaDLL.lua_pushboolean(L, b);
			// One result, the boolean pushed above.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paintType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read (null when the
		// instance is nil) to toluaL_exception along with the index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil instance fails on the member read below with a
			// NullReferenceException, which the catch reports.
			Paint3D paint3D = (Paint3D)o;
			Paint3D.PaintType paintType = paint3D.paintType;
			// The cast to Enum selects ToLua's Push overload for enum values.
			ToLua.Push(L, (Enum)paintType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paintType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useVectorGraphic(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.useVectorGraphic;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useVectorGraphic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_brushScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float brushScale = paint3D.brushScale;
			// lua_pushnumber takes a double, so the float is widened; widening from float is
			// exact.
			LuaDLL.lua_pushnumber(L, (double)brushScale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brushScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_drawLerpDamp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float drawLerpDamp = paint3D.drawLerpDamp;
			LuaDLL.lua_pushnumber(L, (double)drawLerpDamp);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawLerpDamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paintColorful(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Color[] paintColorful = paint3D.paintColorful;
			// The cast to Array selects ToLua's Push overload for arrays.
			ToLua.Push(L, (Array)paintColorful);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paintColorful on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorChangeRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float colorChangeRate = paint3D.colorChangeRate;
			LuaDLL.lua_pushnumber(L, (double)colorChangeRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorChangeRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoInit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isAutoInit;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoDestroy(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isAutoDestroy;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShowSource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isShowSource;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowSource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_penMat(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material penMat = paint3D.penMat;
			ToLua.Push(L, penMat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index penMat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canvasMat(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material canvasMat = paint3D.canvasMat;
			ToLua.Push(L, canvasMat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canvasMat2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material canvasMat2 = paint3D.canvasMat2;
			ToLua.Push(L, canvasMat2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sourceTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Texture sourceTex = paint3D.sourceTex;
			ToLua.Push(L, sourceTex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceTex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInited(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// Only a getter exists for isInited, since Register passes null for its setter.
			bool b = paint3D.isInited;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture renderTexture = paint3D.renderTexture;
			// Pushes the current RenderTexture reference, or nil if the field is unset.
			ToLua.Push(L, renderTexture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexture2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture renderTexture2 = paint3D.renderTexture2;
			ToLua.Push(L, renderTexture2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isErase(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isErase;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isErase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paintType(IntPtr L)
	{
		object o = null;
		try
		{
			// Setters read the instance from slot 1 and the new value from slot 2, and return 0
			// because a Lua assignment yields nothing.
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// The enum is checked against its explicit type, so a value of another type raises an
			// error before the field is touched.
			Paint3D.PaintType paintType = (Paint3D.PaintType)ToLua.CheckObject(L, 2, typeof(Paint3D.PaintType));
			paint3D.paintType = paintType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paintType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useVectorGraphic(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// luaL_checkboolean rejects non-boolean values instead of applying Lua truthiness, so
			// assigning 1 or a string raises an error.
			bool useVectorGraphic = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.useVectorGraphic = useVectorGraphic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useVectorGraphic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_brushScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// Narrows Lua's double to float; magnitudes beyond float range become infinity in the
			// cast.
			float brushScale = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.brushScale = brushScale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brushScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_drawLerpDamp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// There is no range check here, so any number, including a negative one, is stored as
			// given.
			float drawLerpDamp = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.drawLerpDamp = drawLerpDamp;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawLerpDamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paintColorful(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// Reads slot 2 as a Color[] and raises an error if it cannot. The result replaces
			// paintColorful as a whole rather than updating elements in place.
			Color[] paintColorful = ToLua.CheckStructArray<Color>(L, 2);
			paint3D.paintColorful = paintColorful;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paintColorful on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorChangeRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// As with drawLerpDamp, zero or negative rates are stored unchanged.
			float colorChangeRate = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.colorChangeRate = colorChangeRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorChangeRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoInit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isAutoInit = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isAutoInit = isAutoInit;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoDestroy(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isAutoDestroy = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isAutoDestroy = isAutoDestroy;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShowSource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isShowSource = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isShowSource = isShowSource;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowSource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_penMat(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// A non-Material value in slot 2 raises an error before the assignment, so penMat
			// keeps its previous value.
			Material penMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.penMat = penMat;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index penMat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canvasMat(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material canvasMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.canvasMat = canvasMat;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canvasMat2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// The local is named canvasMat, but the value is written to canvasMat2.
			Material canvasMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.canvasMat2 = canvasMat;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sourceTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Texture sourceTex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			paint3D.sourceTex = sourceTex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceTex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderTexture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// Same check-then-assign order: the field changes only after slot 2 has been accepted
			// as a RenderTexture.
			RenderTexture renderTexture = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			paint3D.renderTexture = renderTexture;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderTexture2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// The local is named renderTexture, but the value is written to renderTexture2.
			RenderTexture renderTexture = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			paint3D.renderTexture2 = renderTexture;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isErase(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			// Stores the flag directly; this setter neither validates it against other state nor
			// triggers any redraw.
			bool isErase = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isErase = isErase;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isErase on a nil value");
		}
	}
}
