/*
 * Exposes the C# type LuaFramework.AssetsRef to Lua through ToLua, so Lua code can create one and
 * read or replace its nine array fields. Register declares the class with object as its base,
 * binds a zero-argument constructor and a tostring hook, and pairs each field with a getter and a
 * setter callback. Each callback reads the instance from Lua stack slot 1; setters also read the
 * new value from slot 2. Each callback returns the number of values it left on the stack: 1 for
 * construction and reads, 0 for writes. Register must run on a LuaState before Lua code can call
 * New or touch these fields.
 */
using System;
using LuaInterface;

public class LuaFramework_AssetsRefWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the class
	/// opened by BeginClass, so new bindings must go inside that bracket. The string names are the
	/// keys Lua code uses, so renaming one changes the Lua-visible API even though the C# field
	/// keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AssetsRef), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(LuaFramework_AssetsRefWrap._CreateLuaFramework_AssetsRef));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a read callback with a write callback. A Lua read such as obj.luaComps
		// runs get_luaComps with obj in slot 1. A Lua write such as obj.luaComps = arr runs
		// set_luaComps with obj in slot 1 and arr in slot 2.
		L.RegVar("luaComps", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_luaComps), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_luaComps));
		L.RegVar("gameObjects", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_gameObjects), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_gameObjects));
		L.RegVar("textures", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_textures), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_textures));
		L.RegVar("materials", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_materials), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_materials));
		L.RegVar("sprites", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_sprites), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_sprites));
		L.RegVar("audioClips", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_audioClips), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_audioClips));
		L.RegVar("textAssets", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_textAssets), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_textAssets));
		L.RegVar("values", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_values), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_values));
		L.RegVar("uobjects", new LuaCSFunction(LuaFramework_AssetsRefWrap.get_uobjects), new LuaCSFunction(LuaFramework_AssetsRefWrap.set_uobjects));
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the static method as a callback that native Lua code calls through a
	/// function pointer. AOT builds such as IL2CPP need that mark to produce a callable entry
	/// point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLuaFramework_AssetsRef(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. AssetsRef.New() yields 0 and builds
			// an instance. New(x) yields 1 and falls through to the throw. A colon call,
			// AssetsRef:New(), passes the class table as an argument and is therefore rejected as
			// well.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				LuaFramework.AssetsRef o = new LuaFramework.AssetsRef();
				// PushObject leaves the new instance on the Lua stack, and returning 1 tells Lua
				// that it is the single result.
				ToLua.PushObject(L, o);
				return 1;
			}
			// luaL_throw raises a Lua error; returning its result satisfies the int signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AssetsRef.New");
		}
		catch (Exception ex)
		{
			// Any C# exception from the constructor becomes a Lua error instead of crossing into
			// the native caller.
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaComps(IntPtr L)
	{
		// obj is declared before the try so the catch can pass along whatever was read. It stays
		// null if slot 1 held nil or if ToObject itself threw.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast does not check for null. A nil instance becomes null here, and the field
			// access on the next line then throws NullReferenceException. A value of another type
			// throws InvalidCastException at the cast. Both are handled by the catch below.
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			LuaFramework.LuaComponent[] luaComps = assetsRef.luaComps;
			// The whole field array is pushed as a single value, hence the return of 1.
			ToLua.Push(L, luaComps);
			return 1;
		}
		catch (Exception ex)
		{
			// The object read from slot 1, possibly null, is handed over together with a nil-index
			// message naming this field.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaComps on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameObjects(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.GameObject[] gameObjects = assetsRef.gameObjects;
			ToLua.Push(L, gameObjects);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index gameObjects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textures(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Texture[] textures = assetsRef.textures;
			ToLua.Push(L, textures);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textures on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_materials(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Material[] materials = assetsRef.materials;
			ToLua.Push(L, materials);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index materials on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Sprite[] sprites = assetsRef.sprites;
			ToLua.Push(L, sprites);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index sprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioClips(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.AudioClip[] audioClips = assetsRef.audioClips;
			ToLua.Push(L, audioClips);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index audioClips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textAssets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.TextAsset[] textAssets = assetsRef.textAssets;
			ToLua.Push(L, textAssets);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textAssets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_values(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			string[] values = assetsRef.values;
			ToLua.Push(L, values);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index values on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uobjects(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Object[] uobjects = assetsRef.uobjects;
			ToLua.Push(L, uobjects);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index uobjects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaComps(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			// CheckObjectArray validates slot 2 as an array of LuaComponent and raises a Lua
			// argument error otherwise. The checked array then replaces the field outright, with
			// no merge into the old contents.
			LuaFramework.LuaComponent[] luaComps = ToLua.CheckObjectArray<LuaFramework.LuaComponent>(L, 2);
			assetsRef.luaComps = luaComps;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index luaComps on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameObjects(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			// The same checked replacement applies here, with GameObject as the required element
			// type.
			UnityEngine.GameObject[] gameObjects = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			assetsRef.gameObjects = gameObjects;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index gameObjects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textures(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Texture[] textures = ToLua.CheckObjectArray<UnityEngine.Texture>(L, 2);
			assetsRef.textures = textures;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textures on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_materials(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Material[] materials = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
			assetsRef.materials = materials;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index materials on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.Sprite[] sprites = ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
			assetsRef.sprites = sprites;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index sprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audioClips(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.AudioClip[] audioClips = ToLua.CheckObjectArray<UnityEngine.AudioClip>(L, 2);
			assetsRef.audioClips = audioClips;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index audioClips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textAssets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			UnityEngine.TextAsset[] textAssets = ToLua.CheckObjectArray<UnityEngine.TextAsset>(L, 2);
			assetsRef.textAssets = textAssets;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textAssets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_values(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			// values is string[], so it goes through CheckStringArray rather than the object-array
			// check used by the other setters.
			string[] values = ToLua.CheckStringArray(L, 2);
			assetsRef.values = values;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index values on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uobjects(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.AssetsRef assetsRef = (LuaFramework.AssetsRef)obj;
			// The element type here is UnityEngine.Object, the common base of the Unity types held
			// in the other arrays, so this field takes mixed asset kinds.
			UnityEngine.Object[] uobjects = ToLua.CheckObjectArray<UnityEngine.Object>(L, 2);
			assetsRef.uobjects = uobjects;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index uobjects on a nil value");
		}
	}
}
