/// <summary>
/// Exposes the PainterCheckData ScriptableObject to Lua. It provides a New constructor, Unity-style
/// equality, tostring, and read-write access to three fields: the twoDOrThreeD flag, the gridSize
/// vector and the checkPoints list. Each property callback casts slot 1 to PainterCheckData, then
/// reads or writes the field, converting between Lua values and bool, Vector2 or
/// List&lt;Vector2&gt;. Every callback catches exceptions and reports them to Lua through
/// toluaL_exception.
/// </summary>
public class PainterCheckDataWrap
{
	public PainterCheckDataWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass names ScriptableObject as the base, and the registrations up to EndClass
		// belong to this class.
		L.BeginClass(typeof(PainterCheckData), typeof(UnityEngine.ScriptableObject));
		// Lua creates instances through New, which maps to _CreatePainterCheckData.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PainterCheckDataWrap._CreatePainterCheckData));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(PainterCheckDataWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("twoDOrThreeD", new LuaInterface.LuaCSFunction(PainterCheckDataWrap.get_twoDOrThreeD), new LuaInterface.LuaCSFunction(PainterCheckDataWrap.set_twoDOrThreeD));
		L.RegVar("gridSize", new LuaInterface.LuaCSFunction(PainterCheckDataWrap.get_gridSize), new LuaInterface.LuaCSFunction(PainterCheckDataWrap.set_gridSize));
		L.RegVar("checkPoints", new LuaInterface.LuaCSFunction(PainterCheckDataWrap.get_checkPoints), new LuaInterface.LuaCSFunction(PainterCheckDataWrap.set_checkPoints));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePainterCheckData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// New takes no arguments. Passing any makes the count non-zero and raises a Lua error
			// instead of constructing.
			if (count == 0)
			{
				PainterCheckData obj = new PainterCheckData();
				// Push wraps the new object and 1 is returned, so Lua receives exactly the new
				// instance.
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PainterCheckData.New");
			}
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
			// Both operands are cast to UnityEngine.Object, so comparing with a non-Unity value
			// throws and becomes a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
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
	private static int get_twoDOrThreeD(System.IntPtr L)
	{
		object o = null;
		try
		{
			// If slot 1 is nil, o stays null and reading the field throws, which yields the
			// twoDOrThreeD nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			bool twoDOrThreeD = painterCheckData.twoDOrThreeD;
			LuaInterface.LuaDLL.lua_pushboolean(L, twoDOrThreeD);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index twoDOrThreeD on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gridSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			UnityEngine.Vector2 gridSize = painterCheckData.gridSize;
			// gridSize is a Vector2 struct, so it is pushed through the Vector2 overload of Push.
			LuaInterface.ToLua.Push(L, gridSize);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gridSize on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_checkPoints(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			System.Collections.Generic.List<UnityEngine.Vector2> checkPoints = painterCheckData.checkPoints;
			// The list is pushed through PushSealed with its exact generic type given, unlike the
			// plain Push used for gridSize.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Vector2>>(L, checkPoints);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkPoints on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_twoDOrThreeD(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			bool twoDOrThreeD = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			painterCheckData.twoDOrThreeD = twoDOrThreeD;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index twoDOrThreeD on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gridSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			// ToVector2 converts the Lua value in slot 2 into the Vector2 assigned to gridSize.
			UnityEngine.Vector2 gridSize = LuaInterface.ToLua.ToVector2(L, 2);
			painterCheckData.gridSize = gridSize;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gridSize on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_checkPoints(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PainterCheckData painterCheckData = (PainterCheckData)o;
			// CheckObject with the List<Vector2> type raises a Lua error when slot 2 holds
			// anything else, leaving checkPoints unchanged.
			System.Collections.Generic.List<UnityEngine.Vector2> checkPoints = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
			painterCheckData.checkPoints = checkPoints;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index checkPoints on a nil value");
		}
	}
}
