/*
 * Exposes DragonBones.Slot to Lua scripts through the ToLua binding layer. Register declares the
 * Slot class and maps each Lua-visible name to one of the static callbacks below. Every callback
 * reads its arguments from the Lua stack at L, with the slot at index 1. It then calls or reads
 * the matching Slot member, pushes any result and returns how many values it pushed. Exceptions
 * are caught and turned into Lua errors by toluaL_exception rather than leaving the callback.
 * Register has to run on a LuaState before Lua code uses these Slot members.
 */
using System;
using LuaInterface;

public class DragonBones_SlotWrap
{
	public static void Register(LuaState L)
	{
		// TransformObject is passed as the base type, so Lua sees Slot as derived from it. Members
		// not listed here are left to that base class's own registration.
		L.BeginClass(typeof(DragonBones.Slot), typeof(DragonBones.TransformObject), null);
		// Each RegFunction binds a Lua method name to a callback that takes the slot as its first
		// stack argument, so Lua calls it as slot:UpdateTransformAndMatrix().
		L.RegFunction("UpdateTransformAndMatrix", new LuaCSFunction(DragonBones_SlotWrap.UpdateTransformAndMatrix));
		L.RegFunction("ContainsPoint", new LuaCSFunction(DragonBones_SlotWrap.ContainsPoint));
		L.RegFunction("IntersectsSegment", new LuaCSFunction(DragonBones_SlotWrap.IntersectsSegment));
		L.RegFunction("InvalidUpdate", new LuaCSFunction(DragonBones_SlotWrap.InvalidUpdate));
		// Routes Lua's tostring(slot) to ToLua's shared handler for the C# object's string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter. Entries below whose setter is null (name, slotData,
		// boundingBoxData, rawDisplay, meshDisplay, parent) can be read from Lua but not assigned.
		L.RegVar("displayController", new LuaCSFunction(DragonBones_SlotWrap.get_displayController), new LuaCSFunction(DragonBones_SlotWrap.set_displayController));
		L.RegVar("_deformVertices", new LuaCSFunction(DragonBones_SlotWrap.get__deformVertices), new LuaCSFunction(DragonBones_SlotWrap.set__deformVertices));
		L.RegVar("visible", new LuaCSFunction(DragonBones_SlotWrap.get_visible), new LuaCSFunction(DragonBones_SlotWrap.set_visible));
		L.RegVar("displayIndex", new LuaCSFunction(DragonBones_SlotWrap.get_displayIndex), new LuaCSFunction(DragonBones_SlotWrap.set_displayIndex));
		L.RegVar("name", new LuaCSFunction(DragonBones_SlotWrap.get_name), null);
		L.RegVar("displayList", new LuaCSFunction(DragonBones_SlotWrap.get_displayList), new LuaCSFunction(DragonBones_SlotWrap.set_displayList));
		L.RegVar("slotData", new LuaCSFunction(DragonBones_SlotWrap.get_slotData), null);
		L.RegVar("rawDisplayDatas", new LuaCSFunction(DragonBones_SlotWrap.get_rawDisplayDatas), new LuaCSFunction(DragonBones_SlotWrap.set_rawDisplayDatas));
		L.RegVar("boundingBoxData", new LuaCSFunction(DragonBones_SlotWrap.get_boundingBoxData), null);
		L.RegVar("rawDisplay", new LuaCSFunction(DragonBones_SlotWrap.get_rawDisplay), null);
		L.RegVar("meshDisplay", new LuaCSFunction(DragonBones_SlotWrap.get_meshDisplay), null);
		L.RegVar("display", new LuaCSFunction(DragonBones_SlotWrap.get_display), new LuaCSFunction(DragonBones_SlotWrap.set_display));
		L.RegVar("childArmature", new LuaCSFunction(DragonBones_SlotWrap.get_childArmature), new LuaCSFunction(DragonBones_SlotWrap.set_childArmature));
		L.RegVar("parent", new LuaCSFunction(DragonBones_SlotWrap.get_parent), null);
		// Closes the class opened by BeginClass, so every registration for Slot must sit between
		// the two calls.
		L.EndClass();
	}
	/// <summary>
	/// Native Lua code calls these static methods through a function pointer, and ahead-of-time
	/// compiled Mono builds need this attribute to allow that reverse call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateTransformAndMatrix(IntPtr L)
	{
		try
		{
			// Exactly one argument, the slot itself, is accepted; any other count raises a Lua
			// error. The method returns 0 because it pushes no result.
			ToLua.CheckArgsCount(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
			slot.UpdateTransformAndMatrix();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ContainsPoint(IntPtr L)
	{
		try
		{
			// Expects the slot plus x and y. luaL_checknumber yields a double, which is narrowed
			// to float for the Slot call; a non-number argument raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
			float x = (float)LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			bool b = slot.ContainsPoint(x, y);
			// The hit-test result goes back as a single Lua boolean, hence the return of 1.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntersectsSegment(IntPtr L)
	{
		try
		{
			// The Lua argument count selects which trailing Point arguments are present. For
			// example, slot:IntersectsSegment(0, 0, 10, 10) gives 5 (slot plus four coordinates),
			// so the first branch runs.
			int count = LuaDLL.lua_gettop(L);
			if (count == 5)
			{
				DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
				float xA = (float)LuaDLL.luaL_checknumber(L, 2);
				float yA = (float)LuaDLL.luaL_checknumber(L, 3);
				float xB = (float)LuaDLL.luaL_checknumber(L, 4);
				float yB = (float)LuaDLL.luaL_checknumber(L, 5);
				// With only the segment given, all three Point parameters are passed as null and
				// Lua gets back just the integer count.
				int intersectionCount = slot.IntersectsSegment(xA, yA, xB, yB, null, null, null);
				LuaDLL.lua_pushinteger(L, intersectionCount);
				return 1;
			}
			else if (count == 6)
			{
				DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
				float xA = (float)LuaDLL.luaL_checknumber(L, 2);
				float yA = (float)LuaDLL.luaL_checknumber(L, 3);
				float xB = (float)LuaDLL.luaL_checknumber(L, 4);
				float yB = (float)LuaDLL.luaL_checknumber(L, 5);
				// The Lua-held Point is passed by reference, so any values the call writes into it
				// are visible to the Lua caller afterwards.
				DragonBones.Point intersectionPointA = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 6);
				int intersectionCount = slot.IntersectsSegment(xA, yA, xB, yB, intersectionPointA, null, null);
				LuaDLL.lua_pushinteger(L, intersectionCount);
				return 1;
			}
			else if (count == 7)
			{
				DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
				float xA = (float)LuaDLL.luaL_checknumber(L, 2);
				float yA = (float)LuaDLL.luaL_checknumber(L, 3);
				float xB = (float)LuaDLL.luaL_checknumber(L, 4);
				float yB = (float)LuaDLL.luaL_checknumber(L, 5);
				DragonBones.Point intersectionPointA = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 6);
				DragonBones.Point intersectionPointB = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 7);
				// With seven arguments, both intersection points are supplied and only the third
				// Point stays null.
				int intersectionCount = slot.IntersectsSegment(xA, yA, xB, yB, intersectionPointA, intersectionPointB, null);
				LuaDLL.lua_pushinteger(L, intersectionCount);
				return 1;
			}
			else if (count == 8)
			{
				DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
				float xA = (float)LuaDLL.luaL_checknumber(L, 2);
				float yA = (float)LuaDLL.luaL_checknumber(L, 3);
				float xB = (float)LuaDLL.luaL_checknumber(L, 4);
				float yB = (float)LuaDLL.luaL_checknumber(L, 5);
				DragonBones.Point intersectionPointA = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 6);
				DragonBones.Point intersectionPointB = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 7);
				// With eight arguments, all three Point parameters come from Lua and none is null.
				DragonBones.Point normalRadians = (DragonBones.Point)ToLua.CheckObject<DragonBones.Point>(L, 8);
				int intersectionCount = slot.IntersectsSegment(xA, yA, xB, yB, intersectionPointA, intersectionPointB, normalRadians);
				LuaDLL.lua_pushinteger(L, intersectionCount);
				return 1;
			}
			else
			{
				// Counts outside 5 to 8, such as a call with only the slot and one coordinate,
				// raise a Lua error. Its return value is handed straight back to Lua.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.Slot.IntersectsSegment");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InvalidUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)ToLua.CheckObject<DragonBones.Slot>(L, 1);
			// Like UpdateTransformAndMatrix, this forwards a no-argument call and pushes nothing.
			slot.InvalidUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_displayController(IntPtr L)
	{
		// obj is declared outside the try so the catch can hand whatever was read, possibly null,
		// to toluaL_exception together with the nil-index message.
		object obj = null;
		try
		{
			// ToObject does not check the type here. A non-Slot value makes the cast below throw
			// InvalidCastException, while a nil slot passes the cast as null and fails on the
			// member read, and both end in the catch.
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			string displayController = slot.displayController;
			LuaDLL.lua_pushstring(L, displayController);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayController on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__deformVertices(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			DragonBones.DeformVertices _deformVertices = slot._deformVertices;
			// PushObject hands Lua a reference to the slot's own DeformVertices instance, so Lua
			// sees the object the slot holds.
			ToLua.PushObject(L, _deformVertices);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _deformVertices on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			bool visible = slot.visible;
			LuaDLL.lua_pushboolean(L, visible);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_displayIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			int displayIndex = slot.displayIndex;
			// displayIndex is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, displayIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayIndex on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			string name = slot.name;
			LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_displayList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			System.Collections.Generic.List<object> displayList = slot.displayList;
			// The list is pushed as a C# object rather than converted into a Lua table.
			ToLua.PushSealed<System.Collections.Generic.List<object>>(L, displayList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayList on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			DragonBones.SlotData slotData = slot.slotData;
			ToLua.PushObject(L, slotData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index slotData on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rawDisplayDatas(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			System.Collections.Generic.List<DragonBones.DisplayData> rawDisplayDatas = slot.rawDisplayDatas;
			// The same push applies to the DisplayData list, giving Lua the slot's own list
			// object.
			ToLua.PushSealed<System.Collections.Generic.List<DragonBones.DisplayData>>(L, rawDisplayDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rawDisplayDatas on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boundingBoxData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			DragonBones.BoundingBoxData boundingBoxData = slot.boundingBoxData;
			// boundingBoxData is read-only from Lua, so only this getter exists for it.
			ToLua.PushObject(L, boundingBoxData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boundingBoxData on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rawDisplay(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			object rawDisplay = slot.rawDisplay;
			// rawDisplay is typed as object, so the general Push chooses how to push it from the
			// value's runtime type.
			ToLua.Push(L, rawDisplay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rawDisplay on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshDisplay(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			object meshDisplay = slot.meshDisplay;
			// meshDisplay is likewise object-typed, and the same runtime-type push applies.
			ToLua.Push(L, meshDisplay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshDisplay on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_display(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			object display = slot.display;
			// display is pushed the same way as rawDisplay, since its static type is also object.
			ToLua.Push(L, display);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index display on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_childArmature(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			DragonBones.Armature childArmature = slot.childArmature;
			// The child armature is pushed as an object reference.
			ToLua.PushObject(L, childArmature);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index childArmature on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			DragonBones.Bone parent = slot.parent;
			// parent has no setter registered, so Lua can read this Bone but never assign it.
			ToLua.PushObject(L, parent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_displayController(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// CheckString raises a Lua error if argument 2 is not a string. Setters return 0
			// because they push nothing.
			string displayController = ToLua.CheckString(L, 2);
			slot.displayController = displayController;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayController on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__deformVertices(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// The new value must be a DeformVertices userdata, or CheckObject raises a Lua error
			// before the field is touched.
			DragonBones.DeformVertices _deformVertices = (DragonBones.DeformVertices)ToLua.CheckObject<DragonBones.DeformVertices>(L, 2);
			slot._deformVertices = _deformVertices;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _deformVertices on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// luaL_checkboolean accepts only a Lua boolean, so assigning a number or string to
			// visible raises an error.
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			slot.visible = visible;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_displayIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// The Lua number is cast to int, which truncates toward zero. For example, assigning
			// 2.7 stores 2 and -1.5 stores -1.
			int displayIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			slot.displayIndex = displayIndex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayIndex on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_displayList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// The non-generic CheckObject overload is given the exact list type, so only a value
			// of that List<object> type is accepted.
			System.Collections.Generic.List<object> displayList = (System.Collections.Generic.List<object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<object>));
			slot.displayList = displayList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayList on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rawDisplayDatas(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// The same type-checked read applies here, with List<DisplayData> as the required
			// type.
			System.Collections.Generic.List<DragonBones.DisplayData> rawDisplayDatas = (System.Collections.Generic.List<DragonBones.DisplayData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DragonBones.DisplayData>));
			slot.rawDisplayDatas = rawDisplayDatas;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rawDisplayDatas on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_display(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// Unlike the other setters, ToVarObject converts whatever Lua value is at index 2 into
			// a C# object without a type check, matching display's object type.
			object display = ToLua.ToVarObject(L, 2);
			slot.display = display;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index display on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_childArmature(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DragonBones.Slot slot = (DragonBones.Slot)obj;
			// Only an Armature userdata is accepted for childArmature, and CheckObject raises a
			// Lua error otherwise.
			DragonBones.Armature childArmature = (DragonBones.Armature)ToLua.CheckObject<DragonBones.Armature>(L, 2);
			slot.childArmature = childArmature;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index childArmature on a nil value");
		}
	}
}
