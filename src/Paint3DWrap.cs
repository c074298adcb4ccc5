using System;
using LuaInterface;
using UnityEngine;

public class Paint3DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Paint3D), typeof(MonoBehaviour));
		L.RegFunction("Init", Init);
		L.RegFunction("ShowTexture", ShowTexture);
		L.RegFunction("Drawing", Drawing);
		L.RegFunction("ClickDraw", ClickDraw);
		L.RegFunction("DrawRT2OtherRT", DrawRT2OtherRT);
		L.RegFunction("EndDraw", EndDraw);
		L.RegFunction("ResetCanvas", ResetCanvas);
		L.RegFunction("ClearCanvas", ClearCanvas);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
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
		L.RegVar("isInited", get_isInited, null);
		L.RegVar("renderTexture", get_renderTexture, set_renderTexture);
		L.RegVar("renderTexture2", get_renderTexture2, set_renderTexture2);
		L.RegVar("isErase", get_isErase, set_isErase);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			paint3D.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			paint3D.ShowTexture(tex);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Drawing(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				paint3D.Drawing(hitPoint, null, null);
				result = 0;
			}
			else if (count == 3)
			{
				Paint3D paint3D2 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint2 = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				paint3D2.Drawing(hitPoint2, cam, null);
				result = 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D3 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint3 = ToLua.ToVector3(L, 2);
				Camera cam2 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Material mat = (Material)ToLua.CheckObject<Material>(L, 4);
				paint3D3.Drawing(hitPoint3, cam2, mat);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.Drawing");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClickDraw(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint = ToLua.ToVector3(L, 2);
				paint3D.ClickDraw(hitPoint, null, null, 1f, null, null);
				result = 0;
			}
			else if (count == 3)
			{
				Paint3D paint3D2 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint2 = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				paint3D2.ClickDraw(hitPoint2, cam, null, 1f, null, null);
				result = 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D3 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint3 = ToLua.ToVector3(L, 2);
				Camera cam2 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 4);
				paint3D3.ClickDraw(hitPoint3, cam2, tex, 1f, null, null);
				result = 0;
			}
			else if (count == 5)
			{
				Paint3D paint3D4 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint4 = ToLua.ToVector3(L, 2);
				Camera cam3 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex2 = (Texture)ToLua.CheckObject<Texture>(L, 4);
				float brushScale = (float)LuaDLL.luaL_checknumber(L, 5);
				paint3D4.ClickDraw(hitPoint4, cam3, tex2, brushScale, null, null);
				result = 0;
			}
			else if (count == 6)
			{
				Paint3D paint3D5 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint5 = ToLua.ToVector3(L, 2);
				Camera cam4 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex3 = (Texture)ToLua.CheckObject<Texture>(L, 4);
				float brushScale2 = (float)LuaDLL.luaL_checknumber(L, 5);
				Material paintMat = (Material)ToLua.CheckObject<Material>(L, 6);
				paint3D5.ClickDraw(hitPoint5, cam4, tex3, brushScale2, paintMat, null);
				result = 0;
			}
			else if (count == 7)
			{
				Paint3D paint3D6 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				Vector3 hitPoint6 = ToLua.ToVector3(L, 2);
				Camera cam5 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				Texture tex4 = (Texture)ToLua.CheckObject<Texture>(L, 4);
				float brushScale3 = (float)LuaDLL.luaL_checknumber(L, 5);
				Material paintMat2 = (Material)ToLua.CheckObject<Material>(L, 6);
				RenderTexture rt = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 7);
				paint3D6.ClickDraw(hitPoint6, cam5, tex4, brushScale3, paintMat2, rt);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ClickDraw");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawRT2OtherRT(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture sourceRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 3);
				paint3D.DrawRT2OtherRT(sourceRT, targetRT, null);
				result = 0;
			}
			else if (count == 4)
			{
				Paint3D paint3D2 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture sourceRT2 = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				RenderTexture targetRT2 = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 3);
				Material mat = (Material)ToLua.CheckObject<Material>(L, 4);
				paint3D2.DrawRT2OtherRT(sourceRT2, targetRT2, mat);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.DrawRT2OtherRT");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndDraw(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
			paint3D.EndDraw();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetCanvas(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				paint3D.ResetCanvas(null);
				result = 0;
			}
			else if (count == 2)
			{
				Paint3D paint3D2 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				paint3D2.ResetCanvas(targetRT);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ResetCanvas");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCanvas(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				Paint3D paint3D = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				paint3D.ClearCanvas(null);
				result = 0;
			}
			else if (count == 2)
			{
				Paint3D paint3D2 = (Paint3D)ToLua.CheckObject<Paint3D>(L, 1);
				RenderTexture targetRT = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				paint3D2.ClearCanvas(targetRT);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Paint3D.ClearCanvas");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == obj;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paintType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Paint3D.PaintType o2 = paint3D.paintType;
			ToLua.Push(L, (Enum)o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index paintType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useVectorGraphic(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.useVectorGraphic;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index useVectorGraphic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_brushScale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float num = paint3D.brushScale;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index brushScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_drawLerpDamp(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float num = paint3D.drawLerpDamp;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index drawLerpDamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paintColorful(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Color[] o2 = paint3D.paintColorful;
			ToLua.Push(L, (Array)o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index paintColorful on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorChangeRate(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float num = paint3D.colorChangeRate;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index colorChangeRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoInit(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isAutoInit;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoInit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoDestroy(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isAutoDestroy;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoDestroy on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShowSource(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isShowSource;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_penMat(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material o2 = paint3D.penMat;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index penMat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canvasMat(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material o2 = paint3D.canvasMat;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canvasMat2(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material o2 = paint3D.canvasMat2;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sourceTex(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Texture o2 = paint3D.sourceTex;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceTex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInited(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isInited;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexture(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture o2 = paint3D.renderTexture;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexture2(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture o2 = paint3D.renderTexture2;
			ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isErase(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool b = paint3D.isErase;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isErase on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paintType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Paint3D.PaintType paintType = (Paint3D.PaintType)ToLua.CheckObject(L, 2, typeof(Paint3D.PaintType));
			paint3D.paintType = paintType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index paintType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useVectorGraphic(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool useVectorGraphic = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.useVectorGraphic = useVectorGraphic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index useVectorGraphic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_brushScale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float brushScale = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.brushScale = brushScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index brushScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_drawLerpDamp(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float drawLerpDamp = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.drawLerpDamp = drawLerpDamp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index drawLerpDamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paintColorful(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Color[] paintColorful = ToLua.CheckStructArray<Color>(L, 2);
			paint3D.paintColorful = paintColorful;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index paintColorful on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorChangeRate(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			float colorChangeRate = (float)LuaDLL.luaL_checknumber(L, 2);
			paint3D.colorChangeRate = colorChangeRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index colorChangeRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoInit(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isAutoInit = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isAutoInit = isAutoInit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoInit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoDestroy(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isAutoDestroy = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isAutoDestroy = isAutoDestroy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoDestroy on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShowSource(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isShowSource = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isShowSource = isShowSource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_penMat(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material penMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.penMat = penMat;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index penMat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canvasMat(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material canvasMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.canvasMat = canvasMat;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canvasMat2(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Material canvasMat = (Material)ToLua.CheckObject<Material>(L, 2);
			paint3D.canvasMat2 = canvasMat;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index canvasMat2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sourceTex(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			Texture sourceTex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			paint3D.sourceTex = sourceTex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceTex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderTexture(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture renderTexture = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			paint3D.renderTexture = renderTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderTexture2(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			RenderTexture renderTexture = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			paint3D.renderTexture2 = renderTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index renderTexture2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isErase(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Paint3D paint3D = (Paint3D)o;
			bool isErase = LuaDLL.luaL_checkboolean(L, 2);
			paint3D.isErase = isErase;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isErase on a nil value");
		}
		return result;
	}
}
