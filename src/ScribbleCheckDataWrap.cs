/// <summary>
/// Registers ScribbleCheckData with Lua as a class whose base is PainterCheckData, and binds New,
/// __eq and __tostring. New builds an instance only when it is called with no arguments and raises
/// a Lua error otherwise. __eq takes exactly two operands, casts each to UnityEngine.Object and
/// pushes whether they are equal. Each callback returns the number of values it pushed, and a
/// thrown exception becomes a Lua error through toluaL_exception.
/// </summary>
public class ScribbleCheckDataWrap
{
	public ScribbleCheckDataWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ScribbleCheckData), typeof(PainterCheckData));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap._CreateScribbleCheckData));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ScribbleCheckDataWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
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
}
