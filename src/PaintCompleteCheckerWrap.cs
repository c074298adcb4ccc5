public class PaintCompleteCheckerWrap
{
	public PaintCompleteCheckerWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PaintCompleteChecker), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetDataByTexture", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.SetDataByTexture));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.Reset));
		L.RegFunction("ClickDraw", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.ClickDraw));
		L.RegFunction("CheckPosValid", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.CheckPosValid));
		L.RegFunction("Drawing", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.Drawing));
		L.RegFunction("EndDraw", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.EndDraw));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("checkData", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_checkData), new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.set_checkData));
		L.RegVar("canResetData", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_canResetData), new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.set_canResetData));
		L.RegVar("painter", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_painter), null);
		L.RegVar("Progress", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_Progress), null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDataByTexture(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Texture2D tempTexture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture mask = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				float alphaThreshold = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				paintCompleteChecker.SetDataByTexture(tempTexture, mask, alphaThreshold, 10);
				result = 0;
			}
			else if (num == 5)
			{
				PaintCompleteChecker paintCompleteChecker2 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Texture2D tempTexture2 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture mask2 = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				float alphaThreshold2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				byte containMaskValue = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				paintCompleteChecker2.SetDataByTexture(tempTexture2, mask2, alphaThreshold2, containMaskValue);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.SetDataByTexture");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
			paintCompleteChecker.Reset();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClickDraw(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				paintCompleteChecker.ClickDraw(mousePos, null, false);
				result = 0;
			}
			else if (num == 3)
			{
				PaintCompleteChecker paintCompleteChecker2 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos2 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				paintCompleteChecker2.ClickDraw(mousePos2, cam, false);
				result = 0;
			}
			else if (num == 4)
			{
				PaintCompleteChecker paintCompleteChecker3 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos3 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam2 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool recordResult = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				paintCompleteChecker3.ClickDraw(mousePos3, cam2, recordResult);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.ClickDraw");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckPosValid(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				bool transPosValid = paintCompleteChecker.CheckPosValid(mousePos, null, false);
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid);
				result = 1;
			}
			else if (num == 3)
			{
				PaintCompleteChecker paintCompleteChecker2 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos2 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool transPosValid2 = paintCompleteChecker2.CheckPosValid(mousePos2, cam, false);
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid2);
				result = 1;
			}
			else if (num == 4)
			{
				PaintCompleteChecker paintCompleteChecker3 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos3 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam2 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool transIndexForce = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool transPosValid3 = paintCompleteChecker3.CheckPosValid(mousePos3, cam2, transIndexForce);
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid3);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.CheckPosValid");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Drawing(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				paintCompleteChecker.Drawing(mousePos, null);
				result = 0;
			}
			else if (num == 3)
			{
				PaintCompleteChecker paintCompleteChecker2 = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos2 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				paintCompleteChecker2.Drawing(mousePos2, cam);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.Drawing");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EndDraw(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
			paintCompleteChecker.EndDraw();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_checkData(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			ScribbleCheckData checkData = paintCompleteChecker.checkData;
			LuaInterface.ToLua.Push(L, checkData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkData on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_canResetData(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			bool canResetData = paintCompleteChecker.canResetData;
			LuaInterface.LuaDLL.lua_pushboolean(L, canResetData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canResetData on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_painter(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			RenderTexturePainter painter = paintCompleteChecker.painter;
			LuaInterface.ToLua.Push(L, painter);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index painter on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Progress(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			float progress = paintCompleteChecker.Progress;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)progress);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Progress on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_checkData(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			ScribbleCheckData checkData = (ScribbleCheckData)LuaInterface.ToLua.CheckObject<ScribbleCheckData>(L, 2);
			paintCompleteChecker.checkData = checkData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkData on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_canResetData(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			bool canResetData = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			paintCompleteChecker.canResetData = canResetData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canResetData on a nil value");
		}
		return result;
	}
}
