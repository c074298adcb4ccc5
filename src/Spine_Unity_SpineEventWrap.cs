/*
 * Exposes SpineEvent to Lua as a class deriving from SpineAttributeBase, with only construction
 * and string conversion bound. The constructor callback counts the values Lua passed and forwards
 * them to the SpineEvent constructor with that many parameters, pushing the new object as its
 * single result.
 */
using System;
using LuaInterface;
using Spine.Unity;

public class Spine_Unity_SpineEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpineEvent), typeof(SpineAttributeBase), null);
		L.RegFunction("New", _CreateSpine_Unity_SpineEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Unity_SpineEvent(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument on the stack; New("hit") gives 1 and selects the
			// one-string constructor, and the third and fourth values, when present, must be
			// booleans.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				SpineEvent obj = new SpineEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				SpineEvent obj = new SpineEvent(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				SpineEvent obj = new SpineEvent(arg0,arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				SpineEvent obj = new SpineEvent(arg0,arg1,arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				SpineEvent obj = new SpineEvent(arg0,arg1,arg2,arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Counts above four end here with a Lua error, while type mismatches are raised
			// earlier by the Check calls.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineEvent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
