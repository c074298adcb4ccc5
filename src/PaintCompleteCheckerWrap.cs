/// <summary>
/// Exposes the PaintCompleteChecker MonoBehaviour to Lua scripts. Register declares the class with
/// six methods, an equality metamethod, a tostring handler and four properties. Each private static
/// callback reads its arguments off the Lua stack, calls the matching instance member and pushes
/// any result back. Overloads are chosen by counting stack slots with lua_gettop, and trailing
/// arguments left out by Lua are filled with fixed defaults before the call. Every callback wraps
/// its work in try/catch and turns an exception into a Lua error through toluaL_exception. Register
/// must run against a LuaState before Lua code can reach the class.
/// </summary>
public class PaintCompleteCheckerWrap
{
	public PaintCompleteCheckerWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass pairs PaintCompleteChecker with MonoBehaviour as its base. Every RegFunction
		// and RegVar call up to EndClass attaches to this class, so EndClass has to come last.
		L.BeginClass(typeof(PaintCompleteChecker), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetDataByTexture", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.SetDataByTexture));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.Reset));
		L.RegFunction("ClickDraw", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.ClickDraw));
		L.RegFunction("CheckPosValid", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.CheckPosValid));
		L.RegFunction("Drawing", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.Drawing));
		L.RegFunction("EndDraw", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.EndDraw));
		// Lua's == is routed to op_Equality, which compares both operands as UnityEngine.Object.
		// It therefore follows Unity's overloaded equality rather than comparing the Lua values
		// directly.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("checkData", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_checkData), new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.set_checkData));
		L.RegVar("canResetData", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_canResetData), new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.set_canResetData));
		// painter and Progress are registered with a null setter, so Lua can read them but has no
		// setter to assign through.
		L.RegVar("painter", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_painter), null);
		L.RegVar("Progress", new LuaInterface.LuaCSFunction(PaintCompleteCheckerWrap.get_Progress), null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDataByTexture(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Four slots mean self, texture, mask and threshold. The containMaskValue argument is
			// then absent, so 10 is passed in its place.
			if (count == 4)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Texture2D tempTexture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture mask = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				// luaL_checknumber raises an error if slot 4 is not a number and returns a double,
				// which is narrowed to float here.
				float alphaThreshold = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				paintCompleteChecker.SetDataByTexture(tempTexture, mask, alphaThreshold, 10);
				return 0;
			}
			else if (count == 5)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Texture2D tempTexture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture mask = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				float alphaThreshold = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The Lua number is cast directly to byte, so a fractional value such as 3.7
				// becomes 3.
				byte containMaskValue = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				paintCompleteChecker.SetDataByTexture(tempTexture, mask, alphaThreshold, containMaskValue);
				return 0;
			}
			else
			{
				// Any other argument count, such as 3 or 6, raises a Lua error that names the
				// method instead of guessing an overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.SetDataByTexture");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from argument checks or from the call itself are converted into a Lua
			// error rather than returning normally.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly one argument, the component itself, before the cast
			// and the call.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
			paintCompleteChecker.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClickDraw(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// With two slots only self and the position are given, so the camera defaults to null
			// and recordResult to false.
			if (count == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				paintCompleteChecker.ClickDraw(mousePos, null, false);
				return 0;
			}
			else if (count == 3)
			{
				// The three-slot form adds a camera, which must be a Camera, while recordResult
				// still defaults to false.
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				paintCompleteChecker.ClickDraw(mousePos, cam, false);
				return 0;
			}
			else if (count == 4)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				// luaL_checkboolean reads slot 4 as the recordResult flag passed straight to
				// ClickDraw.
				bool recordResult = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				paintCompleteChecker.ClickDraw(mousePos, cam, recordResult);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.ClickDraw");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckPosValid(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The overloads mirror ClickDraw: two slots pass a null camera and false, three pass
			// the camera and false, and four pass all values.
			if (count == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				bool transPosValid = paintCompleteChecker.CheckPosValid(mousePos, null, false);
				// The boolean result is pushed and 1 is returned, so Lua receives exactly one
				// return value.
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid);
				return 1;
			}
			else if (count == 3)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool transPosValid = paintCompleteChecker.CheckPosValid(mousePos, cam, false);
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid);
				return 1;
			}
			else if (count == 4)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				bool transIndexForce = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool transPosValid = paintCompleteChecker.CheckPosValid(mousePos, cam, transIndexForce);
				LuaInterface.LuaDLL.lua_pushboolean(L, transPosValid);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.CheckPosValid");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Drawing(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Drawing has only two overloads. A missing camera is passed as null, and any count
			// other than 2 or 3 is an error.
			if (count == 2)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				paintCompleteChecker.Drawing(mousePos, null);
				return 0;
			}
			else if (count == 3)
			{
				PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
				UnityEngine.Vector3 mousePos = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				paintCompleteChecker.Drawing(mousePos, cam);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PaintCompleteChecker.Drawing");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EndDraw(System.IntPtr L)
	{
		try
		{
			// EndDraw, like Reset, accepts only the component and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)LuaInterface.ToLua.CheckObject<PaintCompleteChecker>(L, 1);
			paintCompleteChecker.EndDraw();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object. A non-Unity value makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == overload is used, so a destroyed object compares equal to nil.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_checkData(System.IntPtr L)
	{
		// o is declared before try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and the field access below throws, which sends control
			// to the catch and its nil-index message.
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			ScribbleCheckData checkData = paintCompleteChecker.checkData;
			// Push wraps the ScribbleCheckData for Lua. A null field goes through the same call.
			LuaInterface.ToLua.Push(L, checkData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_canResetData(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			bool canResetData = paintCompleteChecker.canResetData;
			LuaInterface.LuaDLL.lua_pushboolean(L, canResetData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canResetData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_painter(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			// The painter is pushed as a RenderTexturePainter object, and Lua cannot replace it
			// because no setter is registered.
			RenderTexturePainter painter = paintCompleteChecker.painter;
			LuaInterface.ToLua.Push(L, painter);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index painter on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Progress(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			float progress = paintCompleteChecker.Progress;
			// Progress is widened from float to double because the value is pushed as a Lua
			// number.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)progress);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Progress on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_checkData(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			// CheckObject rejects a value in slot 2 that is not a ScribbleCheckData before the
			// field is overwritten.
			ScribbleCheckData checkData = (ScribbleCheckData)LuaInterface.ToLua.CheckObject<ScribbleCheckData>(L, 2);
			paintCompleteChecker.checkData = checkData;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_canResetData(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PaintCompleteChecker paintCompleteChecker = (PaintCompleteChecker)o;
			// luaL_checkboolean raises an error unless slot 2 is a boolean, so the flag cannot be
			// set from a number or string.
			bool canResetData = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			paintCompleteChecker.canResetData = canResetData;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canResetData on a nil value");
		}
	}
}
