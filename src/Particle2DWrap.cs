/// <summary>
/// Exposes Particle2D to Lua through the LuaInterface binding: Register declares the class and maps
/// each Lua-visible name to one of the static callbacks below, which Lua later invokes with a raw
/// state pointer. Apart from the constructor, each callback finds the Particle2D receiver at stack
/// index 1 and its real arguments from index 2 on, forwards to the matching Particle2D member,
/// pushes any result and returns how many values it pushed. Methods with optional parameters pick
/// an overload from the stack size, while fixed-arity ones reject other counts through
/// CheckArgsCount. Each callback catches exceptions and turns them into a Lua error through
/// toluaL_exception, so none escapes into native Lua code.
/// </summary>
public class Particle2DWrap
{
	public Particle2DWrap()
	{
	}

	/// <summary>
	/// Builds the Lua-side class table for Particle2D; it must run against the LuaState before any
	/// Lua script uses Particle2D, or none of the names below resolve.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class with System.Object as its base, so the RegFunction and RegVar calls up
		// to EndClass attach to Particle2D rather than to another class.
		L.BeginClass(typeof(Particle2D), typeof(System.Object), null);
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("SetParticle2DConfigVO", new LuaInterface.LuaCSFunction(SetParticle2DConfigVO));
		L.RegFunction("Play", new LuaInterface.LuaCSFunction(Play));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		L.RegFunction("Populate", new LuaInterface.LuaCSFunction(Populate));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("UpdateUV", new LuaInterface.LuaCSFunction(UpdateUV));
		L.RegFunction("AdvanceTime", new LuaInterface.LuaCSFunction(AdvanceTime));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		// Lua constructs instances through Particle2D.New, which routes to _CreateParticle2D
		// below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateParticle2D));
		// Makes Lua's tostring on a Particle2D go through the shared ToLua.op_ToString helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar with both a getter and a setter makes the name a read/write property in Lua; each
		// accessor is a separate callback defined further down.
		L.RegVar("emissionRate", new LuaInterface.LuaCSFunction(get_emissionRate), new LuaInterface.LuaCSFunction(set_emissionRate));
		L.RegVar("emissionTime", new LuaInterface.LuaCSFunction(get_emissionTime), new LuaInterface.LuaCSFunction(set_emissionTime));
		L.RegVar("emitterX", new LuaInterface.LuaCSFunction(get_emitterX), new LuaInterface.LuaCSFunction(set_emitterX));
		L.RegVar("emitterY", new LuaInterface.LuaCSFunction(get_emitterY), new LuaInterface.LuaCSFunction(set_emitterY));
		L.RegVar("color", new LuaInterface.LuaCSFunction(get_color), new LuaInterface.LuaCSFunction(set_color));
		L.RegVar("material", new LuaInterface.LuaCSFunction(get_material), new LuaInterface.LuaCSFunction(set_material));
		L.RegVar("simulationSpace", new LuaInterface.LuaCSFunction(get_simulationSpace), new LuaInterface.LuaCSFunction(set_simulationSpace));
		L.RegVar("OnComplete", new LuaInterface.LuaCSFunction(get_OnComplete), new LuaInterface.LuaCSFunction(set_OnComplete));
		// A null setter leaves the property readable but gives Lua no setter callback for it; the
		// same holds for uvs, colors, config, isOver, isPlaying, isEmitting, numParticles and
		// mesh.
		L.RegVar("vertices", new LuaInterface.LuaCSFunction(get_vertices), null);
		L.RegVar("uvs", new LuaInterface.LuaCSFunction(get_uvs), null);
		L.RegVar("colors", new LuaInterface.LuaCSFunction(get_colors), null);
		L.RegVar("config", new LuaInterface.LuaCSFunction(get_config), null);
		L.RegVar("isOver", new LuaInterface.LuaCSFunction(get_isOver), null);
		L.RegVar("isPlaying", new LuaInterface.LuaCSFunction(get_isPlaying), null);
		L.RegVar("isEmitting", new LuaInterface.LuaCSFunction(get_isEmitting), null);
		L.RegVar("numParticles", new LuaInterface.LuaCSFunction(get_numParticles), null);
		// capacity, unlike the read-only state values around it, has a setter, set_capacity.
		L.RegVar("capacity", new LuaInterface.LuaCSFunction(get_capacity), new LuaInterface.LuaCSFunction(set_capacity));
		L.RegVar("mesh", new LuaInterface.LuaCSFunction(get_mesh), null);
		// Closes the class opened by BeginClass; further registrations after this would not attach
		// to Particle2D.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type,
	/// which ahead-of-time compiled platforms need before it can be called from native Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateParticle2D(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed; since New is called on the class
			// table with no receiver, only zero arguments is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Particle2D obj = new Particle2D();
				// The new object is pushed as the single result, hence the return value of 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming Particle2D.New
				// instead of constructing an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Particle2D.New");
			}
		}
		catch (System.Exception e)
		{
			// Catches exceptions from the constructor or the push and converts them into a Lua
			// error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a Lua call obj:Init(t) gives 2 and obj:Init(t,
			// true) gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// CheckObject raises a Lua error if index 1 is not a Particle2D, so a call written
				// with a dot instead of a colon fails here.
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				// The third value must be a Lua boolean; luaL_checkboolean rejects other types.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 match no overload and end in a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Particle2D.Init");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetParticle2DConfigVO(System.IntPtr L)
	{
		try
		{
			// Same dispatch as Init: 2 means receiver plus config, 3 adds the boolean passed as
			// the second argument to the two-argument overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				// The config must already be a Particle2DConfig object on the Lua side, for
				// example one obtained from the config property.
				Particle2DConfig arg0 = (Particle2DConfig)LuaInterface.ToLua.CheckObject<Particle2DConfig>(L, 2);
				obj.SetParticle2DConfigVO(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				Particle2DConfig arg0 = (Particle2DConfig)LuaInterface.ToLua.CheckObject<Particle2DConfig>(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetParticle2DConfigVO(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Particle2D.SetParticle2DConfigVO");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		try
		{
			// A count of 1 is a bare obj:Play(); 2 means a number was passed and the float
			// overload is used.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				obj.Play();
				return 0;
			}
			else if (count == 2)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				// The Lua number is narrowed to float before the call, so digits beyond float
				// precision are dropped.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Particle2D.Play");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			// Stop follows the same pattern as Play, with a boolean instead of a number selecting
			// the second overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				obj.Stop();
				return 0;
			}
			else if (count == 2)
			{
				Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Particle2D.Stop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Populate(System.IntPtr L)
	{
		try
		{
			// Requires exactly two stack values, the receiver and the count, with no optional
			// form.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
			// The (int) cast truncates toward zero, so obj:Populate(2.9) passes 2 and -1.5 passes
			// -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Populate(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed; any extra Lua argument is an error rather than being
			// ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateUV(System.IntPtr L)
	{
		try
		{
			// Takes no arguments beyond the receiver, like Clear and Destroy.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
			obj.UpdateUV();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AdvanceTime(System.IntPtr L)
	{
		try
		{
			// Requires the receiver and one numeric argument, the time value narrowed to float
			// below.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AdvanceTime(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Destroy(System.IntPtr L)
	{
		try
		{
			// Only the receiver is checked; the Lua-side userdata is still there after
			// obj.Destroy() returns.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Particle2D obj = (Particle2D)LuaInterface.ToLua.CheckObject<Particle2D>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_emissionRate(System.IntPtr L)
	{
		// o is declared before the try so the catch can hand whatever was read, still null if
		// ToObject threw, to toluaL_exception together with the message.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the methods above; a wrong type
			// surfaces as an InvalidCastException on the cast below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 held nil, obj is null and reading the member throws a
			// NullReferenceException, which lands in the catch.
			Particle2D obj = (Particle2D)o;
			float ret = obj.emissionRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The catch passes o and a message naming the property to toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_emissionTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float ret = obj.emissionTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_emitterX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float ret = obj.emitterX;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_emitterY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float ret = obj.emitterY;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Color is a struct, so the value read here is pushed as a separate Color value rather
			// than a handle to the one held by Particle2D.
			UnityEngine.Color ret = obj.color;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_material(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Material goes through the general ToLua.Push, as do Space, Action and the arrays in
			// the other getters.
			UnityEngine.Material ret = obj.material;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_simulationSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// The Space enum value is pushed through ToLua.Push like the other non-primitive
			// results.
			UnityEngine.Space ret = obj.simulationSpace;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simulationSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Returns the delegate currently assigned, which may be null if no handler has been
			// set.
			System.Action ret = obj.OnComplete;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnComplete on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vertices(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// The vertices array is pushed through ToLua.Push; this wrapper passes no copy of its
			// own.
			UnityEngine.Vector3[] ret = obj.vertices;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vertices on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uvs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			UnityEngine.Vector2[] ret = obj.uvs;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_colors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Color32 values come back as an array through ToLua.Push, like vertices and uvs.
			UnityEngine.Color32[] ret = obj.colors;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_config(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			Particle2DConfig ret = obj.config;
			// Particle2DConfig uses PushObject, the same call the constructor uses for Particle2D,
			// rather than the general Push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index config on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Bools are pushed as native Lua booleans, as are isPlaying and isEmitting.
			bool ret = obj.isOver;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOver on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			bool ret = obj.isPlaying;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isEmitting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			bool ret = obj.isEmitting;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isEmitting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_numParticles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// Integers use lua_pushinteger rather than lua_pushnumber, the same as capacity.
			int ret = obj.numParticles;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numParticles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			int ret = obj.capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mesh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			UnityEngine.Mesh ret = obj.mesh;
			// Mesh is pushed with PushSealed, unlike Material which uses the general Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mesh on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_emissionRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver the same way as getters: index 1 without a type check, the
			// new value at index 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// luaL_checknumber raises a Lua error for a non-number value; the result is narrowed
			// to float like the other float setters.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.emissionRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_emissionTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.emissionTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_emitterX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.emitterX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_emitterY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.emitterY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// ToColor reads a Color from index 2; nothing in this method checks the value's type
			// before assigning it.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_material(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// CheckObject requires a Material at index 2 before the assignment.
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.material = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_simulationSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// The non-generic CheckObject returns object, so the result is unboxed to Space by
			// this cast.
			UnityEngine.Space arg0 = (UnityEngine.Space)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Space));
			obj.simulationSpace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simulationSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// CheckDelegate turns the value at index 2 into a System.Action, so a Lua function can
			// serve as the completion callback.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnComplete = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnComplete on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Particle2D obj = (Particle2D)o;
			// As with Populate, the (int) cast truncates toward zero, so obj.capacity = 10.8
			// stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index capacity on a nil value");
		}
	}
}
