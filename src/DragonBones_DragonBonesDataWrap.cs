/*
 * Exposes the DragonBones.DragonBonesData class to Lua through the ToLua binding layer. Register
 * declares the class with BaseObject as its Lua base, then binds two methods, a zero-argument
 * constructor named New, string conversion and nine properties, four of them with getters only.
 * Every callback reads its arguments from the Lua stack by position, with the target object at
 * index 1 and any value at index 2. It then calls into the C# object, pushes any results and
 * returns how many values it pushed. Each callback catches exceptions and turns them into Lua
 * errors through toluaL_exception, so they do not cross the native boundary.
 */
using System;
using DragonBones;
using LuaInterface;

public class DragonBones_DragonBonesDataWrap
{
    /// <summary>
    /// BeginClass opens the class table for DragonBonesData and EndClass closes it, so every
    /// RegFunction and RegVar call must sit between the two.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(global::DragonBones.DragonBonesData), typeof(global::DragonBones.BaseObject), null);
        L.RegFunction("AddArmature", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.AddArmature));
        L.RegFunction("GetArmature", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.GetArmature));
        L.RegFunction("New", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap._CreateDragonBones_DragonBonesData));
        L.RegFunction("__tostring", new LuaCSFunction(global::LuaInterface.ToLua.op_ToString));
        L.RegVar("autoSearch", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_autoSearch), new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.set_autoSearch));
        L.RegVar("frameRate", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_frameRate), new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.set_frameRate));
        L.RegVar("version", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_version), new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.set_version));
        L.RegVar("name", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_name), new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.set_name));
        L.RegVar("stage", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_stage), new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.set_stage));
        // Passing null as the setter leaves these collection properties without assignment from
        // Lua; Lua code reads the collection but cannot replace it.
        L.RegVar("frameIndices", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_frameIndices), null);
        L.RegVar("cachedFrames", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_cachedFrames), null);
        L.RegVar("armatureNames", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_armatureNames), null);
        L.RegVar("armatures", new LuaCSFunction(global::DragonBones_DragonBonesDataWrap.get_armatures), null);
        L.EndClass();
    }

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can invoke, which
	/// ahead-of-time compiled runtimes need for static methods handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDragonBones_DragonBonesData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the constructor received; only zero is
			// accepted, so New() builds an object while New(x) has count 1 and raises a Lua error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				DragonBonesData o = new DragonBonesData();
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error; its int result is returned so the method still
				// matches the LuaCSFunction signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DragonBones.DragonBonesData.New");
			}
		}
		catch (Exception e)
		{
			// Converts the caught C# exception into a Lua error instead of letting it propagate
			// into native code.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddArmature(IntPtr L)
	{
		try
		{
			// Two arguments are required because Lua's colon call data:AddArmature(arm) supplies
			// the DragonBonesData itself at index 1 and the armature at index 2.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject validates the type in the given stack slot and raises a Lua error when
			// it does not match.
			DragonBonesData dragonBonesData = (DragonBonesData)ToLua.CheckObject<DragonBonesData>(L, 1);
			ArmatureData value = (ArmatureData)ToLua.CheckObject<ArmatureData>(L, 2);
			dragonBonesData.AddArmature(value);
			// Returning 0 tells Lua that no result values were pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetArmature(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBonesData dragonBonesData = (DragonBonesData)ToLua.CheckObject<DragonBonesData>(L, 1);
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string name = ToLua.CheckString(L, 2);
			ArmatureData armature = dragonBonesData.GetArmature(name);
			// Whatever GetArmature returns for the name is pushed as the single result.
			ToLua.PushObject(L, armature);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoSearch(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it, along with a message
		// naming the field, to toluaL_exception when the access fails.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Getters use ToObject plus a cast rather than CheckObject; a wrong type throws
			// InvalidCastException and a nil receiver leaves obj null, so the property read
			// throws, and both land in the catch below.
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			bool autoSearch = dragonBonesData.autoSearch;
			LuaDLL.lua_pushboolean(L, autoSearch);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoSearch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameRate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			uint frameRate = dragonBonesData.frameRate;
			// Lua numbers are doubles, so the uint frame rate is widened; every uint value fits
			// exactly, e.g. 24 becomes 24.0.
			LuaDLL.lua_pushnumber(L, (double)frameRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_version(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			string version = dragonBonesData.version;
			LuaDLL.lua_pushstring(L, version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			string name = dragonBonesData.name;
			LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			ArmatureData stage = dragonBonesData.stage;
			ToLua.PushObject(L, stage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameIndices(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			System.Collections.Generic.List<uint> o = dragonBonesData.frameIndices;
			// PushSealed is the ToLua push used for the sealed generic collection types; the same
			// pattern serves cachedFrames, armatureNames and armatures below.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameIndices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cachedFrames(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			System.Collections.Generic.List<float> o = dragonBonesData.cachedFrames;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cachedFrames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armatureNames(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			System.Collections.Generic.List<string> o = dragonBonesData.armatureNames;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armatureNames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armatures(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			System.Collections.Generic.Dictionary<string, ArmatureData> o = dragonBonesData.armatures;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armatures on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoSearch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			// luaL_checkboolean raises a Lua error unless slot 2 holds a boolean.
			bool autoSearch = LuaDLL.luaL_checkboolean(L, 2);
			dragonBonesData.autoSearch = autoSearch;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoSearch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameRate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			// luaL_checknumber returns a double, and the cast to uint truncates toward zero, so
			// assigning 30.9 stores 30.
			uint frameRate = (uint)LuaDLL.luaL_checknumber(L, 2);
			dragonBonesData.frameRate = frameRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_version(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			// Slot 2 must be convertible to a string, otherwise CheckString raises a Lua error
			// before the field is touched.
			string version = ToLua.CheckString(L, 2);
			dragonBonesData.version = version;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			string name = ToLua.CheckString(L, 2);
			dragonBonesData.name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBonesData dragonBonesData = (DragonBonesData)obj;
			// Slot 2 must hold an ArmatureData; a value of another type raises a Lua error and
			// leaves stage unchanged.
			ArmatureData stage = (ArmatureData)ToLua.CheckObject<ArmatureData>(L, 2);
			dragonBonesData.stage = stage;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage on a nil value");
		}
	}
}
