/*
 * Binds Spine's VertexAttachment to Lua as a subclass of Spine.Attachment, with a one-string
 * constructor, world-vertex computation, deform checking and accessors for Id, Bones, Vertices and
 * WorldVerticesLength. Method callbacks take the attachment at stack index 1 and their arguments
 * after it. Property getters push one value, while setters read the new value at index 2 and push
 * nothing. Every callback catches exceptions and passes them to toluaL_exception so they reach Lua
 * as errors.
 */
using System;
using LuaInterface;
using Spine;

public class Spine_VertexAttachmentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VertexAttachment), typeof(Spine.Attachment), null);
		L.RegFunction("ComputeWorldVertices", ComputeWorldVertices);
		L.RegFunction("ApplyDeform", ApplyDeform);
		L.RegFunction("New", _CreateSpine_VertexAttachment);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Id is given a null setter, so Lua can read it but not assign it; the other three
		// properties accept assignment.
		L.RegVar("Id", get_Id, null);
		L.RegVar("Bones", get_Bones, set_Bones);
		L.RegVar("Vertices", get_Vertices, set_Vertices);
		L.RegVar("WorldVerticesLength", get_WorldVerticesLength, set_WorldVerticesLength);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_VertexAttachment(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only the one-string form is accepted; New() with no arguments or with two values
			// raises the error below.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				VertexAttachment obj = new VertexAttachment(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.VertexAttachment.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ComputeWorldVertices(IntPtr L)
	{
		try
		{
			// The count includes the attachment at index 1, so
			// attachment:ComputeWorldVertices(slot, verts) gives 3 and uses the two-parameter
			// overload, while counts of 6 and 7 select the longer overloads.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				VertexAttachment obj = (VertexAttachment)ToLua.CheckObject<VertexAttachment>(L, 1);
				Spine.Slot arg0 = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 2);
				System.Single[] arg1 = ToLua.CheckNumberArray<System.Single>(L, 3);
				obj.ComputeWorldVertices(arg0,arg1);
				// No value is pushed back, so the call returns zero results to Lua.
				return 0;
			}
			else if (count == 6)
			{
				VertexAttachment obj = (VertexAttachment)ToLua.CheckObject<VertexAttachment>(L, 1);
				Spine.Slot arg0 = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 2);
				// Lua numbers arrive as doubles and the int cast truncates toward zero, so 2.9
				// becomes 2 and -1.5 becomes -1; the same holds for every integer argument below.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Single[] arg3 = ToLua.CheckNumberArray<System.Single>(L, 5);
				System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.ComputeWorldVertices(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 7)
			{
				VertexAttachment obj = (VertexAttachment)ToLua.CheckObject<VertexAttachment>(L, 1);
				Spine.Slot arg0 = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Single[] arg3 = ToLua.CheckNumberArray<System.Single>(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.ComputeWorldVertices(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			// Any other count, such as 4 or 5, reaches this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.VertexAttachment.ComputeWorldVertices");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyDeform(IntPtr L)
	{
		try
		{
			// Both the receiver and the single argument must be VertexAttachment objects, and the
			// bool result is returned to Lua as a boolean.
			ToLua.CheckArgsCount(L, 2);
			VertexAttachment obj = (VertexAttachment)ToLua.CheckObject<VertexAttachment>(L, 1);
			VertexAttachment arg0 = (VertexAttachment)ToLua.CheckObject<VertexAttachment>(L, 2);
			bool o = obj.ApplyDeform(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was fetched to
		// toluaL_exception together with a message naming the property.
		object o = null;
		try
		{
			// ToObject does no type check: a nil value makes obj.Id throw when dereferenced, and
			// an object of another type makes the cast throw, and both go to the catch below.
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			int ret = obj.Id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bones(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			System.Int32[] ret = obj.Bones;
			// The int array from Bones is pushed as a single Lua value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bones on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertices(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			System.Single[] ret = obj.Vertices;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vertices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldVerticesLength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			int ret = obj.WorldVerticesLength;
			// The length is pushed as a Lua integer, not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WorldVerticesLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Bones(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			// The value at index 2 must convert to an int array, and the converted array is
			// assigned to Bones.
			System.Int32[] arg0 = ToLua.CheckNumberArray<System.Int32>(L, 2);
			obj.Bones = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bones on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Vertices(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			// The value at index 2 must convert to a float array before it is assigned to
			// Vertices.
			System.Single[] arg0 = ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.Vertices = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vertices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WorldVerticesLength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VertexAttachment obj = (VertexAttachment)o;
			// This value is truncated to int like the ComputeWorldVertices integers, and nothing
			// here compares it against the length of Vertices.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WorldVerticesLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WorldVerticesLength on a nil value");
		}
	}
}
