/*
 * Exposes Spine.Unity.SpineAnimation to Lua through ToLua. Register opens a class entry that
 * inherits from SpineAttributeBase, binds New to a constructor dispatcher and __tostring to the
 * shared ToLua formatter, then closes the entry.
 */
using System;
using LuaInterface;

public class Spine_Unity_SpineAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SpineAnimation), typeof(Spine.Unity.SpineAttributeBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateSpine_Unity_SpineAnimation));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds call this static method from native Lua code. The constructor
	/// is chosen by argument count alone, with strings first and then booleans. For example,
	/// New("run", "a", true) has count 3 and reaches the string, string, bool constructor; a wrong
	/// type at a position is rejected by that position's check call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Unity_SpineAnimation(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Spine.Unity.SpineAnimation obj = new Spine.Unity.SpineAnimation();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Spine.Unity.SpineAnimation obj = new Spine.Unity.SpineAnimation(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				Spine.Unity.SpineAnimation obj = new Spine.Unity.SpineAnimation(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Spine.Unity.SpineAnimation obj = new Spine.Unity.SpineAnimation(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				Spine.Unity.SpineAnimation obj = new Spine.Unity.SpineAnimation(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Five or more arguments land here and raise a Lua error instead of returning a
			// result.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineAnimation.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
