/// <summary>
/// Exposes Bones2D.SpriteFrame to Lua through ToLua, so scripts can call its mesh-update methods
/// and read or write its fields as properties. Register builds the Lua class table and binds each
/// name to one of the static callbacks below. Each callback reads its arguments from the Lua stack
/// at L, with index 1 holding the SpriteFrame. It then calls into the object, pushes any result and
/// returns how many values it pushed. Any managed exception is turned into a Lua error by
/// toluaL_exception. Register must run against the LuaState before scripts touch these members.
/// </summary>
public class Bones2D_SpriteFrameWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar below attaches to the class opened here, so they must stay
		// between BeginClass and EndClass; MonoBehaviour is given as the base class.
		L.BeginClass(typeof(Bones2D.SpriteFrame), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CreateQuad", CreateQuad);
		L.RegFunction("UpdateFrame", UpdateFrame);
		L.RegFunction("UpdateSorting", UpdateSorting);
		L.RegFunction("UpdateUV", UpdateUV);
		L.RegFunction("UpdateVertex", UpdateVertex);
		L.RegFunction("UpdateVertexColor", UpdateVertexColor);
		// Binding the __eq metamethod makes Lua's == operator on two SpriteFrame values run
		// op_Equality instead of comparing references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property pairs a getter callback with a setter callback; meshFilter, meshRenderer
		// and isCreatedMesh get null as setter, so no setter is registered and they are read-only
		// from Lua.
		L.RegVar("textureFrames", get_textureFrames, set_textureFrames);
		L.RegVar("material", get_material, set_material);
		L.RegVar("meshFilter", get_meshFilter, null);
		L.RegVar("meshRenderer", get_meshRenderer, null);
		L.RegVar("frameName", get_frameName, set_frameName);
		L.RegVar("uvOffset", get_uvOffset, set_uvOffset);
		L.RegVar("pivot", get_pivot, set_pivot);
		L.RegVar("color", get_color, set_color);
		L.RegVar("brightness", get_brightness, set_brightness);
		L.RegVar("sortingLayerName", get_sortingLayerName, set_sortingLayerName);
		L.RegVar("sortingOrder", get_sortingOrder, set_sortingOrder);
		L.RegVar("frame", get_frame, set_frame);
		L.RegVar("isCreatedMesh", get_isCreatedMesh, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code can
	/// call through a delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateQuad(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected, as in frame:CreateQuad(); any other argument count
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a SpriteFrame and raises an error
			// otherwise, unlike the property getters below, which cast without checking.
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.CreateQuad();
			// Zero tells Lua that nothing was pushed, so the call returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			// The exception is converted into a Lua error, and the count from toluaL_exception is
			// returned unchanged to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateFrame(System.IntPtr L)
	{
		try
		{
			// Same shape as CreateQuad: one argument, the SpriteFrame, checked before UpdateFrame
			// runs and no return values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.UpdateFrame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateSorting(System.IntPtr L)
	{
		try
		{
			// The receiver is the only argument, and UpdateSorting's effect stays on the C# side;
			// nothing is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.UpdateSorting();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateUV(System.IntPtr L)
	{
		try
		{
			// Only the receiver is taken; any update UpdateUV makes is not reported back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.UpdateUV();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateVertex(System.IntPtr L)
	{
		try
		{
			// One argument, the SpriteFrame, and no Lua return values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.UpdateVertex();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateVertexColor(System.IntPtr L)
	{
		try
		{
			// Same single-receiver check as the other update methods; UpdateVertexColor returns
			// nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)LuaInterface.ToLua.CheckObject<Bones2D.SpriteFrame>(L, 1);
			obj.UpdateVertexColor();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Both operands of the Lua == must be present: the left side at index 1 and the right
			// side at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object rather than SpriteFrame, so the
			// comparison below uses UnityEngine.Object's == operator and not plain reference
			// equality.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Exactly one boolean is pushed, so Lua sees a single true or false result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_textureFrames(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, together with a
		// nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast is unchecked: a receiver of another type throws InvalidCastException, and a
			// nil receiver casts to null, so the next line throws NullReferenceException. Both are
			// caught below.
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			Bones2D.TextureFrames ret = obj.textureFrames;
			// TextureFrames goes through the general Push overload, which chooses how the object
			// is represented in Lua.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFrames on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_material(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			UnityEngine.Material ret = obj.material;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_meshFilter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			UnityEngine.MeshFilter ret = obj.meshFilter;
			// MeshFilter is pushed with PushSealed, the variant this file uses for the sealed
			// Unity component types.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index meshFilter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_meshRenderer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			UnityEngine.MeshRenderer ret = obj.meshRenderer;
			// MeshRenderer is handled like meshFilter: read-only from Lua and pushed with
			// PushSealed.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index meshRenderer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_frameName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			string ret = obj.frameName;
			// The string is pushed directly as a Lua string rather than wrapped as an object.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index frameName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uvOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			UnityEngine.Vector2 ret = obj.uvOffset;
			// The Vector2 value goes through ToLua's Vector2 Push overload rather than being boxed
			// as a generic object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pivot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// pivot is pushed the same way as uvOffset, so both arrive in Lua in the same Vector2
			// form.
			UnityEngine.Vector2 ret = obj.pivot;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			UnityEngine.Color ret = obj.color;
			// The Color struct uses ToLua's Color overload of Push.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_brightness(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			float ret = obj.brightness;
			// The float is widened to a Lua number, so a value such as 0.5f is read in Lua as 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index brightness on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sortingLayerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			string ret = obj.sortingLayerName;
			// sortingLayerName is returned as a plain Lua string, like frameName.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sortingOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			int ret = obj.sortingOrder;
			// The int is pushed as a Lua integer, so sortingOrder arrives in Lua without float
			// conversion.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_frame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			Bones2D.TextureFrame ret = obj.frame;
			// TextureFrame is pushed with PushObject, unlike textureFrames, which goes through
			// Push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index frame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCreatedMesh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			bool ret = obj.isCreatedMesh;
			// The bool becomes a Lua boolean; Lua has no setter for this property.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCreatedMesh on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_textureFrames(System.IntPtr L)
	{
		object o = null;

		try
		{
			// In a Lua assignment such as frame.textureFrames = v, the setter receives the object
			// at index 1 and the new value at index 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The new value is type-checked with CheckObject, so a value of another type raises an
			// error before anything is assigned.
			Bones2D.TextureFrames arg0 = (Bones2D.TextureFrames)LuaInterface.ToLua.CheckObject<Bones2D.TextureFrames>(L, 2);
			obj.textureFrames = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFrames on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_material(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The Material argument is verified with CheckObject before it replaces the current
			// material.
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.material = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_frameName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// CheckString reads the new frame name from slot 2 and raises an error if that slot
			// cannot be read as a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.frameName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index frameName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uvOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The new offset is read from slot 2 as a Vector2 with ToVector2 and assigned as a
			// whole value.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.uvOffset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pivot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// pivot is read exactly like uvOffset, through ToVector2 on slot 2.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.pivot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The Color comes from slot 2 through ToColor and replaces the whole color value.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_brightness(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// luaL_checknumber returns a double that is narrowed to float, so any precision beyond
			// a float's is lost.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.brightness = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index brightness on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sortingLayerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The sorting layer name is read with CheckString, like frameName.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.sortingLayerName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sortingOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The Lua number is cast from double to int, which truncates toward zero: 2.7 becomes
			// 2 and -2.7 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sortingOrder = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_frame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Bones2D.SpriteFrame obj = (Bones2D.SpriteFrame)o;
			// The new TextureFrame is checked with CheckObject before it is assigned to frame.
			Bones2D.TextureFrame arg0 = (Bones2D.TextureFrame)LuaInterface.ToLua.CheckObject<Bones2D.TextureFrame>(L, 2);
			obj.frame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index frame on a nil value");
		}
	}
}
