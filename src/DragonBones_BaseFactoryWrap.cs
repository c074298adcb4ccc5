/// <summary>
/// Exposes DragonBones.BaseFactory to Lua scripts through the tolua runtime. Register declares the
/// class on a LuaState and binds each Lua-visible method and property name to one of the static
/// callbacks below. Each callback receives the raw Lua state and reads the factory from stack slot
/// 1, which is the receiver of a colon call. It reads the remaining slots as arguments, forwards
/// them to the factory, pushes any result and returns how many values it left for Lua. Methods with
/// optional parameters choose a branch by stack height and fill omitted trailing arguments with
/// fixed defaults. Every .NET exception is caught and turned into a Lua error, so none crosses the
/// native boundary.
/// </summary>
public class DragonBones_BaseFactoryWrap
{
	public DragonBones_BaseFactoryWrap()
	{
	}
	/// <summary>
	/// BeginClass opens a registration scope that EndClass closes, so every RegFunction and RegVar
	/// call for this class has to stay between the two. The Lua-side names are the string literals
	/// here, not the C# method names, so renaming a callback does not change what scripts call.
	/// Names absent from this list, such as other factory members, cannot be reached from Lua
	/// through this wrapper.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DragonBones.BaseFactory), typeof(object), null);
		L.RegFunction("ParseDragonBonesData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ParseDragonBonesData));
		L.RegFunction("ParseTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ParseTextureAtlasData));
		L.RegFunction("UpdateTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.UpdateTextureAtlasData));
		L.RegFunction("GetDragonBonesData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.GetDragonBonesData));
		L.RegFunction("AddDragonBonesData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.AddDragonBonesData));
		L.RegFunction("RemoveDragonBonesData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.RemoveDragonBonesData));
		L.RegFunction("GetTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.GetTextureAtlasData));
		L.RegFunction("AddTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.AddTextureAtlasData));
		L.RegFunction("RemoveTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.RemoveTextureAtlasData));
		L.RegFunction("GetArmatureData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.GetArmatureData));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.Clear));
		L.RegFunction("BuildArmature", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.BuildArmature));
		L.RegFunction("ReplaceDisplay", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ReplaceDisplay));
		L.RegFunction("ReplaceSlotDisplay", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ReplaceSlotDisplay));
		L.RegFunction("ReplaceSlotDisplayList", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ReplaceSlotDisplayList));
		L.RegFunction("ReplaceSkin", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ReplaceSkin));
		L.RegFunction("ReplaceAnimation", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.ReplaceAnimation));
		L.RegFunction("GetAllDragonBonesData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.GetAllDragonBonesData));
		L.RegFunction("GetAllTextureAtlasData", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.GetAllTextureAtlasData));
		// __tostring is bound to the library's shared ToLua.op_ToString, not to a callback in this
		// class, so tostring(factory) in Lua uses that generic conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar takes a getter and a setter, so autoSearch and _dragonBones can be both read and
		// assigned from Lua.
		L.RegVar("autoSearch", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.get_autoSearch), new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.set_autoSearch));
		L.RegVar("_dragonBones", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.get__dragonBones), new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.set__dragonBones));
		// The setter is null, so clock is read-only from Lua: scripts can fetch the WorldClock but
		// there is no callback through which to assign it.
		L.RegVar("clock", new LuaInterface.LuaCSFunction(DragonBones_BaseFactoryWrap.get_clock), null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT runtimes such as
	/// IL2CPP need before a managed method can be handed to the Lua C library as a function
	/// pointer. Every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ParseDragonBonesData(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, including the receiver. For example,
			// factory:ParseDragonBonesData(raw) gives 2 and factory:ParseDragonBonesData(raw,
			// "hero") gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				// ToVarObject converts whatever Lua value sits in slot 2 without checking its
				// type, so a wrong kind of raw data is only noticed, if at all, inside the
				// factory's parser.
				object rawData = LuaInterface.ToLua.ToVarObject(L, 2);
				// With only the receiver and raw data, the name goes in as null and the scale as
				// 1f.
				DragonBones.DragonBonesData dragonBonesData = baseFactory.ParseDragonBonesData(rawData, null, 1f);
				LuaInterface.ToLua.PushObject(L, dragonBonesData);
				return 1;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				object rawData = LuaInterface.ToLua.ToVarObject(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				// Three values supply the name, and the scale still defaults to 1f.
				DragonBones.DragonBonesData dragonBonesData = baseFactory.ParseDragonBonesData(rawData, name, 1f);
				LuaInterface.ToLua.PushObject(L, dragonBonesData);
				return 1;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				object rawData = LuaInterface.ToLua.ToVarObject(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				// luaL_checknumber reads the Lua number as a double, and the cast to float narrows
				// it. For example, 0.1 becomes the nearest float, which is not exactly 0.1.
				float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				DragonBones.DragonBonesData dragonBonesData = baseFactory.ParseDragonBonesData(rawData, name, scale);
				LuaInterface.ToLua.PushObject(L, dragonBonesData);
				return 1;
			}
			else
			{
				// Any other stack height, such as 1 or 5, raises a Lua error with this message.
				// The return only satisfies the int signature of a Lua C function.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ParseDragonBonesData");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from argument checks or from the factory itself end up here. They are
			// converted into a Lua error so that a .NET exception never unwinds through Lua's
			// native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ParseTextureAtlasData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The branches start at 3 values because the texture atlas object is a required
			// argument. It pushes name and scale one slot to the right of where they sit in
			// ParseDragonBonesData.
			if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				// Unlike the textureAtlas in slot 3, which is taken as any value, the raw data in
				// slot 2 is checked against Dictionary<string, object> before the cast.
				System.Collections.Generic.Dictionary<string, object> rawData = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
				object textureAtlas = LuaInterface.ToLua.ToVarObject(L, 3);
				// The defaults match ParseDragonBonesData: a null name and a scale of 1f.
				DragonBones.TextureAtlasData textureAtlasData = baseFactory.ParseTextureAtlasData(rawData, textureAtlas, null, 1f);
				LuaInterface.ToLua.PushObject(L, textureAtlasData);
				return 1;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				System.Collections.Generic.Dictionary<string, object> rawData = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
				object textureAtlas = LuaInterface.ToLua.ToVarObject(L, 3);
				string name = LuaInterface.ToLua.CheckString(L, 4);
				DragonBones.TextureAtlasData textureAtlasData = baseFactory.ParseTextureAtlasData(rawData, textureAtlas, name, 1f);
				LuaInterface.ToLua.PushObject(L, textureAtlasData);
				return 1;
			}
			else if (count == 5)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				System.Collections.Generic.Dictionary<string, object> rawData = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
				object textureAtlas = LuaInterface.ToLua.ToVarObject(L, 3);
				string name = LuaInterface.ToLua.CheckString(L, 4);
				// The cast narrows the Lua double to float, as in ParseDragonBonesData.
				float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				DragonBones.TextureAtlasData textureAtlasData = baseFactory.ParseTextureAtlasData(rawData, textureAtlas, name, scale);
				LuaInterface.ToLua.PushObject(L, textureAtlasData);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ParseTextureAtlasData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateTextureAtlasData(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly 3 values (receiver, name and list). Since no
			// argument is optional, there is no branch on the count.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 2);
			// The list must be a List<object> on the Lua side. It is checked against that exact
			// generic type.
			System.Collections.Generic.List<object> textureAtlas = (System.Collections.Generic.List<object>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<object>));
			baseFactory.UpdateTextureAtlasData(name, textureAtlas);
			// The factory method returns nothing, so the callback reports zero results and the Lua
			// call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDragonBonesData(System.IntPtr L)
	{
		try
		{
			// The call must supply exactly the receiver and a name.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.DragonBonesData dragonBonesData = baseFactory.GetDragonBonesData(name);
			// The factory's result is pushed as it is, with no check here for a lookup that found
			// nothing.
			LuaInterface.ToLua.PushObject(L, dragonBonesData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddDragonBonesData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				// The data object must already be a DragonBonesData userdata, for example one
				// returned by ParseDragonBonesData.
				DragonBones.DragonBonesData data = (DragonBones.DragonBonesData)LuaInterface.ToLua.CheckObject<DragonBones.DragonBonesData>(L, 2);
				// When no name is given, null is passed and the factory decides the key.
				baseFactory.AddDragonBonesData(data, null);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.DragonBonesData data = (DragonBones.DragonBonesData)LuaInterface.ToLua.CheckObject<DragonBones.DragonBonesData>(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				baseFactory.AddDragonBonesData(data, name);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.AddDragonBonesData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveDragonBonesData(System.IntPtr L)
	{
		try
		{
			// With two values the disposeData flag is not read from Lua and defaults to true. A
			// script must pass false as the third value to call with disposeData false.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				// Clear and RemoveTextureAtlasData use the same true default.
				baseFactory.RemoveDragonBonesData(name, true);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				// luaL_checkboolean requires an actual boolean in slot 3. It raises a Lua error
				// for other values instead of applying Lua truthiness.
				bool disposeData = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				baseFactory.RemoveDragonBonesData(name, disposeData);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.RemoveDragonBonesData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTextureAtlasData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 2);
			System.Collections.Generic.List<DragonBones.TextureAtlasData> textureAtlasData = baseFactory.GetTextureAtlasData(name);
			// The list goes through PushSealed typed as List<TextureAtlasData>, rather than
			// PushObject, which the single-object getters in this class use.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DragonBones.TextureAtlasData>>(L, textureAtlasData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTextureAtlasData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				// The atlas object in slot 2 is checked as TextureAtlasData. Without a name
				// argument, null is passed.
				DragonBones.TextureAtlasData data = (DragonBones.TextureAtlasData)LuaInterface.ToLua.CheckObject<DragonBones.TextureAtlasData>(L, 2);
				baseFactory.AddTextureAtlasData(data, null);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.TextureAtlasData data = (DragonBones.TextureAtlasData)LuaInterface.ToLua.CheckObject<DragonBones.TextureAtlasData>(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				baseFactory.AddTextureAtlasData(data, name);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.AddTextureAtlasData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveTextureAtlasData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				// With two values disposeData is true, the same as in RemoveDragonBonesData.
				baseFactory.RemoveTextureAtlasData(name, true);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string name = LuaInterface.ToLua.CheckString(L, 2);
				bool disposeData = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				baseFactory.RemoveTextureAtlasData(name, disposeData);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.RemoveTextureAtlasData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetArmatureData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				// When no data set name is given, string.Empty is passed here, not null, unlike
				// the null name defaults of the Parse and Add callbacks.
				DragonBones.ArmatureData armatureData = baseFactory.GetArmatureData(armatureName, string.Empty);
				LuaInterface.ToLua.PushObject(L, armatureData);
				return 1;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 3);
				DragonBones.ArmatureData armatureData = baseFactory.GetArmatureData(armatureName, dragonBonesName);
				LuaInterface.ToLua.PushObject(L, armatureData);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.GetArmatureData");
			}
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
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// A bare factory:Clear() leaves only the receiver on the stack and calls Clear(true).
			if (count == 1)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				baseFactory.Clear(true);
				return 0;
			}
			else if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				// A second value must be a boolean and replaces the true default.
				bool disposeData = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				baseFactory.Clear(disposeData);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.Clear");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BuildArmature(System.IntPtr L)
	{
		try
		{
			// BuildArmature accepts 2 to 5 values, and each extra trailing string fills the next
			// parameter. For example, factory:BuildArmature("hero", "pack") gives a count of 3:
			// armatureName "hero", dragonBonesName "pack", skinName null and textureAtlasName
			// null.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				// Only the armature name is given. The data set name is string.Empty, while the
				// skin and atlas names are null.
				DragonBones.Armature armature = baseFactory.BuildArmature(armatureName, string.Empty, null, null);
				LuaInterface.ToLua.PushObject(L, armature);
				return 1;
			}
			else if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 3);
				DragonBones.Armature armature = baseFactory.BuildArmature(armatureName, dragonBonesName, null, null);
				LuaInterface.ToLua.PushObject(L, armature);
				return 1;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 3);
				string skinName = LuaInterface.ToLua.CheckString(L, 4);
				// Four values add the skin name, and the atlas name stays null.
				DragonBones.Armature armature = baseFactory.BuildArmature(armatureName, dragonBonesName, skinName, null);
				LuaInterface.ToLua.PushObject(L, armature);
				return 1;
			}
			else if (count == 5)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string armatureName = LuaInterface.ToLua.CheckString(L, 2);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 3);
				string skinName = LuaInterface.ToLua.CheckString(L, 4);
				string textureAtlasName = LuaInterface.ToLua.CheckString(L, 5);
				// All four names come from Lua, and nothing is defaulted.
				DragonBones.Armature armature = baseFactory.BuildArmature(armatureName, dragonBonesName, skinName, textureAtlasName);
				LuaInterface.ToLua.PushObject(L, armature);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.BuildArmature");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReplaceDisplay(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// ReplaceDisplay needs the receiver, a Slot and a DisplayData. Only the index is
			// optional.
			if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Slot slot = (DragonBones.Slot)LuaInterface.ToLua.CheckObject<DragonBones.Slot>(L, 2);
				DragonBones.DisplayData displayData = (DragonBones.DisplayData)LuaInterface.ToLua.CheckObject<DragonBones.DisplayData>(L, 3);
				// When the index is omitted, -1 is passed.
				baseFactory.ReplaceDisplay(slot, displayData, -1);
				return 0;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Slot slot = (DragonBones.Slot)LuaInterface.ToLua.CheckObject<DragonBones.Slot>(L, 2);
				DragonBones.DisplayData displayData = (DragonBones.DisplayData)LuaInterface.ToLua.CheckObject<DragonBones.DisplayData>(L, 3);
				// The (int) cast truncates toward zero. For example, 2.9 becomes 2 and -1.5
				// becomes -1, so fractional Lua numbers are silently rounded this way.
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				baseFactory.ReplaceDisplay(slot, displayData, index);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ReplaceDisplay");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReplaceSlotDisplay(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Four strings and the target slot are required, so only 6 or 7 values are accepted.
			// Only displayIndex is optional, with a default of -1.
			if (count == 6)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 2);
				string armatureName = LuaInterface.ToLua.CheckString(L, 3);
				string slotName = LuaInterface.ToLua.CheckString(L, 4);
				string displayName = LuaInterface.ToLua.CheckString(L, 5);
				DragonBones.Slot slot = (DragonBones.Slot)LuaInterface.ToLua.CheckObject<DragonBones.Slot>(L, 6);
				// The argument order is data set name, then armature name, then slot name. This
				// differs from BuildArmature, where the armature name comes first.
				bool b = baseFactory.ReplaceSlotDisplay(dragonBonesName, armatureName, slotName, displayName, slot, -1);
				// The factory's boolean outcome is pushed as a Lua boolean, and it is the single
				// result.
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 7)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				string dragonBonesName = LuaInterface.ToLua.CheckString(L, 2);
				string armatureName = LuaInterface.ToLua.CheckString(L, 3);
				string slotName = LuaInterface.ToLua.CheckString(L, 4);
				string displayName = LuaInterface.ToLua.CheckString(L, 5);
				DragonBones.Slot slot = (DragonBones.Slot)LuaInterface.ToLua.CheckObject<DragonBones.Slot>(L, 6);
				// A fractional index is truncated toward zero by the cast, as in ReplaceDisplay.
				int displayIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				bool b = baseFactory.ReplaceSlotDisplay(dragonBonesName, armatureName, slotName, displayName, slot, displayIndex);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ReplaceSlotDisplay");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReplaceSlotDisplayList(System.IntPtr L)
	{
		try
		{
			// All five values are required, and no default is filled in.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			string dragonBonesName = LuaInterface.ToLua.CheckString(L, 2);
			string armatureName = LuaInterface.ToLua.CheckString(L, 3);
			string slotName = LuaInterface.ToLua.CheckString(L, 4);
			DragonBones.Slot slot = (DragonBones.Slot)LuaInterface.ToLua.CheckObject<DragonBones.Slot>(L, 5);
			bool b = baseFactory.ReplaceSlotDisplayList(dragonBonesName, armatureName, slotName, slot);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReplaceSkin(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// ReplaceSkin accepts 3 to 5 values. The receiver, armature and skin data are
			// required, and isOverride and exclude are optional.
			if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Armature armature = (DragonBones.Armature)LuaInterface.ToLua.CheckObject<DragonBones.Armature>(L, 2);
				DragonBones.SkinData skinData = (DragonBones.SkinData)LuaInterface.ToLua.CheckObject<DragonBones.SkinData>(L, 3);
				// Both optional parameters are defaulted: isOverride to false and exclude to null.
				// Note that ReplaceAnimation's isOverride defaults to true instead.
				bool b = baseFactory.ReplaceSkin(armature, skinData, false, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Armature armature = (DragonBones.Armature)LuaInterface.ToLua.CheckObject<DragonBones.Armature>(L, 2);
				DragonBones.SkinData skinData = (DragonBones.SkinData)LuaInterface.ToLua.CheckObject<DragonBones.SkinData>(L, 3);
				// isOverride must be a real boolean, because luaL_checkboolean rejects other
				// types.
				bool isOverride = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool b = baseFactory.ReplaceSkin(armature, skinData, isOverride, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 5)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Armature armature = (DragonBones.Armature)LuaInterface.ToLua.CheckObject<DragonBones.Armature>(L, 2);
				DragonBones.SkinData skinData = (DragonBones.SkinData)LuaInterface.ToLua.CheckObject<DragonBones.SkinData>(L, 3);
				bool isOverride = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// The exclusion list is checked as a List<string> object. A plain Lua table is not
				// a List<string> object.
				System.Collections.Generic.List<string> exclude = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<string>));
				bool b = baseFactory.ReplaceSkin(armature, skinData, isOverride, exclude);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ReplaceSkin");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReplaceAnimation(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// ReplaceAnimation takes the armature and an ArmatureData whose animations are
			// applied. Only the override flag is optional.
			if (count == 3)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Armature armature = (DragonBones.Armature)LuaInterface.ToLua.CheckObject<DragonBones.Armature>(L, 2);
				DragonBones.ArmatureData animations = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 3);
				// When omitted, isOverride is true, which is the opposite of ReplaceSkin's
				// default.
				bool b = baseFactory.ReplaceAnimation(armature, animations, true);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else if (count == 4)
			{
				DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
				DragonBones.Armature armature = (DragonBones.Armature)LuaInterface.ToLua.CheckObject<DragonBones.Armature>(L, 2);
				DragonBones.ArmatureData animations = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 3);
				bool isOverride = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool b = baseFactory.ReplaceAnimation(armature, animations, isOverride);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.BaseFactory.ReplaceAnimation");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAllDragonBonesData(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, because the factory call takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			System.Collections.Generic.Dictionary<string, DragonBones.DragonBonesData> allDragonBonesData = baseFactory.GetAllDragonBonesData();
			// The whole dictionary, keyed by string, is pushed through PushSealed under its exact
			// generic type.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.DragonBonesData>>(L, allDragonBonesData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAllTextureAtlasData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)LuaInterface.ToLua.CheckObject<DragonBones.BaseFactory>(L, 1);
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DragonBones.TextureAtlasData>> allTextureAtlasData = baseFactory.GetAllTextureAtlasData();
			// Each key maps to a list of TextureAtlasData, and the nested generic type is named
			// exactly in the PushSealed call.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DragonBones.TextureAtlasData>>>(L, allTextureAtlasData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Property getters read the receiver with ToObject instead of CheckObject. If slot 1 is nil
	/// and ToObject yields null, the cast to BaseFactory still succeeds with null, and the field
	/// read then throws a NullReferenceException, which the catch handles. A non-factory receiver
	/// fails at the cast instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoSearch(System.IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass whatever was read from slot 1
		// to toluaL_exception.
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)obj;
			bool autoSearch = baseFactory.autoSearch;
			LuaInterface.LuaDLL.lua_pushboolean(L, autoSearch);
			return 1;
		}
		catch (System.Exception e)
		{
			// Unlike the method callbacks, the property callbacks also hand the receiver and a
			// fixed nil-index message to toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoSearch on a nil value");
		}
	}
	/// <summary>
	/// Follows the same pattern as get_autoSearch. The DragonBones instance is pushed with
	/// PushObject, so Lua receives it as an object rather than a copy of its fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__dragonBones(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)obj;
			DragonBones.DragonBones _dragonBones = baseFactory._dragonBones;
			LuaInterface.ToLua.PushObject(L, _dragonBones);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _dragonBones on a nil value");
		}
	}
	/// <summary>
	/// This is the only accessor registered for clock, so Lua can read the WorldClock but cannot
	/// replace it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clock(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)obj;
			DragonBones.WorldClock clock = baseFactory.clock;
			LuaInterface.ToLua.PushObject(L, clock);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clock on a nil value");
		}
	}
	/// <summary>
	/// Slot 1 holds the receiver and slot 2 the assigned value, as in factory.autoSearch = true.
	/// The value must be a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoSearch(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)obj;
			bool autoSearch = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			baseFactory.autoSearch = autoSearch;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoSearch on a nil value");
		}
	}
	/// <summary>
	/// Slot 2 is checked as a DragonBones.DragonBones object before it replaces the factory's
	/// reference. Only a value of that type gets past the check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__dragonBones(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.BaseFactory baseFactory = (DragonBones.BaseFactory)obj;
			DragonBones.DragonBones _dragonBones = (DragonBones.DragonBones)LuaInterface.ToLua.CheckObject<DragonBones.DragonBones>(L, 2);
			// The factory's field now refers to the object Lua passed in. Later factory calls that
			// use _dragonBones see this instance.
			baseFactory._dragonBones = _dragonBones;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _dragonBones on a nil value");
		}
	}
}
