/*
 * Exposes a Unity Painter component to Lua scripts through the ToLua binding layer. Register
 * declares a Lua class for Painter with MonoBehaviour as its base and maps Lua method and property
 * names to the static callbacks below. Each callback receives the raw Lua state pointer, reads its
 * arguments from stack slots (slot 1 is always the Painter instance), forwards the call to the
 * Painter member, pushes any result and returns how many values it pushed. Every callback catches
 * exceptions and hands them to toluaL_exception, turning them into Lua errors instead of letting
 * them escape into native code. Methods with optional parameters are dispatched on the argument
 * count, and trailing parameters the Lua caller leaves out are filled with fixed defaults.
 */
using System;
using LuaInterface;
using UnityEngine;
public class PainterWrap
{
	/// <summary>
	/// Builds the Lua-side class for Painter; every RegFunction and RegVar call sits between
	/// BeginClass and EndClass so that it is attached to this class, and the Lua names given here
	/// are the only names scripts can use for these callbacks.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Painter), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Init", Init);
		L.RegFunction("ShowTexture", ShowTexture);
		L.RegFunction("Drawing", Drawing);
		L.RegFunction("ClickDraw", ClickDraw);
		L.RegFunction("DrawRT2OtherRT", DrawRT2OtherRT);
		L.RegFunction("EndDraw", EndDraw);
		L.RegFunction("ResetCanvas", ResetCanvas);
		L.RegFunction("ClearCanvas", ClearCanvas);
		L.RegFunction("ShowScribbleComplete", ShowScribbleComplete);
		// Binding __eq makes Lua's == operator on two wrapped Painter values go through
		// op_Equality rather than Lua's own reference comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter; reading the field from
		// Lua runs the getter, assigning to it runs the setter.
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
		// These three fields are registered with a null setter, so only their getters are wired up
		// for Lua.
		L.RegVar("renderTexWidth", get_renderTexWidth, null);
		L.RegVar("renderTexHeight", get_renderTexHeight, null);
		L.RegVar("isInited", get_isInited, null);
		L.RegVar("renderTexture", get_renderTexture, set_renderTexture);
		L.RegVar("renderTexture2", get_renderTexture2, set_renderTexture2);
		L.RegVar("penColor", get_penColor, set_penColor);
		L.RegVar("isErase", get_isErase, set_isErase);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native code invokes through a function
	/// pointer, which ahead-of-time compiled Unity platforms require for static methods handed to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the Painter itself, so the Lua call form is
			// painter:Init(); any extra argument raises an error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
			obj.Init();
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTexture(IntPtr L)
	{
		try
		{
			// Two slots: the Painter in slot 1 and the Texture to show in slot 2.
			ToLua.CheckArgsCount(L, 2);
			Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.ShowTexture(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Drawing(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, including the Painter in slot
			// 1, and it selects which overload shape to use.
			int count = LuaDLL.lua_gettop(L);

			// Four slots mean position, camera and render texture were passed; both trailing
			// boolean parameters default to false.
			if (count == 4)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// The camera is read with the non-generic CheckObject form, which checks slot 3
				// against the Camera type given at runtime.
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.RenderTexture arg2 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 4);
				obj.Drawing(arg0, arg1, arg2, false, false);
				return 0;
			}
			else if (count == 5)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.RenderTexture arg2 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Drawing(arg0, arg1, arg2, arg3, false);
				return 0;
			}
			else if (count == 6)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.RenderTexture arg2 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.Drawing(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Painter.Drawing");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClickDraw(IntPtr L)
	{
		try
		{
			// ClickDraw accepts from 2 to 8 stack slots; each extra slot fills one more parameter
			// from the left, and the rest keep the defaults null, null, 1f, null, null and false.
			int count = LuaDLL.lua_gettop(L);

			// Only the position is given, so the camera, texture, material and render texture are
			// null, the scale is 1 and the boolean is false.
			if (count == 2)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.ClickDraw(arg0, null, null, 1f, null, null, false);
				return 0;
			}
			else if (count == 3)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				obj.ClickDraw(arg0, arg1, null, 1f, null, null, false);
				return 0;
			}
			else if (count == 4)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				obj.ClickDraw(arg0, arg1, arg2, 1f, null, null, false);
				return 0;
			}
			else if (count == 5)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				// luaL_checknumber returns a double, so it is narrowed to float here and raises a
				// Lua error if slot 5 is not a number.
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.ClickDraw(arg0, arg1, arg2, arg3, null, null, false);
				return 0;
			}
			else if (count == 6)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Material arg4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 6);
				obj.ClickDraw(arg0, arg1, arg2, arg3, arg4, null, false);
				return 0;
			}
			else if (count == 7)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Material arg4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 6);
				UnityEngine.RenderTexture arg5 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 7);
				obj.ClickDraw(arg0, arg1, arg2, arg3, arg4, arg5, false);
				return 0;
			}
			else if (count == 8)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Material arg4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 6);
				UnityEngine.RenderTexture arg5 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				obj.ClickDraw(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Painter.ClickDraw");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawRT2OtherRT(IntPtr L)
	{
		try
		{
			// Three slots pass the source and destination render textures with a null material; a
			// fourth slot supplies the material.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 3);
				obj.DrawRT2OtherRT(arg0, arg1, null);
				return 0;
			}
			else if (count == 4)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				obj.DrawRT2OtherRT(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Painter.DrawRT2OtherRT");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndDraw(IntPtr L)
	{
		try
		{
			// EndDraw takes only the Painter, so any additional argument is rejected by the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
			obj.EndDraw();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetCanvas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the Painter on the stack, ResetCanvas is called with no arguments.
			if (count == 1)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				obj.ResetCanvas();
				return 0;
			}
			else if (count == 2)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				obj.ResetCanvas(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Painter.ResetCanvas");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCanvas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Unlike ResetCanvas, the one-argument case passes an explicit null render texture
			// rather than calling a parameterless form.
			if (count == 1)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				obj.ClearCanvas(null);
				return 0;
			}
			else if (count == 2)
			{
				Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				obj.ClearCanvas(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Painter.ClearCanvas");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowScribbleComplete(IntPtr L)
	{
		try
		{
			// ShowScribbleComplete also takes only the Painter instance.
			ToLua.CheckArgsCount(L, 1);
			Painter obj = (Painter)ToLua.CheckObject<Painter>(L, 1);
			obj.ShowScribbleComplete();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil, which gives a
			// null reference here; a non-null value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object uses Unity's overloaded equality, under which a
			// destroyed object compares equal to null, so such a Painter equals nil in Lua.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paintType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with a nil-index message naming this field; the same pattern is
		// used by every getter and setter below.
		object o = null;

		try
		{
			// Slot 1 is read without a type check; if it holds nil, obj is null and reading the
			// field throws, which the catch reports as indexing paintType on a nil value.
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			Painter.PaintType ret = obj.paintType;
			// The enum value is pushed through ToLua.Push, which takes care of how the PaintType
			// enum is represented in Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool ret = obj.useVectorGraphic;
			// Boolean fields are pushed as Lua booleans with lua_pushboolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			float ret = obj.brushScale;
			// Float fields are pushed with lua_pushnumber, which widens the float to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			float ret = obj.drawLerpDamp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Color[] ret = obj.paintColorful;
			// The whole Color array is handed to ToLua.Push, which converts it into its Lua
			// representation.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			float ret = obj.colorChangeRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool ret = obj.isAutoInit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool ret = obj.isAutoDestroy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool ret = obj.isShowSource;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// Material and Texture references are pushed as wrapped Unity objects; a null field
			// reaches Lua through the same Push call.
			UnityEngine.Material ret = obj.penMat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Material ret = obj.canvasMat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Material ret = obj.canvasMat2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Texture ret = obj.sourceTex;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceTex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			int ret = obj.renderTexWidth;
			// Integer dimensions are pushed with lua_pushinteger, so Lua receives an integer
			// rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			int ret = obj.renderTexHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			// isInited can only be read from Lua, since Register gives it no setter.
			bool ret = obj.isInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.RenderTexture ret = obj.renderTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.RenderTexture ret = obj.renderTexture2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_penColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			UnityEngine.Color ret = obj.penColor;
			// penColor is a struct, so its value is pushed as a Lua Color and later changes made
			// in Lua do not reach the Painter until the setter runs.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index penColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isErase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			bool ret = obj.isErase;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			// The new value in slot 2 is checked against the PaintType type and then unboxed into
			// the enum; a mismatched value raises a Lua error and leaves paintType as it was.
			Painter.PaintType arg0 = (Painter.PaintType)ToLua.CheckObject(L, 2, typeof(Painter.PaintType));
			obj.paintType = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// luaL_checkboolean requires slot 2 to be a boolean; any other type raises a Lua error
			// before the field changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useVectorGraphic = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// The Lua number is narrowed from double to float before it is stored in brushScale.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.brushScale = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.drawLerpDamp = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// CheckStructArray reads slot 2 as an array of Color structs, and the array it returns
			// replaces paintColorful as a whole.
			UnityEngine.Color[] arg0 = ToLua.CheckStructArray<UnityEngine.Color>(L, 2);
			obj.paintColorful = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.colorChangeRate = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoInit = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoDestroy = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShowSource = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// The material in slot 2 is type-checked as a Material before it is assigned;
			// canvasMat and canvasMat2 below follow the same steps.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.penMat = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.canvasMat = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.canvasMat2 = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// sourceTex accepts any Texture subtype, since the check is against
			// UnityEngine.Texture.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.sourceTex = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			// The two render texture setters take any RenderTexture from slot 2 and assign it
			// directly, replacing the reference the Painter was holding.
			UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			obj.renderTexture = arg0;
			return 0;
		}
		catch(Exception e)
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
			Painter obj = (Painter)o;
			UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			obj.renderTexture2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_penColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			// Slot 2 is converted with ToColor and stored as the new pen color.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.penColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index penColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isErase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Painter obj = (Painter)o;
			// isErase is set from a checked Lua boolean, as in the other boolean setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isErase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isErase on a nil value");
		}
	}
}
