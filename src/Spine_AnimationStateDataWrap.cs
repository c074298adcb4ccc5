/*
 * Exposes Spine.AnimationStateData to Lua through ToLua: Register declares the class with its
 * methods and properties, and each static callback reads arguments from the Lua stack, calls the
 * Spine object and pushes any result back. Each callback returns the count of values it pushed and
 * turns any thrown exception into a Lua error via toluaL_exception. Register must run on the
 * LuaState before Lua code can call New, SetMix, GetMix or the properties.
 */
using System;
using LuaInterface;

public class Spine_AnimationStateDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationStateData), typeof(System.Object));
		L.RegFunction("SetMix", SetMix);
		L.RegFunction("GetMix", GetMix);
		L.RegFunction("New", _CreateSpine_AnimationStateData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// SkeletonData is given a null setter, so Lua can read it but not assign it.
		L.RegVar("SkeletonData", get_SkeletonData, null);
		L.RegVar("DefaultMix", get_DefaultMix, set_DefaultMix);
		L.EndClass();
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpine_AnimationStateData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted; any other count raises a Lua error instead
			// of constructing.
			if (count == 1)
			{
				Spine.SkeletonData arg0 = (Spine.SkeletonData)ToLua.CheckObject<Spine.SkeletonData>(L,1);
				Spine.AnimationStateData obj = new Spine.AnimationStateData(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.AnimationStateData.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMix(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by checking the types at stack slots 2 to 4, because slot 1
			// holds the instance from a colon call. For example, data:SetMix("walk","run",0.2)
			// fails the Animation check and takes the string branch.
			if (count == 4 && TypeChecker.CheckTypes<Spine.Animation, Spine.Animation, System.Single>(L, 2))
			{
				Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
				Spine.Animation arg0 = (Spine.Animation)ToLua.ToObject(L, 2);
				Spine.Animation arg1 = (Spine.Animation)ToLua.ToObject(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				obj.SetMix(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String, System.String, System.Single>(L, 2))
			{
				Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				obj.SetMix(arg0,arg1,arg2);
				return 0;
			}
		
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.AnimationStateData.SetMix");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMix(IntPtr L)
	{
		try
		{
			// Only the Animation overload is bound here, and exactly three stack slots are
			// required: the instance and two animations.
			ToLua.CheckArgsCount(L, 3);
			Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
			Spine.Animation arg0 = (Spine.Animation)ToLua.CheckObject<Spine.Animation>(L, 2);
			Spine.Animation arg1 = (Spine.Animation)ToLua.CheckObject<Spine.Animation>(L, 3);
			System.Single o = obj.GetMix(arg0,arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkeletonData(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject has no type check, so a nil or wrong receiver surfaces as an exception; o
			// is declared outside try so the catch can report the nil-index message.
			o = ToLua.ToObject(L, 1);
			Spine.AnimationStateData obj = (Spine.AnimationStateData)o;
			Spine.SkeletonData ret = obj.SkeletonData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SkeletonData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultMix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.AnimationStateData obj = (Spine.AnimationStateData)o;
			System.Single ret = obj.DefaultMix;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultMix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefaultMix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.AnimationStateData obj = (Spine.AnimationStateData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and the double is
			// narrowed to float.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.DefaultMix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultMix on a nil value");
		}
	}
}
