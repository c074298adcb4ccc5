/*
 * Exposes SpineBone to Lua: Register declares it as a Lua class deriving from SpineAttributeBase
 * and binds a constructor plus two static lookups. Each callback reads its arguments off the Lua
 * stack, calls the matching C# member, pushes any result and returns how many values it pushed.
 * Exceptions are caught and handed to toluaL_exception so they surface as Lua errors rather than
 * escaping the callback.
 */
using System;
using LuaInterface;
using Spine.Unity;

public class Spine_Unity_SpineBoneWrap
{
	public static void Register(LuaState L)
	{
		// Naming SpineAttributeBase as the base type links this class to that type on the Lua
		// side, and every RegFunction call has to come before EndClass closes the class.
		L.BeginClass(typeof(SpineBone), typeof(SpineAttributeBase), null);
		L.RegFunction("GetBone", GetBone);
		L.RegFunction("GetBoneData", GetBoneData);
		L.RegFunction("New", _CreateSpine_Unity_SpineBone);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Unity_SpineBone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The constructor is chosen only by argument count, 0 to 4 values with strings first
			// and booleans after, so New("a", "b", true) has count 3 and reaches the
			// three-argument constructor.
			if (count == 0)
			{
				SpineBone obj = new SpineBone();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				SpineBone obj = new SpineBone(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				SpineBone obj = new SpineBone(arg0,arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				SpineBone obj = new SpineBone(arg0,arg1,arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				SpineBone obj = new SpineBone(arg0,arg1,arg2,arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Five or more arguments fall through to this Lua error; a wrong type at any position
			// is raised earlier by the Check calls.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineBone.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBone(IntPtr L)
	{
		try
		{
			// GetBone is static, so exactly two plain values are expected with no instance: the
			// name at index 1 and the SkeletonRenderer at index 2.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			SkeletonRenderer arg1 = (SkeletonRenderer)ToLua.CheckObject<SkeletonRenderer>(L, 2);
			Spine.Bone o = SpineBone.GetBone(arg0,arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBoneData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The second argument must be a SkeletonDataAsset rather than a renderer, so the bone
			// data is looked up from the asset instead of a live skeleton.
			SkeletonDataAsset arg1 = (SkeletonDataAsset)ToLua.CheckObject<SkeletonDataAsset>(L, 2);
			Spine.BoneData o = SpineBone.GetBoneData(arg0,arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
