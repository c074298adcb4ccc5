/// <summary>
/// Exposes DragonBones.WorldClock to Lua through ToLua. Register binds Lua names to the static
/// callbacks below. Each callback reads its arguments from the Lua stack at L, calls the matching
/// WorldClock member, pushes any result and returns how many values it pushed. Instance calls
/// expect the clock at stack index 1 and their arguments after it. A .NET exception raised inside a
/// callback is caught and passed to toluaL_exception instead of escaping into native code.
/// </summary>
public class DragonBones_WorldClockWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass is attached to the
		// WorldClock type, which is registered with object as its base.
		L.BeginClass(typeof(DragonBones.WorldClock), typeof(object), null);
		L.RegFunction("AdvanceTime", AdvanceTime);
		L.RegFunction("Contains", Contains);
		L.RegFunction("Add", Add);
		L.RegFunction("Remove", Remove);
		L.RegFunction("Clear", Clear);
		// Lua calls WorldClock.New(...) to construct a clock; see the argument-count dispatch in
		// the constructor callback.
		L.RegFunction("New", _CreateDragonBones_WorldClock); 
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each getter and setter pair lets Lua read and assign time and timeScale like plain
		// fields.
		L.RegVar("time", get_time, set_time);
		L.RegVar("timeScale", get_timeScale, set_timeScale);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable LuaCSFunction, which ahead-of-time compiled Mono or
	/// IL2CPP builds need for callbacks entered from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDragonBones_WorldClock(System.IntPtr L)
	{
		try
		{
			// The stack height is the argument count. For example, WorldClock.New(0.5) gives 1 and
			// takes the single-argument branch, while New() gives 0 and passes -1f.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DragonBones.WorldClock obj = new DragonBones.WorldClock(-1f);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// luaL_checknumber raises a Lua error for a non-number argument, and the Lua
				// double is narrowed to float.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				DragonBones.WorldClock obj = new DragonBones.WorldClock(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}						
			
			// Reached for two or more arguments, since no overload takes them.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DragonBones.WorldClock.New");
		}
		catch(System.Exception e)
		{
			// Turns the caught exception into a Lua error, so the Lua caller sees a failure rather
			// than a crash.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AdvanceTime(System.IntPtr L)
	{
		try
		{
			// The count includes the clock itself, so clock:AdvanceTime(dt) has exactly two
			// arguments, and any other count fails.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)LuaInterface.ToLua.CheckObject<DragonBones.WorldClock>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AdvanceTime(arg0);
			// Returning 0 tells Lua that no results were pushed.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)LuaInterface.ToLua.CheckObject<DragonBones.WorldClock>(L, 1);
			// The second argument must convert to IAnimatable, and Add and Remove check it the
			// same way.
			DragonBones.IAnimatable arg0 = (DragonBones.IAnimatable)LuaInterface.ToLua.CheckObject<DragonBones.IAnimatable>(L, 2);
			bool o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Exactly one value, the boolean, is returned to Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)LuaInterface.ToLua.CheckObject<DragonBones.WorldClock>(L, 1);
			DragonBones.IAnimatable arg0 = (DragonBones.IAnimatable)LuaInterface.ToLua.CheckObject<DragonBones.IAnimatable>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)LuaInterface.ToLua.CheckObject<DragonBones.WorldClock>(L, 1);
			DragonBones.IAnimatable arg0 = (DragonBones.IAnimatable)LuaInterface.ToLua.CheckObject<DragonBones.IAnimatable>(L, 2);
			obj.Remove(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			// Clear takes only the clock, so the expected count is 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)LuaInterface.ToLua.CheckObject<DragonBones.WorldClock>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_time(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Accessors use ToObject rather than CheckObject. With a nil self, o is null and
			// reading obj.time throws NullReferenceException, which lands in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)o;			
			float ret = obj.time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// o is declared outside the try so the handler can pass the stack value with the
			// nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_timeScale(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)o;			
			float ret = obj.timeScale;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_time(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)o;			
			// The new value sits at index 2, after the clock, and is narrowed to float before
			// assignment.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_timeScale(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.WorldClock obj = (DragonBones.WorldClock)o;			
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.timeScale = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}
}
