/*
 * Exposes Spine.Unity.AtlasAsset to Lua through ToLua callbacks. Register declares the class with
 * ScriptableObject as its base, binds each Lua name to a static callback, and registers atlasFile
 * and materials as read/write fields and IsLoaded as read-only. Each callback reads its arguments
 * from the Lua stack at L, calls the matching AtlasAsset member, pushes any results and returns
 * how many values it pushed. Managed exceptions are caught and handed to toluaL_exception so they
 * surface as Lua errors. Where a method has overloads, the argument count picks one, and type
 * checks on the stack break ties.
 */
using System;

public class Spine_Unity_AtlasAssetWrap
{
	public Spine_Unity_AtlasAssetWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// All RegFunction and RegVar calls must sit between BeginClass and EndClass so they attach
		// to the AtlasAsset class being declared.
		L.BeginClass(typeof(Spine.Unity.AtlasAsset), typeof(UnityEngine.ScriptableObject), null);
		L.RegFunction("CreateRuntimeInstance", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.CreateRuntimeInstance));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.Clear));
		L.RegFunction("GetAtlas", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.GetAtlas));
		L.RegFunction("GenerateMesh", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.GenerateMesh));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap._CreateSpine_Unity_AtlasAsset));
		// Lua's __eq metamethod is routed to UnityEngine.Object equality rather than raw reference
		// comparison.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("atlasFile", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.get_atlasFile), new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.set_atlasFile));
		L.RegVar("materials", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.get_materials), new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.set_materials));
		// Passing null as the setter leaves IsLoaded readable but not assignable from Lua.
		L.RegVar("IsLoaded", new LuaInterface.LuaCSFunction(Spine_Unity_AtlasAssetWrap.get_IsLoaded), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_Unity_AtlasAsset(IntPtr L)
	{
		try
		{
			// Only a call with no arguments is accepted, so AtlasAsset.New() constructs and
			// AtlasAsset.New(x) reaches the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Spine.Unity.AtlasAsset o = new Spine.Unity.AtlasAsset();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.AtlasAsset.New");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRuntimeInstance(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Three arguments select the overload that takes a TextAsset, a Material array and a
			// flag.
			if (count == 3)
			{
				UnityEngine.TextAsset atlasText = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				UnityEngine.Material[] materials = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
				// luaL_checkboolean rejects a non-boolean third argument here. The four-argument
				// branches can use lua_toboolean because CheckTypes has already confirmed that
				// slot 4 is a bool.
				bool materialsAreMultipackedAndPreMultipliedAlpha = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Spine.Unity.AtlasAsset o = Spine.Unity.AtlasAsset.CreateRuntimeInstance(atlasText, materials, materialsAreMultipackedAndPreMultipliedAlpha);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Shader, bool>(L, 3))
			{
				UnityEngine.TextAsset atlasText = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				UnityEngine.Texture2D[] textures = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
				// ToObject is used without a check because CheckTypes has just verified that slot
				// 3 is a Shader.
				UnityEngine.Shader shader = (UnityEngine.Shader)LuaInterface.ToLua.ToObject(L, 3);
				bool materialsAreMultipackedAndPreMultipliedAlpha = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				Spine.Unity.AtlasAsset o = Spine.Unity.AtlasAsset.CreateRuntimeInstance(atlasText, textures, shader, materialsAreMultipackedAndPreMultipliedAlpha);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Material, bool>(L, 3))
			{
				UnityEngine.TextAsset atlasText = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				UnityEngine.Texture2D[] textures = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
				UnityEngine.Material materialPropertySource = (UnityEngine.Material)LuaInterface.ToLua.ToObject(L, 3);
				bool materialsAreMultipackedAndPreMultipliedAlpha = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				Spine.Unity.AtlasAsset o = Spine.Unity.AtlasAsset.CreateRuntimeInstance(atlasText, textures, materialPropertySource, materialsAreMultipackedAndPreMultipliedAlpha);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Unity.AtlasAsset.CreateRuntimeInstance");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			// Exactly one argument, the asset itself, is required, as in atlas:Clear(). Any other
			// count raises a Lua error before Clear runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.AtlasAsset>(L, 1);
			atlasAsset.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAtlas(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.AtlasAsset>(L, 1);
			Spine.Atlas atlas = atlasAsset.GetAtlas();
			// PushObject hands the Spine.Atlas result to Lua as a single return value.
			LuaInterface.ToLua.PushObject(L, atlas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GenerateMesh(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 4 stands in for the out material and is never read. With four arguments,
			// uvOffsetDistance is fixed at 0.01f. With five, slot 5 supplies it, so
			// atlas:GenerateMesh("r", mesh, nil, 0.02) passes 0.02.
			if (count == 4)
			{
				Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.AtlasAsset>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Mesh temp = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Mesh));
				UnityEngine.Material material;
				UnityEngine.Mesh mesh = atlasAsset.GenerateMesh(name, temp, out material, 0.01f);
				// Two values are returned in order: the generated mesh, then the material filled
				// in through the out parameter.
				LuaInterface.ToLua.PushSealed<UnityEngine.Mesh>(L, mesh);
				LuaInterface.ToLua.Push(L, material);
				return 2;
			}
			else if (count == 5)
			{
				Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.AtlasAsset>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Mesh temp = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Mesh));
				UnityEngine.Material material;
				float uvOffsetDistance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Mesh mesh = atlasAsset.GenerateMesh(name, temp, out material, uvOffsetDistance);
				LuaInterface.ToLua.PushSealed<UnityEngine.Mesh>(L, mesh);
				LuaInterface.ToLua.Push(L, material);
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Unity.AtlasAsset.GenerateMesh");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so nil arguments reach the comparison as null.
			// UnityEngine.Object's == also treats a destroyed object as equal to null. A
			// non-UnityEngine.Object value makes the cast throw, which the catch turns into a Lua
			// error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool value = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_atlasFile(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the possibly-null target to
		// toluaL_exception along with the nil-index message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, atlasAsset is null and the field read below throws, which leads
			// to the catch with o still null.
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)o;
			UnityEngine.TextAsset atlasFile = atlasAsset.atlasFile;
			LuaInterface.ToLua.Push(L, atlasFile);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasFile on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_materials(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)o;
			UnityEngine.Material[] materials = atlasAsset.materials;
			// The whole Material array is pushed as one Lua value.
			LuaInterface.ToLua.Push(L, materials);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index materials on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsLoaded(IntPtr L)
	{
		object o = null;
		try
		{
			// The same pattern as the other getters applies: slot 1 is the target, and its null or
			// wrong type ends in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)o;
			bool isLoaded = atlasAsset.IsLoaded;
			LuaInterface.LuaDLL.lua_pushboolean(L, isLoaded);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_atlasFile(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)obj;
			// Setters take the target in slot 1 and the new value in slot 2. CheckObject raises an
			// error when slot 2 is not a TextAsset.
			UnityEngine.TextAsset atlasFile = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 2);
			atlasAsset.atlasFile = atlasFile;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlasFile on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_materials(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.AtlasAsset atlasAsset = (Spine.Unity.AtlasAsset)obj;
			// CheckObjectArray converts the Lua value in slot 2 into a Material array. That array
			// is then assigned in place of the asset's existing one.
			UnityEngine.Material[] materials = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
			atlasAsset.materials = materials;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index materials on a nil value");
		}
	}
}
