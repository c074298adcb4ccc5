/// <summary>
/// Exposes Spine.MeshAttachment to Lua scripts through ToLua, so scripts can construct mesh
/// attachments, call two of their methods and read or write their properties. Register runs once
/// against a LuaState and fills one class table between BeginClass and EndClass, mapping each Lua
/// name to a static callback in this class. Every callback receives only the raw Lua state pointer.
/// It reads its arguments from stack slots, where slot 1 is the target object and slot 2 is the
/// assigned value or second argument, then calls the C# member, pushes any result and returns how
/// many values it pushed. Each callback body sits inside a try block whose catch hands the
/// exception to toluaL_exception, so C# errors surface in Lua as errors instead of unwinding
/// through native Lua frames.
/// </summary>
public class Spine_MeshAttachmentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table for MeshAttachment and passes VertexAttachment as its
		// base type. Every RegFunction and RegVar call that follows lands in this open table until
		// EndClass closes it, so any new member must be registered between these two calls.
		L.BeginClass(typeof(Spine.MeshAttachment), typeof(Spine.VertexAttachment));
		// RegFunction binds a Lua-callable name to a static callback. The Lua name does not have
		// to match the C# method name, as "New" below shows.
		L.RegFunction("UpdateUVs", UpdateUVs);
		L.RegFunction("ApplyDeform", ApplyDeform);
		// Lua constructs instances through MeshAttachment.New(name), which is routed to
		// _CreateSpine_MeshAttachment and its single-argument constructor call.
		L.RegFunction("New", _CreateSpine_MeshAttachment);
		// Binding __tostring to the generic ToLua.op_ToString makes tostring(attachment) in Lua
		// produce the object's C# string form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under a Lua field name equal to the C# property
		// name. Reading attachment.HullLength calls get_HullLength, and assigning
		// attachment.HullLength = 4 calls set_HullLength with the object in slot 1 and 4 in slot
		// 2.
		L.RegVar("HullLength", get_HullLength, set_HullLength);
		L.RegVar("RegionUVs", get_RegionUVs, set_RegionUVs);
		L.RegVar("UVs", get_UVs, set_UVs);
		L.RegVar("Triangles", get_Triangles, set_Triangles);
		L.RegVar("R", get_R, set_R);
		L.RegVar("G", get_G, set_G);
		L.RegVar("B", get_B, set_B);
		L.RegVar("A", get_A, set_A);
		L.RegVar("Path", get_Path, set_Path);
		L.RegVar("RendererObject", get_RendererObject, set_RendererObject);
		L.RegVar("RegionU", get_RegionU, set_RegionU);
		L.RegVar("RegionV", get_RegionV, set_RegionV);
		L.RegVar("RegionU2", get_RegionU2, set_RegionU2);
		L.RegVar("RegionV2", get_RegionV2, set_RegionV2);
		L.RegVar("RegionRotate", get_RegionRotate, set_RegionRotate);
		L.RegVar("RegionOffsetX", get_RegionOffsetX, set_RegionOffsetX);
		L.RegVar("RegionOffsetY", get_RegionOffsetY, set_RegionOffsetY);
		L.RegVar("RegionWidth", get_RegionWidth, set_RegionWidth);
		L.RegVar("RegionHeight", get_RegionHeight, set_RegionHeight);
		L.RegVar("RegionOriginalWidth", get_RegionOriginalWidth, set_RegionOriginalWidth);
		L.RegVar("RegionOriginalHeight", get_RegionOriginalHeight, set_RegionOriginalHeight);
		L.RegVar("InheritDeform", get_InheritDeform, set_InheritDeform);
		L.RegVar("ParentMesh", get_ParentMesh, set_ParentMesh);
		L.RegVar("Edges", get_Edges, set_Edges);
		// Width and Height are registered after the Region* fields. Every name in this list needs
		// both a get_ and a set_ callback defined below.
		L.RegVar("Width", get_Width, set_Width);
		L.RegVar("Height", get_Height, set_Height);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a native callback of the LuaCSFunction
	/// delegate type, which ahead-of-time compiled platforms need in order to hand a managed method
	/// to native Lua as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_MeshAttachment(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count. For example, MeshAttachment.New("hair") gives 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the one-argument form is supported, because the wrapped constructor takes a
			// single string.
			if (count == 1)
			{
				// Slot 1 is read as a string and becomes the attachment name passed to the
				// constructor.
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Spine.MeshAttachment obj = new Spine.MeshAttachment(arg0);
				// PushObject wraps the new C# object for Lua. The return value 1 tells Lua that
				// exactly one result was left on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other argument count, such as New() or New("a", "b"), raises a Lua error
				// with this message instead of calling the constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.MeshAttachment.New");
			}
		}
		catch (System.Exception e)
		{
			// The constructor may throw, and so may the argument conversion. In either case the
			// exception becomes a Lua error here instead of crossing back into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateUVs(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is required. Lua's colon syntax
			// attachment:UpdateUVs() supplies it in slot 1, and a dot-call without the object
			// fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a MeshAttachment before the cast, so a wrong
			// type is reported as a Lua error instead of reaching the method call.
			Spine.MeshAttachment obj = (Spine.MeshAttachment)LuaInterface.ToLua.CheckObject<Spine.MeshAttachment>(L, 1);
			obj.UpdateUVs();
			// Returning 0 means nothing was pushed, so the call yields no values in Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ApplyDeform(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the instance in slot 1 and another attachment in slot 2,
			// as in mesh:ApplyDeform(other).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)LuaInterface.ToLua.CheckObject<Spine.MeshAttachment>(L, 1);
			// Slot 2 is checked against the base type VertexAttachment, not MeshAttachment, so any
			// vertex attachment is accepted here.
			Spine.VertexAttachment arg0 = (Spine.VertexAttachment)LuaInterface.ToLua.CheckObject<Spine.VertexAttachment>(L, 2);
			System.Boolean o = obj.ApplyDeform(arg0);
			// The C# bool is pushed as a Lua boolean, and 1 reports that single result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HullLength(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from slot 1
		// to toluaL_exception along with the nil-index message. It is still null if reading slot 1
		// threw or slot 1 held nil.
		object o = null;

		try
		{
			// ToObject performs no type check. A wrong type fails at the cast on the next line
			// with InvalidCastException. A nil target casts to null and fails at the property read
			// with NullReferenceException. Both are caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Int32 ret = obj.HullLength;
			// HullLength is an Int32 and is pushed as a Lua integer, not a float number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Every getter and setter in this class repeats this catch shape, differing only in
			// the property name inside the message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HullLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionUVs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RegionUVs is a float array. The reference is handed to ToLua.Push, which chooses the
			// array overload at compile time from the declared type.
			System.Single[] ret = obj.RegionUVs;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionUVs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UVs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// UVs follows the same array path as RegionUVs. Getters push whatever the property
			// currently holds.
			System.Single[] ret = obj.UVs;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UVs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Triangles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Triangles is an int array, so the int[] overload of ToLua.Push is used.
			System.Int32[] ret = obj.Triangles;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Triangles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_R(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// The float is widened to a Lua number, which is a double. 0.5f arrives as exactly
			// 0.5, but 0.1f arrives as 0.10000000149011612, because the float cannot hold 0.1
			// exactly.
			System.Single ret = obj.R;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_G(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// G uses the same float-to-Lua-number path as R.
			System.Single ret = obj.G;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_B(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// B uses the same float-to-Lua-number path as R.
			System.Single ret = obj.B;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_A(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// A uses the same float-to-Lua-number path as R.
			System.Single ret = obj.A;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.String ret = obj.Path;
			// Path is pushed as a Lua string through lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RendererObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RendererObject is declared as System.Object, so the general object overload of
			// ToLua.Push is used whatever the runtime type stored in it.
			System.Object ret = obj.RendererObject;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RendererObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionU(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RegionU, RegionV, RegionU2 and RegionV2 are floats and follow the same
			// lua_pushnumber pattern as the color channels.
			System.Single ret = obj.RegionU;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionU on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionV(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionV;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionV on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionU2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionU2;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionU2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionV2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionV2;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionV2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionRotate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RegionRotate is a bool and is pushed as a Lua boolean, so Lua sees true or false,
			// not 1 or 0.
			System.Boolean ret = obj.RegionRotate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionRotate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionOffsetX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RegionOffsetX and RegionOffsetY are pushed as plain Lua numbers.
			System.Single ret = obj.RegionOffsetX;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOffsetX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionOffsetY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionOffsetY;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOffsetY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// RegionWidth, RegionHeight and their Original counterparts are floats, pushed as Lua
			// numbers.
			System.Single ret = obj.RegionWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionOriginalWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionOriginalWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOriginalWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RegionOriginalHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.RegionOriginalHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOriginalHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_InheritDeform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// InheritDeform is pushed as a Lua boolean, like RegionRotate.
			System.Boolean ret = obj.InheritDeform;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InheritDeform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ParentMesh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			Spine.MeshAttachment ret = obj.ParentMesh;
			// ParentMesh is another MeshAttachment, so it goes through PushObject like the
			// constructor result, not through the array or general Push overloads.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentMesh on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Edges(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Edges is an int array and is pushed the same way as Triangles.
			System.Int32[] ret = obj.Edges;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Edges on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Width and Height are floats pushed as Lua numbers.
			System.Single ret = obj.Width;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single ret = obj.Height;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HullLength(System.IntPtr L)
	{
		// The setters mirror the getters. Slot 1 is the target read with ToObject and cast without
		// a type check, and slot 2 is the new value converted by a checked reader. They return 0
		// because an assignment leaves nothing on the stack.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// luaL_checknumber returns a double, and the int cast truncates toward zero. Assigning
			// 3.9 stores 3, and assigning -2.7 stores -2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The conversion of slot 2 runs before this assignment, so a non-number in slot 2
			// raises an error without changing HullLength.
			obj.HullLength = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HullLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionUVs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// CheckNumberArray converts the Lua value in slot 2 to a float array. The assignment
			// then replaces the property's array reference instead of writing into the old array.
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.RegionUVs = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionUVs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UVs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// UVs is replaced the same way as RegionUVs.
			System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
			obj.UVs = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UVs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Triangles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Triangles takes an int array, so CheckNumberArray is instantiated with Int32.
			System.Int32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Int32>(L, 2);
			obj.Triangles = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Triangles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_R(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// The Lua double is narrowed to float by the cast. For example, 0.1 is stored as the
			// nearest float, 0.100000001490116…, which is what get_R later returns.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.R = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_G(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// G is narrowed from double to float the same way as R.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.G = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_B(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// B is narrowed from double to float the same way as R.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.B = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_A(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// A is narrowed from double to float the same way as R.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.A = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// CheckString reads slot 2 as the new Path value.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Path = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RendererObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// ToVarObject accepts any Lua value for slot 2 without a type check, because
			// RendererObject is typed System.Object. This differs from set_ParentMesh, which uses
			// CheckObject.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.RendererObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RendererObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionU(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// The region coordinates take a Lua number narrowed to float, as in set_R.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionU = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionU on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionV(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionV = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionV on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionU2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionU2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionU2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionV2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionV2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionV2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionRotate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// luaL_checkboolean reads slot 2 as a Lua boolean for RegionRotate.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RegionRotate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionRotate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionOffsetX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// The region offsets take a Lua number narrowed to float.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionOffsetX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOffsetX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionOffsetY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionOffsetY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOffsetY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// The region sizes, both current and original, take a Lua number narrowed to float.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionWidth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionOriginalWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionOriginalWidth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOriginalWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RegionOriginalHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RegionOriginalHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RegionOriginalHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_InheritDeform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// InheritDeform is read from slot 2 with luaL_checkboolean, like RegionRotate.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.InheritDeform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InheritDeform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ParentMesh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// CheckObject requires slot 2 to hold a MeshAttachment, so assigning a different
			// attachment type is rejected with a Lua error before ParentMesh changes.
			Spine.MeshAttachment arg0 = (Spine.MeshAttachment)LuaInterface.ToLua.CheckObject<Spine.MeshAttachment>(L, 2);
			obj.ParentMesh = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentMesh on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Edges(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Edges is replaced with an int array converted by CheckNumberArray, as in
			// set_Triangles.
			System.Int32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Int32>(L, 2);
			obj.Edges = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Edges on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Width takes a Lua number narrowed to float.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Width = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.MeshAttachment obj = (Spine.MeshAttachment)o;
			// Height takes a Lua number narrowed to float, like every other float setter in this
			// class.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Height = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}
}
