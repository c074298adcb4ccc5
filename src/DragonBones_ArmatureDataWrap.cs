/// <summary>
/// Exposes DragonBones.ArmatureData to Lua through the ToLua bridge. Every private static method is
/// a native callback that reads its arguments from the Lua stack at L, makes one constructor call,
/// method call, field read or field write on an ArmatureData, pushes any result, and returns how
/// many values it pushed. Register binds these callbacks to Lua names inside one class table whose
/// base is BaseObject, so none of them can be reached until Register has run on a LuaState. In
/// every member callback the receiver is stack slot 1 and further arguments start at slot 2. Each
/// callback catches any C# exception and turns it into a Lua error with toluaL_exception, so the
/// exception does not escape into native code.
/// </summary>
public class DragonBones_ArmatureDataWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute, repeated on every callback here, marks a static method
	/// that native code calls back into. Ahead-of-time compiled Mono targets require it for methods
	/// handed to the Lua runtime as LuaCSFunction delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateDragonBones_ArmatureData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. The constructor takes none, so a
			// call written as ArmatureData.New() yields a count of 0 and takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				// The object is built with the parameterless constructor; Lua gives no way to pass
				// initial field values through New.
				DragonBones.ArmatureData armatureData = new DragonBones.ArmatureData();
				// PushObject wraps the new instance for Lua. Returning 1 tells the Lua runtime
				// that exactly one result sits on top of the stack for the caller.
				LuaInterface.ToLua.PushObject(L, armatureData);
				return 1;
			}
			else
			{
				// Any argument at all lands here. For example, New(5) gives a count of 1 and
				// raises a Lua error naming the Lua-side constructor. The error call's result is
				// handed back as this callback's return value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DragonBones.ArmatureData.New");
			}
		}
		catch (System.Exception e)
		{
			// An exception thrown while constructing or pushing the object is converted to a Lua
			// error here. null is passed because a constructor has no receiver to report.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SortBones(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly one value, the receiver itself, so a call with a
			// stray extra argument fails before SortBones runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<ArmatureData> confirms that slot 1 holds an ArmatureData and raises a
			// Lua error for anything else. Every method wrapper below opens with this same
			// receiver check.
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			armatureData.SortBones();
			// Returning 0 means the Lua caller gets no values back from SortBones.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CacheFrames(System.IntPtr L)
	{
		try
		{
			// Two values are required: the receiver in slot 1 and the frame rate in slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and otherwise returns
			// a double. The cast to uint truncates toward zero, so a Lua value of 24.9 reaches
			// CacheFrames as 24.
			uint frameRate = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			armatureData.CacheFrames(frameRate);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCacheFrame(System.IntPtr L)
	{
		try
		{
			// Three values in a fixed order: receiver, then a Matrix in slot 2, then a Transform
			// in slot 3. If the two objects are swapped, the type checks fail instead of passing
			// the wrong object silently.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			DragonBones.Matrix globalTransformMatrix = (DragonBones.Matrix)LuaInterface.ToLua.CheckObject<DragonBones.Matrix>(L, 2);
			DragonBones.Transform transform = (DragonBones.Transform)LuaInterface.ToLua.CheckObject<DragonBones.Transform>(L, 3);
			// SetCacheFrame produces an int, which is the only value this wrapper returns to Lua.
			int cacheFrame = armatureData.SetCacheFrame(globalTransformMatrix, transform);
			// The int is pushed as a Lua integer, so a script can keep it and pass it back later
			// as the fourth argument of GetCacheFrame.
			LuaInterface.LuaDLL.lua_pushinteger(L, cacheFrame);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCacheFrame(System.IntPtr L)
	{
		try
		{
			// Four values are required: receiver, Matrix, Transform, and a numeric frame index in
			// slot 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			DragonBones.Matrix gTransformMatrix = (DragonBones.Matrix)LuaInterface.ToLua.CheckObject<DragonBones.Matrix>(L, 2);
			DragonBones.Transform transform = (DragonBones.Transform)LuaInterface.ToLua.CheckObject<DragonBones.Transform>(L, 3);
			// The index arrives as a double and the int cast truncates it toward zero. So 3.7
			// becomes 3, and -0.5 becomes 0.
			int cacheFrameIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			armatureData.GetCacheFrame(gTransformMatrix, transform, cacheFrameIndex);
			// No value is pushed, so the script gets no direct return value from GetCacheFrame
			// through this wrapper.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBone(System.IntPtr L)
	{
		try
		{
			// The add wrappers all take exactly two values: the receiver, then the object to add.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// CheckObject<BoneData> rejects a slot-2 value of any other wrapped type, so the
			// AddBone call below only ever receives a BoneData.
			DragonBones.BoneData value = (DragonBones.BoneData)LuaInterface.ToLua.CheckObject<DragonBones.BoneData>(L, 2);
			armatureData.AddBone(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddSlot(System.IntPtr L)
	{
		try
		{
			// Same two-value shape as AddBone, with SlotData checked in slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// A value in slot 2 that is not a SlotData raises a Lua error before AddSlot is
			// reached.
			DragonBones.SlotData value = (DragonBones.SlotData)LuaInterface.ToLua.CheckObject<DragonBones.SlotData>(L, 2);
			armatureData.AddSlot(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddConstraint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// The type check on slot 2 is for ConstraintData; the call itself passes the checked
			// object through unchanged.
			DragonBones.ConstraintData value = (DragonBones.ConstraintData)LuaInterface.ToLua.CheckObject<DragonBones.ConstraintData>(L, 2);
			armatureData.AddConstraint(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddSkin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// The type check on slot 2 is for SkinData before it goes to AddSkin.
			DragonBones.SkinData value = (DragonBones.SkinData)LuaInterface.ToLua.CheckObject<DragonBones.SkinData>(L, 2);
			armatureData.AddSkin(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddAnimation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// The type check on slot 2 is for AnimationData before it goes to AddAnimation.
			DragonBones.AnimationData value = (DragonBones.AnimationData)LuaInterface.ToLua.CheckObject<DragonBones.AnimationData>(L, 2);
			armatureData.AddAnimation(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBone(System.IntPtr L)
	{
		try
		{
			// The lookup wrappers take two values: the receiver and a name string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// CheckString reads the lookup name from slot 2 and raises a Lua error for values it
			// cannot accept as a string.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.BoneData o = armatureData.GetBone(name);
			// Whatever GetBone returns is pushed as the single result. Lua sees it as a BoneData
			// object, or however PushObject represents the value returned.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// The name for GetSlot is read the same way as for GetBone.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.SlotData o = armatureData.GetSlot(name);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetConstraint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// Same lookup pattern, resolving the name through GetConstraint.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.ConstraintData o = armatureData.GetConstraint(name);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSkin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// Same lookup pattern, resolving the name through GetSkin.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.SkinData o = armatureData.GetSkin(name);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMesh(System.IntPtr L)
	{
		try
		{
			// GetMesh is the one lookup with four values: the receiver followed by three names.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// The names are read positionally as skin, slot, then mesh. A Lua call must pass them
			// in that order after the receiver, or the wrong names reach GetMesh.
			string skinName = LuaInterface.ToLua.CheckString(L, 2);
			string slotName = LuaInterface.ToLua.CheckString(L, 3);
			string meshName = LuaInterface.ToLua.CheckString(L, 4);
			DragonBones.MeshDisplayData o = armatureData.GetMesh(skinName, slotName, meshName);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAnimation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)LuaInterface.ToLua.CheckObject<DragonBones.ArmatureData>(L, 1);
			// Same single-name lookup pattern, resolved through GetAnimation.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			DragonBones.AnimationData o = armatureData.GetAnimation(name);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can hand the error reporter whatever was
		// read from slot 1, including null. Every getter and setter below repeats this layout.
		object obj = null;
		try
		{
			// Unlike the method wrappers, the accessors use ToObject, which does no type check.
			// The explicit cast on the next line is what rejects a receiver of the wrong type, by
			// throwing InvalidCastException into the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			DragonBones.ArmatureType type = armatureData.type;
			// The ArmatureType enum value is pushed through the general Push overload rather than
			// as a raw number.
			LuaInterface.ToLua.Push(L, type);
			return 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver makes the field read throw, and this message then names the field
			// that was being indexed. Every accessor below reports its own field name the same
			// way.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_frameRate(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			uint frameRate = armatureData.frameRate;
			// The uint field widens to double without loss, so even uint.MaxValue, 4294967295,
			// arrives in Lua exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, frameRate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameRate on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cacheFrameRate(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			uint cacheFrameRate = armatureData.cacheFrameRate;
			// Pushed the same way as frameRate, with a lossless widening from uint to double.
			LuaInterface.LuaDLL.lua_pushnumber(L, cacheFrameRate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cacheFrameRate on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scale(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			float scale = armatureData.scale;
			// A float widens exactly to double. But a scale set from Lua as 0.1 reads back as the
			// float nearest 0.1, because set_scale narrows the value first.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)scale);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			string name = armatureData.name;
			// The name is pushed as a Lua string through lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_aabb(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			DragonBones.Rectangle aabb = armatureData.aabb;
			// The Rectangle is pushed as a wrapped object. Register gives aabb no setter, so a
			// script cannot assign a different Rectangle to the armature.
			LuaInterface.ToLua.PushObject(L, aabb);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index aabb on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_animationNames(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			System.Collections.Generic.List<string> animationNames = armatureData.animationNames;
			// Collection fields are pushed with PushSealed typed to their exact generic List or
			// Dictionary type. Register pairs each of them with a null setter, so Lua can read
			// them but cannot assign them.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<string>>(L, animationNames);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationNames on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortedBones(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Only the field is read here; nothing in this getter calls SortBones.
			System.Collections.Generic.List<DragonBones.BoneData> sortedBones = armatureData.sortedBones;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DragonBones.BoneData>>(L, sortedBones);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortedBones on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortedSlots(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// sortedSlots is read directly, with the same read-only registration as sortedBones.
			System.Collections.Generic.List<DragonBones.SlotData> sortedSlots = armatureData.sortedSlots;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DragonBones.SlotData>>(L, sortedSlots);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortedSlots on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultActions(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// defaultActions and actions share the element type ActionData but are separate
			// fields, each with its own getter.
			System.Collections.Generic.List<DragonBones.ActionData> defaultActions = armatureData.defaultActions;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DragonBones.ActionData>>(L, defaultActions);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultActions on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_actions(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Same push as defaultActions, but for the actions field.
			System.Collections.Generic.List<DragonBones.ActionData> actions = armatureData.actions;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DragonBones.ActionData>>(L, actions);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index actions on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bones(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The name-keyed bone dictionary is pushed whole. GetBone is the single-name route
			// from Lua.
			System.Collections.Generic.Dictionary<string, DragonBones.BoneData> bones = armatureData.bones;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.BoneData>>(L, bones);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bones on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_slots(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Slots are pushed as a dictionary from string to SlotData, registered read-only like
			// bones.
			System.Collections.Generic.Dictionary<string, DragonBones.SlotData> slots = armatureData.slots;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.SlotData>>(L, slots);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index slots on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_constraints(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Constraints are pushed as a dictionary from string to ConstraintData.
			System.Collections.Generic.Dictionary<string, DragonBones.ConstraintData> constraints = armatureData.constraints;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.ConstraintData>>(L, constraints);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index constraints on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skins(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Skins are pushed as a dictionary from string to SkinData. defaultSkin is exposed as
			// its own variable further down.
			System.Collections.Generic.Dictionary<string, DragonBones.SkinData> skins = armatureData.skins;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.SkinData>>(L, skins);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index skins on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_animations(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Animations are pushed as a dictionary from string to AnimationData. It is the last
			// read-only variable in Register.
			System.Collections.Generic.Dictionary<string, DragonBones.AnimationData> animations = armatureData.animations;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, DragonBones.AnimationData>>(L, animations);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index animations on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultSkin(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Single objects such as defaultSkin go through PushObject rather than PushSealed, and
			// unlike the collections they also have setters.
			DragonBones.SkinData defaultSkin = armatureData.defaultSkin;
			LuaInterface.ToLua.PushObject(L, defaultSkin);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultSkin on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultAnimation(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Read exactly like defaultSkin, through PushObject, with a matching setter
			// registered.
			DragonBones.AnimationData defaultAnimation = armatureData.defaultAnimation;
			LuaInterface.ToLua.PushObject(L, defaultAnimation);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultAnimation on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_canvas(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The canvas is read with the same pattern; set_canvas below can replace it from Lua.
			DragonBones.CanvasData canvas = armatureData.canvas;
			LuaInterface.ToLua.PushObject(L, canvas);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index canvas on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userData(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// userData is read through PushObject like the other single-object fields.
			DragonBones.UserData userData = armatureData.userData;
			LuaInterface.ToLua.PushObject(L, userData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index userData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_parent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// parent holds a DragonBonesData, pushed as one wrapped object.
			DragonBones.DragonBonesData parent = armatureData.parent;
			LuaInterface.ToLua.PushObject(L, parent);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters read the receiver with the same unchecked ToObject and cast, then take the
			// new value from slot 2.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The enum is read with the non-generic CheckObject taking a Type argument, and the
			// cast unboxes the result to ArmatureType.
			DragonBones.ArmatureType type = (DragonBones.ArmatureType)LuaInterface.ToLua.CheckObject(L, 2, typeof(DragonBones.ArmatureType));
			armatureData.type = type;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_frameRate(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Same truncating cast as CacheFrames, so assigning 60.5 from Lua stores 60.
			uint frameRate = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			armatureData.frameRate = frameRate;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameRate on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cacheFrameRate(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Read with the same truncating cast to uint as frameRate.
			uint cacheFrameRate = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			armatureData.cacheFrameRate = cacheFrameRate;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cacheFrameRate on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scale(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Narrowing the Lua double to float can lose precision, which is why a later read
			// through get_scale may differ slightly from what was assigned.
			float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			armatureData.scale = scale;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The new name is read from slot 2 with CheckString and assigned directly.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			armatureData.name = name;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defaultSkin(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// Only the type of the new skin is checked before it is assigned to defaultSkin;
			// AddSkin is not called on this path.
			DragonBones.SkinData defaultSkin = (DragonBones.SkinData)LuaInterface.ToLua.CheckObject<DragonBones.SkinData>(L, 2);
			armatureData.defaultSkin = defaultSkin;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultSkin on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defaultAnimation(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The type of the new default animation is checked before assignment; AddAnimation is
			// not called on this path.
			DragonBones.AnimationData defaultAnimation = (DragonBones.AnimationData)LuaInterface.ToLua.CheckObject<DragonBones.AnimationData>(L, 2);
			armatureData.defaultAnimation = defaultAnimation;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultAnimation on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_canvas(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The new canvas must be a CanvasData, or CheckObject raises a Lua error before the
			// field changes.
			DragonBones.CanvasData canvas = (DragonBones.CanvasData)LuaInterface.ToLua.CheckObject<DragonBones.CanvasData>(L, 2);
			armatureData.canvas = canvas;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index canvas on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userData(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The new value must be a UserData object; the check runs before the assignment, so a
			// bad value leaves the field unchanged.
			DragonBones.UserData userData = (DragonBones.UserData)LuaInterface.ToLua.CheckObject<DragonBones.UserData>(L, 2);
			armatureData.userData = userData;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index userData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_parent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.ArmatureData armatureData = (DragonBones.ArmatureData)obj;
			// The new parent must be a DragonBonesData; a mismatched type fails before the field
			// changes.
			DragonBones.DragonBonesData parent = (DragonBones.DragonBonesData)LuaInterface.ToLua.CheckObject<DragonBones.DragonBonesData>(L, 2);
			armatureData.parent = parent;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the Lua class for ArmatureData with BaseObject as its base. Every
		// function and variable registered before EndClass attaches to this class.
		L.BeginClass(typeof(DragonBones.ArmatureData), typeof(DragonBones.BaseObject));
		// Each RegFunction binds one Lua-visible name to one callback above. The Lua names match
		// the C# method names.
		L.RegFunction("SortBones", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.SortBones));
		L.RegFunction("CacheFrames", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.CacheFrames));
		L.RegFunction("SetCacheFrame", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.SetCacheFrame));
		L.RegFunction("GetCacheFrame", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetCacheFrame));
		L.RegFunction("AddBone", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.AddBone));
		L.RegFunction("AddSlot", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.AddSlot));
		L.RegFunction("AddConstraint", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.AddConstraint));
		L.RegFunction("AddSkin", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.AddSkin));
		L.RegFunction("AddAnimation", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.AddAnimation));
		L.RegFunction("GetBone", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetBone));
		L.RegFunction("GetSlot", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetSlot));
		L.RegFunction("GetConstraint", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetConstraint));
		L.RegFunction("GetSkin", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetSkin));
		L.RegFunction("GetMesh", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetMesh));
		L.RegFunction("GetAnimation", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.GetAnimation));
		// New is the Lua-side constructor, and it accepts no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap._CreateDragonBones_ArmatureData));
		// __tostring uses the shared ToLua op_ToString, so tostring on an ArmatureData in Lua goes
		// through that helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter. type, frameRate, cacheFrameRate, scale and name are
		// read-write from Lua.
		L.RegVar("type", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_type), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_type));
		L.RegVar("frameRate", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_frameRate), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_frameRate));
		L.RegVar("cacheFrameRate", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_cacheFrameRate), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_cacheFrameRate));
		L.RegVar("scale", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_scale), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_scale));
		L.RegVar("name", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_name), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_name));
		// A null setter makes a variable read-only from Lua. aabb and every collection variable
		// through animations are registered this way.
		L.RegVar("aabb", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_aabb), null);
		L.RegVar("animationNames", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_animationNames), null);
		L.RegVar("sortedBones", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_sortedBones), null);
		L.RegVar("sortedSlots", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_sortedSlots), null);
		L.RegVar("defaultActions", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_defaultActions), null);
		L.RegVar("actions", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_actions), null);
		L.RegVar("bones", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_bones), null);
		L.RegVar("slots", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_slots), null);
		L.RegVar("constraints", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_constraints), null);
		L.RegVar("skins", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_skins), null);
		L.RegVar("animations", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_animations), null);
		// defaultSkin, defaultAnimation, canvas, userData and parent have setters again, so
		// scripts can replace them.
		L.RegVar("defaultSkin", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_defaultSkin), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_defaultSkin));
		L.RegVar("defaultAnimation", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_defaultAnimation), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_defaultAnimation));
		L.RegVar("canvas", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_canvas), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_canvas));
		L.RegVar("userData", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_userData), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_userData));
		L.RegVar("parent", new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.get_parent), new LuaInterface.LuaCSFunction(DragonBones_ArmatureDataWrap.set_parent));
		// EndClass closes the class opened by BeginClass. New registrations must be placed between
		// the two calls to attach to ArmatureData.
		L.EndClass();
	}
}
