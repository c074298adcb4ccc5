public class ScribbleCheckDataWrap
{
	public ScribbleCheckDataWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ScribbleCheckData), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap._CreateScribbleCheckData));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("twoDOrThreeD", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.get_twoDOrThreeD), new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.set_twoDOrThreeD));
		L.RegVar("gridSize", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.get_gridSize), new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.set_gridSize));
		L.RegVar("checkPoints", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.get_checkPoints), new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.set_checkPoints));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateScribbleCheckData(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ScribbleCheckData obj = new ScribbleCheckData();
				LuaInterface.ToLua.Push(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ScribbleCheckData.New");
			}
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
	private static int get_twoDOrThreeD(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			bool twoDOrThreeD = scribbleCheckData.twoDOrThreeD;
			LuaInterface.LuaDLL.lua_pushboolean(L, twoDOrThreeD);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index twoDOrThreeD on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gridSize(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			UnityEngine.Vector2 gridSize = scribbleCheckData.gridSize;
			LuaInterface.ToLua.Push(L, gridSize);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gridSize on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_checkPoints(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			System.Collections.Generic.List<UnityEngine.Vector2> checkPoints = scribbleCheckData.checkPoints;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Vector2>>(L, checkPoints);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkPoints on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_twoDOrThreeD(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			bool twoDOrThreeD = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			scribbleCheckData.twoDOrThreeD = twoDOrThreeD;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index twoDOrThreeD on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gridSize(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			UnityEngine.Vector2 gridSize = LuaInterface.ToLua.ToVector2(L, 2);
			scribbleCheckData.gridSize = gridSize;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gridSize on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_checkPoints(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScribbleCheckData scribbleCheckData = (ScribbleCheckData)o;
			System.Collections.Generic.List<UnityEngine.Vector2> checkPoints = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
			scribbleCheckData.checkPoints = checkPoints;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkPoints on a nil value");
		}
		return result;
	}
}
