/// <summary>
/// Exposes UnityEngine.Collision to Lua through the LuaInterface binding. Register opens a class
/// entry for Collision with System.Object as its base, binds a constructor, GetEnumerator and
/// tostring, and adds seven read-only properties. Each callback receives the raw Lua state pointer
/// and reads its arguments from the Lua stack. On success it pushes one value and returns 1 as the
/// result count. Any .NET exception raised inside a callback is caught and passed to
/// toluaL_exception rather than left to propagate.
/// </summary>
public class UnityEngine_CollisionWrap
{
	public UnityEngine_CollisionWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to the Collision entry, so EndClass
		// must come after every RegFunction and RegVar call.
		L.BeginClass(typeof(UnityEngine.Collision), typeof(System.Object));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.GetEnumerator));
		// Lua scripts call this as Collision.New(), which routes to the wrapper constructor below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap._CreateUnityEngine_Collision));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing null as the setter makes each of these properties read-only from Lua.
		L.RegVar("relativeVelocity", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_relativeVelocity), null);
		L.RegVar("rigidbody", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_rigidbody), null);
		L.RegVar("collider", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_collider), null);
		L.RegVar("transform", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_transform), null);
		L.RegVar("gameObject", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_gameObject), null);
		L.RegVar("contacts", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_contacts), null);
		L.RegVar("impulse", new LuaInterface.LuaCSFunction(UnityEngine_CollisionWrap.get_impulse), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_Collision(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack; only the zero-argument form
			// is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				UnityEngine.Collision o = new UnityEngine.Collision();
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any argument at all, even nil, is rejected with a Lua error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Collision.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts the exception into a Lua error so it does not propagate out of the
			// callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the Collision itself, as when called with colon
			// syntax.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Collision obj = (UnityEngine.Collision)LuaInterface.ToLua.CheckObject<UnityEngine.Collision>(L, 1);
			System.Collections.IEnumerator o = obj.GetEnumerator();
			// The enumerator goes back to Lua as an object, so a script can step through it.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_relativeVelocity(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read, possibly null,
		// to the error handler.
		object obj = null;
		try
		{
			// For a property read, the indexed Collision sits in stack slot 1.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A value of another type makes this cast throw InvalidCastException. A null object
			// casts fine, but the property read on the next line then throws, and the catch turns
			// that into the nil-index message.
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.Vector3 relativeVelocity = collision.relativeVelocity;
			LuaInterface.ToLua.Push(L, relativeVelocity);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index relativeVelocity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rigidbody(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.Rigidbody rigidbody = collision.rigidbody;
			// Rigidbody and GameObject go through PushSealed, while collider and transform are
			// cast to UnityEngine.Object to pick that Push overload.
			LuaInterface.ToLua.PushSealed<UnityEngine.Rigidbody>(L, rigidbody);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rigidbody on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_collider(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.Collider collider = collision.collider;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)collider);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index collider on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_transform(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.Transform transform = collision.transform;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)transform);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index transform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameObject(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.GameObject gameObject = collision.gameObject;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, gameObject);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contacts(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.ContactPoint[] contacts = collision.contacts;
			// The cast to System.Array selects the array overload of Push, so the ContactPoint[]
			// reaches Lua as a single array value.
			LuaInterface.ToLua.Push(L, (System.Array)contacts);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contacts on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_impulse(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// Same pattern as the other getters: read slot 1, cast, read the property, push one
			// Vector3.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Collision collision = (UnityEngine.Collision)obj;
			UnityEngine.Vector3 impulse = collision.impulse;
			LuaInterface.ToLua.Push(L, impulse);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index impulse on a nil value");
		}
	}
}
