/*
 * Exposes SpineSkin to Lua as a subclass of SpineAttributeBase with a constructor and __tostring
 * as its only bindings. The constructor accepts zero to four values, strings before booleans, and
 * pushes the created SpineSkin back as one result.
 */
using System;
using LuaInterface;
using Spine.Unity;

public class Spine_Unity_SpineSkinWrap
{
	public static void Register(LuaState L)
	{
		// No SpineSkin members beyond construction and string conversion are bound in this
		// registration.
		L.BeginClass(typeof(SpineSkin), typeof(SpineAttributeBase), null);
		L.RegFunction("New", _CreateSpine_Unity_SpineSkin);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Unity_SpineSkin(IntPtr L)
	{
		try
		{
			// With no arguments the parameterless constructor runs; New("x", "y", false, true)
			// gives count 4 and passes both booleans through.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				SpineSkin obj = new SpineSkin();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				SpineSkin obj = new SpineSkin(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				SpineSkin obj = new SpineSkin(arg0,arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				SpineSkin obj = new SpineSkin(arg0,arg1,arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				SpineSkin obj = new SpineSkin(arg0,arg1,arg2,arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any count outside 0 to 4 raises this Lua error; exceptions thrown by a constructor
			// go to the catch below instead.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineSkin.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
