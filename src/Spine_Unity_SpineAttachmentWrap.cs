/*
 * Exposes Spine.Unity.SpineAttachment to Lua as a subclass of SpineAttributeBase. Register binds
 * the static GetHierarchy and GetAttachment helpers, an overloaded New, __tostring, and five
 * read/write fields, each backed by a getter and setter pair. Every callback reads its inputs from
 * the Lua stack, with the receiver at index 1 for field access. It then calls the C# member,
 * pushes any result and returns how many values it pushed. Any C# exception is caught and handed
 * to ToLua's exception helper, which reports it to Lua as an error.
 */
using System;
using LuaInterface;

public class Spine_Unity_SpineAttachmentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SpineAttachment), typeof(Spine.Unity.SpineAttributeBase), null);
		// Both helpers call static C# methods and read their first argument from index 1, so Lua
		// must call them with a dot, not a colon; a colon call would put the class table in that
		// slot.
		L.RegFunction("GetHierarchy", new LuaCSFunction(GetHierarchy));
		L.RegFunction("GetAttachment", new LuaCSFunction(GetAttachment));
		L.RegFunction("New", new LuaCSFunction(_CreateSpine_Unity_SpineAttachment));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so both reads of the field from Lua and
		// assignments to it reach the C# object.
		L.RegVar("returnAttachmentPath", new LuaCSFunction(get_returnAttachmentPath), new LuaCSFunction(set_returnAttachmentPath));
		L.RegVar("currentSkinOnly", new LuaCSFunction(get_currentSkinOnly), new LuaCSFunction(set_currentSkinOnly));
		L.RegVar("placeholdersOnly", new LuaCSFunction(get_placeholdersOnly), new LuaCSFunction(set_placeholdersOnly));
		L.RegVar("skinField", new LuaCSFunction(get_skinField), new LuaCSFunction(set_skinField));
		L.RegVar("slotField", new LuaCSFunction(get_slotField), new LuaCSFunction(set_slotField));
		L.EndClass();
	}

	/// <summary>
	/// Dispatches on argument count only. The positions always follow the order bool, bool, bool,
	/// string, string, string, bool, bool, and each longer form extends the shorter one. For
	/// example, New(true, false, true, "skin", "slot") has count 5 and reaches the five-argument
	/// constructor, while a string in a boolean position is rejected by luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Unity_SpineAttachment(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 7)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 8)
			{
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg7 = LuaDLL.luaL_checkboolean(L, 8);
				Spine.Unity.SpineAttachment obj = new Spine.Unity.SpineAttachment(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Nine or more arguments land here and raise a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineAttachment.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly one string argument, which is passed to the static
	/// SpineAttachment.GetHierarchy. The returned Hierarchy goes back through PushValue rather than
	/// PushObject, the ToLua route for value types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHierarchy(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			Spine.Unity.SpineAttachment.Hierarchy o = Spine.Unity.SpineAttachment.GetHierarchy(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload from the type of argument 2. A value that passes the SkeletonDataAsset
	/// check takes the first branch even if it would also pass the SkeletonData check, so the order
	/// of the two tests decides ties. Any count other than 2, or a second argument of neither type,
	/// falls through to the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttachment(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<Spine.Unity.SkeletonDataAsset>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// ToObject plus a direct cast is used here because CheckTypes has already tested
				// this slot for the same type.
				Spine.Unity.SkeletonDataAsset arg1 = (Spine.Unity.SkeletonDataAsset)ToLua.ToObject(L, 2);
				Spine.Attachment o = Spine.Unity.SpineAttachment.GetAttachment(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Spine.SkeletonData>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Spine.SkeletonData arg1 = (Spine.SkeletonData)ToLua.ToObject(L, 2);
				Spine.Attachment o = Spine.Unity.SpineAttachment.GetAttachment(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Unity.SpineAttachment.GetAttachment");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters take the receiver from stack index 1, cast it, push the field's value and
	/// return 1. The variable o is declared before the try, so the catch still holds whatever
	/// ToObject returned. A nil receiver makes the field access throw, and toluaL_exception then
	/// gets o together with the nil-index message to report.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_returnAttachmentPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			System.Boolean ret = obj.returnAttachmentPath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index returnAttachmentPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentSkinOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			System.Boolean ret = obj.currentSkinOnly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentSkinOnly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_placeholdersOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			System.Boolean ret = obj.placeholdersOnly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholdersOnly on a nil value");
		}
	}

	/// <summary>
	/// String fields are pushed with lua_pushstring, unlike the boolean fields above, which use
	/// lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skinField(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			string ret = obj.skinField;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotField(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			string ret = obj.slotField;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotField on a nil value");
		}
	}

	/// <summary>
	/// Setters fetch the receiver, read the new value from stack index 2, assign it and return 0,
	/// since an assignment leaves no results for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_returnAttachmentPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			// luaL_checkboolean requires an actual boolean here, so assigning a number or string
			// from Lua raises an error instead of being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.returnAttachmentPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index returnAttachmentPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentSkinOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.currentSkinOnly = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentSkinOnly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_placeholdersOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.placeholdersOnly = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholdersOnly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skinField(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			// The string setters check index 2 with ToLua.CheckString, the same check New applies
			// to its string parameters.
			string arg0 = ToLua.CheckString(L, 2);
			obj.skinField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinField on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as set_skinField but writes slotField. A receiver of the wrong type fails the
	/// cast and is reported through the catch block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotField(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SpineAttachment obj = (Spine.Unity.SpineAttachment)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.slotField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotField on a nil value");
		}
	}
}
