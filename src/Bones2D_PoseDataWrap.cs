/*
 * Exposes Bones2D.PoseData to Lua through ToLua. It is registered under ScriptableObject with a
 * zero-argument constructor, equality, string conversion and three array properties. The property
 * callbacks take the target from stack slot 1. Getters push the stored array as one result, while
 * setters read a typed array from slot 2 and replace the field whole. Each callback catches
 * exceptions and passes them to toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class Bones2D_PoseDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Bones2D.PoseData), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("New", _CreateBones2D_PoseData);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("boneDatas", get_boneDatas, set_boneDatas);
		L.RegVar("slotDatas", get_slotDatas, set_slotDatas);
		L.RegVar("displayDatas", get_displayDatas, set_displayDatas);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBones2D_PoseData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. PoseData.New() yields 0 and
			// builds the object; PoseData.New(x) yields 1 and raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Bones2D.PoseData obj = new Bones2D.PoseData();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Bones2D.PoseData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// With both sides cast to UnityEngine.Object, Unity's == operator decides the result.
			// A non-Unity value fails the cast and is reported as a Lua error.
			bool o = obj == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boneDatas(IntPtr L)
	{
		// Held outside the try so the catch can pass the target, or null if slot 1 could not be
		// read, along with a property-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			Bones2D.PoseData.TransformData[] ret = obj.boneDatas;
			// The return value of 1 tells Lua that exactly one value, the array, was pushed.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boneDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			Bones2D.PoseData.SlotData[] ret = obj.slotDatas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_displayDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			Bones2D.PoseData.DisplayData[] ret = obj.displayDatas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boneDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			// CheckObjectArray validates slot 2 against the element type before anything is
			// assigned. The assignment then replaces the whole array rather than merging into the
			// old one.
			Bones2D.PoseData.TransformData[] arg0 = ToLua.CheckObjectArray<Bones2D.PoseData.TransformData>(L, 2);
			obj.boneDatas = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boneDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			// As with boneDatas, a wrong element type fails here and leaves the current slotDatas
			// untouched.
			Bones2D.PoseData.SlotData[] arg0 = ToLua.CheckObjectArray<Bones2D.PoseData.SlotData>(L, 2);
			obj.slotDatas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_displayDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.PoseData obj = (Bones2D.PoseData)o;
			Bones2D.PoseData.DisplayData[] arg0 = ToLua.CheckObjectArray<Bones2D.PoseData.DisplayData>(L, 2);
			obj.displayDatas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayDatas on a nil value");
		}
	}
}
