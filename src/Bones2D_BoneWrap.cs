/*
 * Exposes Bones2D.Bone to Lua through ToLua. Register builds the class table with MonoBehaviour as
 * its base, and binds equality, string conversion and two Transform-valued properties to the
 * static callbacks below. Each callback reads its target from Lua stack slot 1 and any new value
 * from slot 2, and returns how many results it pushed. Exceptions are turned into Lua errors
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Bones2D_BoneWrap
{
	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to this class.
		L.BeginClass(typeof(Bones2D.Bone), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("inheritRotation", get_inheritRotation, set_inheritRotation);
		L.RegVar("inheritScale", get_inheritScale, set_inheritScale);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used
			// rather than plain reference identity. A non-Unity value in either slot fails the
			// cast and becomes a Lua error.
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
	static int get_inheritRotation(IntPtr L)
	{
		// Declared before the try so the catch can hand the target to the error handler; it is
		// still null if reading slot 1 failed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.Bone obj = (Bones2D.Bone)o;
			UnityEngine.Transform ret = obj.inheritRotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inheritRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inheritScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.Bone obj = (Bones2D.Bone)o;
			UnityEngine.Transform ret = obj.inheritScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inheritScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inheritRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.Bone obj = (Bones2D.Bone)o;
			// CheckObject validates slot 2 as a Transform before the field is written, so a bad
			// argument leaves the bone unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.inheritRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inheritRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inheritScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Bones2D.Bone obj = (Bones2D.Bone)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.inheritScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inheritScale on a nil value");
		}
	}
}
