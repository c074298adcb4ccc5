/*
 * Exposes DragonBones.AnimationData to Lua scripts through the ToLua binding layer. Register
 * declares the class and maps each Lua-visible name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack, given as an IntPtr, and calls the matching
 * member on the C# object. It then pushes any result back and returns the count of values it
 * pushed. Register has to run against a LuaState before Lua code can call New or index these
 * members. Exceptions thrown inside any callback are caught and reported to Lua through
 * toluaL_exception instead of propagating out of the callback.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members and no fields, so the wrapper keeps no state between calls. Each
/// callback works solely on the Lua stack it is handed.
/// </summary>
public class DragonBones_AnimationDataWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code can reach AnimationData. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass so the names land in this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BaseObject is named as the base type, so members registered for BaseObject are also
		// reachable from AnimationData objects in Lua.
		L.BeginClass(typeof(DragonBones.AnimationData), typeof(DragonBones.BaseObject), null);
		// Each RegFunction binds a Lua-callable name to a static callback. Lua calls these with
		// colon syntax, which puts the AnimationData receiver at stack index 1 and the arguments
		// after it.
		L.RegFunction("CacheFrames", new LuaCSFunction(DragonBones_AnimationDataWrap.CacheFrames));
		L.RegFunction("AddBoneTimeline", new LuaCSFunction(DragonBones_AnimationDataWrap.AddBoneTimeline));
		L.RegFunction("AddSlotTimeline", new LuaCSFunction(DragonBones_AnimationDataWrap.AddSlotTimeline));
		L.RegFunction("AddConstraintTimeline", new LuaCSFunction(DragonBones_AnimationDataWrap.AddConstraintTimeline));
		L.RegFunction("GetBoneTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.GetBoneTimelines));
		L.RegFunction("GetSlotTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.GetSlotTimelines));
		L.RegFunction("GetConstraintTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.GetConstraintTimelines));
		L.RegFunction("GetBoneCachedFrameIndices", new LuaCSFunction(DragonBones_AnimationDataWrap.GetBoneCachedFrameIndices));
		L.RegFunction("GetSlotCachedFrameIndices", new LuaCSFunction(DragonBones_AnimationDataWrap.GetSlotCachedFrameIndices));
		// Lua creates instances with AnimationData.New(), which is routed to the constructor
		// callback rather than to a method named after the type.
		L.RegFunction("New", new LuaCSFunction(DragonBones_AnimationDataWrap._CreateDragonBones_AnimationData));
		// Routes Lua's tostring on these objects to the shared ToLua helper instead of a callback
		// in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter. Reading animationData.frameIntOffset in Lua runs
		// get_frameIntOffset, and assigning to it runs set_frameIntOffset.
		L.RegVar("frameIntOffset", new LuaCSFunction(DragonBones_AnimationDataWrap.get_frameIntOffset), new LuaCSFunction(DragonBones_AnimationDataWrap.set_frameIntOffset));
		L.RegVar("frameFloatOffset", new LuaCSFunction(DragonBones_AnimationDataWrap.get_frameFloatOffset), new LuaCSFunction(DragonBones_AnimationDataWrap.set_frameFloatOffset));
		L.RegVar("frameOffset", new LuaCSFunction(DragonBones_AnimationDataWrap.get_frameOffset), new LuaCSFunction(DragonBones_AnimationDataWrap.set_frameOffset));
		L.RegVar("frameCount", new LuaCSFunction(DragonBones_AnimationDataWrap.get_frameCount), new LuaCSFunction(DragonBones_AnimationDataWrap.set_frameCount));
		L.RegVar("playTimes", new LuaCSFunction(DragonBones_AnimationDataWrap.get_playTimes), new LuaCSFunction(DragonBones_AnimationDataWrap.set_playTimes));
		L.RegVar("duration", new LuaCSFunction(DragonBones_AnimationDataWrap.get_duration), new LuaCSFunction(DragonBones_AnimationDataWrap.set_duration));
		L.RegVar("scale", new LuaCSFunction(DragonBones_AnimationDataWrap.get_scale), new LuaCSFunction(DragonBones_AnimationDataWrap.set_scale));
		L.RegVar("fadeInTime", new LuaCSFunction(DragonBones_AnimationDataWrap.get_fadeInTime), new LuaCSFunction(DragonBones_AnimationDataWrap.set_fadeInTime));
		L.RegVar("cacheFrameRate", new LuaCSFunction(DragonBones_AnimationDataWrap.get_cacheFrameRate), new LuaCSFunction(DragonBones_AnimationDataWrap.set_cacheFrameRate));
		L.RegVar("name", new LuaCSFunction(DragonBones_AnimationDataWrap.get_name), new LuaCSFunction(DragonBones_AnimationDataWrap.set_name));
		// This entry and the five after it pass null for the setter, so Lua has no assignment path
		// for these collections; only their getters exist.
		L.RegVar("cachedFrames", new LuaCSFunction(DragonBones_AnimationDataWrap.get_cachedFrames), null);
		L.RegVar("boneTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.get_boneTimelines), null);
		L.RegVar("slotTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.get_slotTimelines), null);
		L.RegVar("constraintTimelines", new LuaCSFunction(DragonBones_AnimationDataWrap.get_constraintTimelines), null);
		L.RegVar("boneCachedFrameIndices", new LuaCSFunction(DragonBones_AnimationDataWrap.get_boneCachedFrameIndices), null);
		L.RegVar("slotCachedFrameIndices", new LuaCSFunction(DragonBones_AnimationDataWrap.get_slotCachedFrameIndices), null);
		// actionTimeline, zOrderTimeline and parent are single object references registered with
		// both a getter and a setter, unlike the collections above.
		L.RegVar("actionTimeline", new LuaCSFunction(DragonBones_AnimationDataWrap.get_actionTimeline), new LuaCSFunction(DragonBones_AnimationDataWrap.set_actionTimeline));
		L.RegVar("zOrderTimeline", new LuaCSFunction(DragonBones_AnimationDataWrap.get_zOrderTimeline), new LuaCSFunction(DragonBones_AnimationDataWrap.set_zOrderTimeline));
		L.RegVar("parent", new LuaCSFunction(DragonBones_AnimationDataWrap.get_parent), new LuaCSFunction(DragonBones_AnimationDataWrap.set_parent));
		// Closes the class table; registrations placed after this call would not be attached to
		// AnimationData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// platforms such as IL2CPP need for functions Lua calls through a pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDragonBones_AnimationData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. New() yields 0 and takes the
			// constructor branch, while New(1) yields 1 and raises an error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				DragonBones.AnimationData o = new DragonBones.AnimationData();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error; its result is returned only to satisfy the int
				// signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DragonBones.AnimationData.New");
			}
		}
		catch (Exception e)
		{
			// Any exception from the constructor or from PushObject becomes a Lua error here
			// instead of escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CacheFrames(IntPtr L)
	{
		try
		{
			// Exactly two stack values are accepted: the receiver and the frame rate. Any other
			// count raises a Lua error before the object is touched.
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			// luaL_checknumber yields a double and errors for a non-number argument. The cast
			// narrows it to float, so 30 stays 30, but 0.1 becomes the nearest float value.
			float frameRate = (float)LuaDLL.luaL_checknumber(L, 2);
			animationData.CacheFrames(frameRate);
			// Returning 0 means the Lua call produces no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBoneTimeline(IntPtr L)
	{
		try
		{
			// CheckObject type-checks all three arguments before AddBoneTimeline runs. A wrong
			// type at index 2 or 3 raises a Lua error without any call into the animation data.
			ToLua.CheckArgsCount(L, 3);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			DragonBones.BoneData boneData = (DragonBones.BoneData)ToLua.CheckObject<DragonBones.BoneData>(L, 2);
			DragonBones.TimelineData timeline = (DragonBones.TimelineData)ToLua.CheckObject<DragonBones.TimelineData>(L, 3);
			animationData.AddBoneTimeline(boneData, timeline);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSlotTimeline(IntPtr L)
	{
		try
		{
			// Same three-value layout as AddBoneTimeline, except that index 2 must be a SlotData.
			ToLua.CheckArgsCount(L, 3);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			DragonBones.SlotData slotData = (DragonBones.SlotData)ToLua.CheckObject<DragonBones.SlotData>(L, 2);
			DragonBones.TimelineData timeline = (DragonBones.TimelineData)ToLua.CheckObject<DragonBones.TimelineData>(L, 3);
			animationData.AddSlotTimeline(slotData, timeline);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddConstraintTimeline(IntPtr L)
	{
		try
		{
			// Index 2 must be a ConstraintData; the timeline at index 3 is checked the same way as
			// in the bone and slot variants.
			ToLua.CheckArgsCount(L, 3);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			DragonBones.ConstraintData constraintData = (DragonBones.ConstraintData)ToLua.CheckObject<DragonBones.ConstraintData>(L, 2);
			DragonBones.TimelineData timeline = (DragonBones.TimelineData)ToLua.CheckObject<DragonBones.TimelineData>(L, 3);
			animationData.AddConstraintTimeline(constraintData, timeline);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBoneTimelines(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			// The value at index 2 must be a string; it is passed unchanged to the lookup.
			string name = ToLua.CheckString(L, 2);
			List<DragonBones.TimelineData> boneTimelines = animationData.GetBoneTimelines(name);
			// PushSealed pushes the list under its exact generic type. The 1 returned next tells
			// Lua there is one result.
			ToLua.PushSealed<List<DragonBones.TimelineData>>(L, boneTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSlotTimelines(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// Mirrors GetBoneTimelines; only the collection queried on the C# side differs.
			List<DragonBones.TimelineData> slotTimelines = animationData.GetSlotTimelines(name);
			ToLua.PushSealed<List<DragonBones.TimelineData>>(L, slotTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetConstraintTimelines(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// Mirrors the bone and slot lookups, here over constraint timelines.
			List<DragonBones.TimelineData> constraintTimelines = animationData.GetConstraintTimelines(name);
			ToLua.PushSealed<List<DragonBones.TimelineData>>(L, constraintTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBoneCachedFrameIndices(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The result is a List<int> rather than timelines, so it is pushed with that generic
			// type.
			List<int> boneCachedFrameIndices = animationData.GetBoneCachedFrameIndices(name);
			ToLua.PushSealed<List<int>>(L, boneCachedFrameIndices);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSlotCachedFrameIndices(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)ToLua.CheckObject<DragonBones.AnimationData>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// Slot counterpart of the bone frame-index lookup, pushed the same way.
			List<int> slotCachedFrameIndices = animationData.GetSlotCachedFrameIndices(name);
			ToLua.PushSealed<List<int>>(L, slotCachedFrameIndices);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameIntOffset(IntPtr L)
	{
		// o is declared before the try so the catch can hand it to toluaL_exception. When the
		// receiver is nil, o stays null and the member read throws; the handler then reports with
		// the message supplied.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A plain cast, so a receiver that holds some other C# type throws
			// InvalidCastException, which the catch reports.
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			uint frameIntOffset = animationData.frameIntOffset;
			// The uint widens exactly to the double used for Lua numbers, since every uint fits in
			// 53 bits; 4294967295 reads back unchanged.
			LuaDLL.lua_pushnumber(L, frameIntOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameIntOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameFloatOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			uint frameFloatOffset = animationData.frameFloatOffset;
			// Read and pushed exactly like frameIntOffset.
			LuaDLL.lua_pushnumber(L, frameFloatOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameFloatOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			uint frameOffset = animationData.frameOffset;
			LuaDLL.lua_pushnumber(L, frameOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// frameCount is a uint, so it goes through the same exact widening as the offsets.
			uint frameCount = animationData.frameCount;
			LuaDLL.lua_pushnumber(L, frameCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playTimes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// playTimes is pushed as a plain Lua number, with the same uint widening.
			uint playTimes = animationData.playTimes;
			LuaDLL.lua_pushnumber(L, playTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playTimes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float duration = animationData.duration;
			// The float widens to double without loss, but earlier float rounding remains visible:
			// a duration set as 0.1 reads back as about 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)duration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float scale = animationData.scale;
			// scale shares the float-to-double path of duration.
			LuaDLL.lua_pushnumber(L, (double)scale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fadeInTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float fadeInTime = animationData.fadeInTime;
			LuaDLL.lua_pushnumber(L, (double)fadeInTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeInTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cacheFrameRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float cacheFrameRate = animationData.cacheFrameRate;
			// cacheFrameRate is read after any CacheFrames call made through this wrapper, with
			// the same widening.
			LuaDLL.lua_pushnumber(L, (double)cacheFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cacheFrameRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			string name = animationData.name;
			// The name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cachedFrames(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			List<bool> cachedFrames = animationData.cachedFrames;
			// The list of flags is pushed under its List<bool> type.
			ToLua.PushSealed<List<bool>>(L, cachedFrames);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedFrames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boneTimelines(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			Dictionary<string, List<DragonBones.TimelineData>> boneTimelines = animationData.boneTimelines;
			// The dictionary is keyed by name strings, each mapping to a list of timelines.
			// GetBoneTimelines(name) is the keyed lookup for a single entry.
			ToLua.PushSealed<Dictionary<string, List<DragonBones.TimelineData>>>(L, boneTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boneTimelines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotTimelines(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			Dictionary<string, List<DragonBones.TimelineData>> slotTimelines = animationData.slotTimelines;
			// Slot timelines keyed by name, the counterpart of GetSlotTimelines.
			ToLua.PushSealed<Dictionary<string, List<DragonBones.TimelineData>>>(L, slotTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotTimelines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_constraintTimelines(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			Dictionary<string, List<DragonBones.TimelineData>> constraintTimelines = animationData.constraintTimelines;
			ToLua.PushSealed<Dictionary<string, List<DragonBones.TimelineData>>>(L, constraintTimelines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index constraintTimelines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boneCachedFrameIndices(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			Dictionary<string, List<int>> boneCachedFrameIndices = animationData.boneCachedFrameIndices;
			// Name-keyed lists of int frame indices, the whole-collection form of
			// GetBoneCachedFrameIndices.
			ToLua.PushSealed<Dictionary<string, List<int>>>(L, boneCachedFrameIndices);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boneCachedFrameIndices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotCachedFrameIndices(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			Dictionary<string, List<int>> slotCachedFrameIndices = animationData.slotCachedFrameIndices;
			ToLua.PushSealed<Dictionary<string, List<int>>>(L, slotCachedFrameIndices);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotCachedFrameIndices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actionTimeline(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			DragonBones.TimelineData actionTimeline = animationData.actionTimeline;
			// A single TimelineData goes through PushObject, while the collection getters use
			// PushSealed with their generic types.
			ToLua.PushObject(L, actionTimeline);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionTimeline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_zOrderTimeline(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			DragonBones.TimelineData zOrderTimeline = animationData.zOrderTimeline;
			ToLua.PushObject(L, zOrderTimeline);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zOrderTimeline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parent(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			DragonBones.ArmatureData parent = animationData.parent;
			// parent is an ArmatureData and is pushed the same way as the timeline references.
			ToLua.PushObject(L, parent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameIntOffset(IntPtr L)
	{
		// Setters share the getters' layout: the receiver is at index 1, the new value at index 2,
		// and o sits outside the try for error reporting.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// The cast from double drops any fraction, so assigning 12.7 stores 12.
			uint frameIntOffset = (uint)LuaDLL.luaL_checknumber(L, 2);
			animationData.frameIntOffset = frameIntOffset;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameIntOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameFloatOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			uint frameFloatOffset = (uint)LuaDLL.luaL_checknumber(L, 2);
			animationData.frameFloatOffset = frameFloatOffset;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameFloatOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// Same truncating conversion as frameIntOffset.
			uint frameOffset = (uint)LuaDLL.luaL_checknumber(L, 2);
			animationData.frameOffset = frameOffset;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// frameCount is set through the same truncating cast, so 5.5 stores 5.
			uint frameCount = (uint)LuaDLL.luaL_checknumber(L, 2);
			animationData.frameCount = frameCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playTimes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// playTimes uses the same truncation; 2.9 stores 2.
			uint playTimes = (uint)LuaDLL.luaL_checknumber(L, 2);
			animationData.playTimes = playTimes;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playTimes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// The Lua number narrows to float before it is stored, so the getter may return a
			// slightly different double.
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			animationData.duration = duration;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			animationData.scale = scale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fadeInTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// fadeInTime narrows to float like duration and scale.
			float fadeInTime = (float)LuaDLL.luaL_checknumber(L, 2);
			animationData.fadeInTime = fadeInTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeInTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cacheFrameRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			float cacheFrameRate = (float)LuaDLL.luaL_checknumber(L, 2);
			animationData.cacheFrameRate = cacheFrameRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cacheFrameRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// The new name is read from index 2 with CheckString before the assignment is made.
			string name = ToLua.CheckString(L, 2);
			animationData.name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_actionTimeline(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// CheckObject requires a TimelineData at index 2 and raises a Lua error otherwise,
			// leaving the field unchanged.
			DragonBones.TimelineData actionTimeline = (DragonBones.TimelineData)ToLua.CheckObject<DragonBones.TimelineData>(L, 2);
			animationData.actionTimeline = actionTimeline;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionTimeline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_zOrderTimeline(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// Same type check as actionTimeline, applied to zOrderTimeline.
			DragonBones.TimelineData zOrderTimeline = (DragonBones.TimelineData)ToLua.CheckObject<DragonBones.TimelineData>(L, 2);
			animationData.zOrderTimeline = zOrderTimeline;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zOrderTimeline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_parent(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DragonBones.AnimationData animationData = (DragonBones.AnimationData)o;
			// The value must be an ArmatureData; any other type raises a Lua error before parent
			// is replaced.
			DragonBones.ArmatureData parent = (DragonBones.ArmatureData)ToLua.CheckObject<DragonBones.ArmatureData>(L, 2);
			animationData.parent = parent;
			// An assignment produces no Lua values, so 0 is returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}
}
