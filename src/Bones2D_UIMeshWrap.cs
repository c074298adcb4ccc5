/*
 * Exposes Bones2D.UIMesh to Lua through the ToLua binding layer: Register builds a class table in
 * which each method or property name maps to one static callback in this class. Each callback
 * receives the raw Lua state, reads the receiver from stack slot 1 and any argument from slot 2,
 * and forwards to the matching UIMesh member. It then pushes at most one value and returns how
 * many values it pushed. Register must run against a LuaState before Lua code uses the type. Every
 * callback shares one error path: an exception is turned into a Lua error by toluaL_exception
 * instead of propagating out of the callback.
 */
using LuaInterface;
using System;

/// <summary>
/// Holds only static members and no state of its own, so the bound UIMesh instance on the Lua stack
/// is the only object each callback reads or changes.
/// </summary>
public class Bones2D_UIMeshWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass lands in the same class table, so any
	/// new function or property must be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MaskableGraphic as the base type makes Lua treat UIMesh as derived from it, so
		// graphic members not listed below are expected to come from that type's own binding.
		L.BeginClass(typeof(Bones2D.UIMesh), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("Rebuild", new LuaCSFunction(Bones2D_UIMeshWrap.Rebuild));
		L.RegFunction("CreateMesh", new LuaCSFunction(Bones2D_UIMeshWrap.CreateMesh));
		L.RegFunction("UpdateUV", new LuaCSFunction(Bones2D_UIMeshWrap.UpdateUV));
		L.RegFunction("UpdateVertexColor", new LuaCSFunction(Bones2D_UIMeshWrap.UpdateVertexColor));
		L.RegFunction("UpdateMesh", new LuaCSFunction(Bones2D_UIMeshWrap.UpdateMesh));
		L.RegFunction("UpdateSkinnedMesh", new LuaCSFunction(Bones2D_UIMeshWrap.UpdateSkinnedMesh));
		L.RegFunction("UpdateEdges", new LuaCSFunction(Bones2D_UIMeshWrap.UpdateEdges));
		// Lua's __eq metamethod maps the == operator in scripts onto op_Equality, so comparisons
		// follow Unity object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Bones2D_UIMeshWrap.op_Equality));
		// String conversion is delegated to the shared ToLua helper rather than a UIMesh-specific
		// callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading the field in Lua calls the get_
		// callback and assigning it calls the set_ callback.
		L.RegVar("vertices", new LuaCSFunction(Bones2D_UIMeshWrap.get_vertices), new LuaCSFunction(Bones2D_UIMeshWrap.set_vertices));
		L.RegVar("uvs", new LuaCSFunction(Bones2D_UIMeshWrap.get_uvs), new LuaCSFunction(Bones2D_UIMeshWrap.set_uvs));
		L.RegVar("colors", new LuaCSFunction(Bones2D_UIMeshWrap.get_colors), new LuaCSFunction(Bones2D_UIMeshWrap.set_colors));
		L.RegVar("triangles", new LuaCSFunction(Bones2D_UIMeshWrap.get_triangles), new LuaCSFunction(Bones2D_UIMeshWrap.set_triangles));
		L.RegVar("edges", new LuaCSFunction(Bones2D_UIMeshWrap.get_edges), new LuaCSFunction(Bones2D_UIMeshWrap.set_edges));
		L.RegVar("bones", new LuaCSFunction(Bones2D_UIMeshWrap.get_bones), new LuaCSFunction(Bones2D_UIMeshWrap.set_bones));
		L.RegVar("weights", new LuaCSFunction(Bones2D_UIMeshWrap.get_weights), new LuaCSFunction(Bones2D_UIMeshWrap.set_weights));
		L.RegVar("bindposes", new LuaCSFunction(Bones2D_UIMeshWrap.get_bindposes), new LuaCSFunction(Bones2D_UIMeshWrap.set_bindposes));
		L.RegVar("vertControlTrans", new LuaCSFunction(Bones2D_UIMeshWrap.get_vertControlTrans), new LuaCSFunction(Bones2D_UIMeshWrap.set_vertControlTrans));
		L.RegVar("frame", new LuaCSFunction(Bones2D_UIMeshWrap.get_frame), new LuaCSFunction(Bones2D_UIMeshWrap.set_frame));
		L.RegVar("brightness", new LuaCSFunction(Bones2D_UIMeshWrap.get_brightness), new LuaCSFunction(Bones2D_UIMeshWrap.set_brightness));
		// A null setter leaves mainTexture without a write path from Lua, and the same holds for
		// isCreatedMesh and mesh below.
		L.RegVar("mainTexture", new LuaCSFunction(Bones2D_UIMeshWrap.get_mainTexture), null);
		L.RegVar("texture", new LuaCSFunction(Bones2D_UIMeshWrap.get_texture), new LuaCSFunction(Bones2D_UIMeshWrap.set_texture));
		L.RegVar("isCreatedMesh", new LuaCSFunction(Bones2D_UIMeshWrap.get_isCreatedMesh), null);
		L.RegVar("mesh", new LuaCSFunction(Bones2D_UIMeshWrap.get_mesh), null);
		// Closes the class table opened by BeginClass and ends the registration for this type.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled builds need in order to produce a native entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Rebuild(IntPtr L)
	{
		try
		{
			// A colon call from Lua counts the receiver, so two arguments means the UIMesh in slot
			// 1 plus the CanvasUpdate value in slot 2. Any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// The enum is fetched as a checked boxed object of type CanvasUpdate and then unboxed.
			// A value of another type fails the check before Rebuild runs.
			UnityEngine.UI.CanvasUpdate canvasUpdate = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			uIMesh.Rebuild(canvasUpdate);
			// Returning 0 tells Lua that no values were pushed, so the Lua call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Any exception, including a failed argument check, is converted into a Lua error, and
			// its return value is handed back to the interpreter.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateMesh(IntPtr L)
	{
		try
		{
			// Only the receiver is expected. Passing extra arguments from Lua is rejected rather
			// than ignored.
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// CreateMesh is forwarded directly. Afterwards the isCreatedMesh getter can be read
			// from Lua to see the resulting state.
			uIMesh.CreateMesh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateUV(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// Forwards straight to the instance method, with no extra work on the Lua side.
			uIMesh.UpdateUV();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateVertexColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// Same shape as UpdateUV: validate the receiver, call, and push nothing.
			uIMesh.UpdateVertexColor();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// Any ordering between this and the other update calls has to be kept by the Lua
			// caller, since this wrapper does not enforce one.
			uIMesh.UpdateMesh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSkinnedMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// Forwards to UpdateSkinnedMesh, which works on the same instance whose bones, weights
			// and bindposes arrays the setters below replace.
			uIMesh.UpdateSkinnedMesh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateEdges(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)ToLua.CheckObject<Bones2D.UIMesh>(L, 1);
			// Forwards to UpdateEdges on the instance whose edges array set_edges replaces.
			uIMesh.UpdateEdges();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here, so nil becomes null. A non-Unity object fails this
			// cast and surfaces as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to nil, and two references to the same live object compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vertices(IntPtr L)
	{
		// Declared outside the try so the catch block can see whether the receiver was nil and
		// report the index message for that case.
		object obj = null;
		try
		{
			// Property callbacks read slot 1 without a type check. A wrong or nil receiver is
			// caught by the cast or the member access that follows.
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Vector3[] vertices = uIMesh.vertices;
			// The array is pushed as a single Lua value, and the return of 1 tells Lua one result
			// is on the stack.
			ToLua.Push(L, vertices);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and the message are passed together, so the error can say the property
			// was indexed on nil when the receiver was missing.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uvs(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Vector2[] uvs = uIMesh.uvs;
			ToLua.Push(L, uvs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index uvs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colors(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Colors are Color32, with byte channels from 0 to 255, not float Color, so Lua sees
			// values such as 255 rather than 1.0.
			UnityEngine.Color32[] colors = uIMesh.colors;
			ToLua.Push(L, colors);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index colors on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_triangles(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Triangles come back as a flat int array in which each consecutive group of three
			// entries forms one triangle.
			int[] triangles = uIMesh.triangles;
			ToLua.Push(L, triangles);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triangles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edges(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			int[] edges = uIMesh.edges;
			ToLua.Push(L, edges);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index edges on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bones(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Transform[] bones = uIMesh.bones;
			ToLua.Push(L, bones);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bones on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_weights(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			Bones2D.Armature.BoneWeightClass[] weights = uIMesh.weights;
			ToLua.Push(L, weights);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index weights on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bindposes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Matrix4x4[] bindposes = uIMesh.bindposes;
			ToLua.Push(L, bindposes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindposes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vertControlTrans(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Transform[] vertControlTrans = uIMesh.vertControlTrans;
			ToLua.Push(L, vertControlTrans);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertControlTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frame(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			Bones2D.TextureFrame o = uIMesh.frame;
			// Pushed with PushObject because TextureFrame is a plain managed class, unlike the
			// Unity objects pushed elsewhere.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_brightness(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			float brightness = uIMesh.brightness;
			// The float is widened to a double for Lua, which is exact, so 0.5 reads back as 0.5.
			LuaDLL.lua_pushnumber(L, (double)brightness);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index brightness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainTexture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Texture mainTexture = uIMesh.mainTexture;
			// mainTexture has no setter registered; set_texture below writes the texture property
			// instead.
			ToLua.Push(L, mainTexture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Texture texture = uIMesh.texture;
			ToLua.Push(L, texture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCreatedMesh(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			bool isCreatedMesh = uIMesh.isCreatedMesh;
			// Pushed as a Lua boolean, so scripts can test it directly in a condition.
			LuaDLL.lua_pushboolean(L, isCreatedMesh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCreatedMesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mesh(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Mesh mesh = uIMesh.mesh;
			// PushSealed is used because Mesh is a sealed type, so the pushed value is bound to
			// exactly UnityEngine.Mesh.
			ToLua.PushSealed<UnityEngine.Mesh>(L, mesh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vertices(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// CheckStructArray requires slot 2 to convert to a Vector3 array; anything else raises
			// a Lua error before the property is touched.
			UnityEngine.Vector3[] vertices = ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			// The setter assigns a whole new array. Changing one element needs a read, an edit and
			// a write back from Lua.
			uIMesh.vertices = vertices;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uvs(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Vector2[] uvs = ToLua.CheckStructArray<UnityEngine.Vector2>(L, 2);
			uIMesh.uvs = uvs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index uvs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colors(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Color32[] colors = ToLua.CheckStructArray<UnityEngine.Color32>(L, 2);
			uIMesh.colors = colors;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index colors on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_triangles(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Lua numbers are converted into an int array. Values meant as vertex indices must be
			// whole numbers for the triangle data to make sense.
			int[] triangles = ToLua.CheckNumberArray<int>(L, 2);
			uIMesh.triangles = triangles;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triangles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edges(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Converted the same way as triangles, into a flat int array.
			int[] edges = ToLua.CheckNumberArray<int>(L, 2);
			uIMesh.edges = edges;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index edges on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bones(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// CheckObjectArray expects every element in slot 2 to be a Transform. A mixed array
			// fails before the bones are replaced.
			UnityEngine.Transform[] bones = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			uIMesh.bones = bones;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bones on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_weights(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// The weights are converted element by element to BoneWeightClass and stored on the
			// mesh in one assignment.
			Bones2D.Armature.BoneWeightClass[] weights = (Bones2D.Armature.BoneWeightClass[])ToLua.CheckObjectArray<Bones2D.Armature.BoneWeightClass>(L, 2);
			uIMesh.weights = weights;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index weights on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bindposes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Bind poses arrive as Matrix4x4 structs. This setter assigns the array as given and
			// checks no count against the bones array.
			UnityEngine.Matrix4x4[] bindposes = ToLua.CheckStructArray<UnityEngine.Matrix4x4>(L, 2);
			uIMesh.bindposes = bindposes;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindposes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vertControlTrans(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			UnityEngine.Transform[] vertControlTrans = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			uIMesh.vertControlTrans = vertControlTrans;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertControlTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frame(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// CheckObject checks that slot 2 is a TextureFrame before the assignment.
			Bones2D.TextureFrame frame = (Bones2D.TextureFrame)ToLua.CheckObject<Bones2D.TextureFrame>(L, 2);
			uIMesh.frame = frame;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_brightness(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// luaL_checknumber raises a Lua error for non-numeric input. The double is then
			// narrowed to float, so 0.1 from Lua is stored as the nearest float, about
			// 0.10000000149.
			float brightness = (float)LuaDLL.luaL_checknumber(L, 2);
			uIMesh.brightness = brightness;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index brightness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Bones2D.UIMesh uIMesh = (Bones2D.UIMesh)obj;
			// Only the texture property is writable. The separate mainTexture getter stays
			// read-only from Lua.
			UnityEngine.Texture texture = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			uIMesh.texture = texture;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}
}
