/*
 * Exposes the static UnityEngine.Graphics drawing, blitting, render-target and texture-copy calls
 * to Lua scripts through ToLua. Register builds a static Lua table named Graphics: its function
 * entries point at the private callbacks below, and its three variables map to getter and setter
 * callbacks. Each callback reads its arguments from the Lua stack and picks one Graphics overload,
 * first by argument count and then, where several overloads share a count, by
 * TypeChecker.CheckTypes on the slots from a fixed index. It then calls that overload and returns
 * how many values it left on the Lua stack. Any C# exception is turned into a Lua error by
 * toluaL_exception, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Has no fields, and all its callbacks are static, so the only thing calls share is the Unity
/// Graphics state they change.
/// </summary>
public class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Nothing reads an instance of this class; registration and every callback go through static
	/// members.
	/// </summary>
	public UnityEngine_GraphicsWrap()
	{
	}
	
	/// <summary>
	/// Must run on a live LuaState before Lua code uses Graphics. BeginStaticLibs opens the
	/// Graphics table, and the RegFunction and RegVar calls between it and EndStaticLibs add their
	/// entries to that table, so new registrations belong inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Graphics");
		// Each Lua name is bound to the callback of the same name. A Lua call such as
		// Graphics.DrawMesh(mesh, matrix, material, 0) enters the DrawMesh callback with those
		// four values in stack slots 1 to 4.
		L.RegFunction("DrawMesh", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMesh));
		L.RegFunction("DrawProcedural", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProcedural));
		L.RegFunction("DrawProceduralIndirect", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProceduralIndirect));
		L.RegFunction("DrawMeshInstanced", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshInstanced));
		L.RegFunction("DrawMeshInstancedIndirect", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshInstancedIndirect));
		L.RegFunction("DrawTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawTexture));
		L.RegFunction("ExecuteCommandBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.ExecuteCommandBuffer));
		L.RegFunction("Blit", new LuaCSFunction(UnityEngine_GraphicsWrap.Blit));
		L.RegFunction("BlitMultiTap", new LuaCSFunction(UnityEngine_GraphicsWrap.BlitMultiTap));
		L.RegFunction("SetRandomWriteTarget", new LuaCSFunction(UnityEngine_GraphicsWrap.SetRandomWriteTarget));
		L.RegFunction("ClearRandomWriteTargets", new LuaCSFunction(UnityEngine_GraphicsWrap.ClearRandomWriteTargets));
		L.RegFunction("SetRenderTarget", new LuaCSFunction(UnityEngine_GraphicsWrap.SetRenderTarget));
		L.RegFunction("CopyTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.CopyTexture));
		L.RegFunction("ConvertTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.ConvertTexture));
		L.RegFunction("DrawMeshNow", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshNow));
		// activeColorBuffer and activeDepthBuffer get a null setter, so Lua can read them but has
		// no callback for assigning them. activeTier is the only variable registered with both a
		// getter and a setter.
		L.RegVar("activeColorBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeColorBuffer), null);
		L.RegVar("activeDepthBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeDepthBuffer), null);
		L.RegVar("activeTier", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeTier), new LuaCSFunction(UnityEngine_GraphicsWrap.set_activeTier));
		L.EndStaticLibs();
	}
	
	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// callback, and the same attribute marks each callback here. DrawMesh maps a Lua call of 4 to
	/// 12 arguments onto one of the Graphics.DrawMesh overloads: either a Matrix4x4 or a Vector3
	/// plus Quaternion places the mesh, followed by a growing tail of camera, submesh, property
	/// block, shadow and probe options.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMesh(IntPtr L)
	{
		try
		{
			// The number of values Lua passed, which is the first key for choosing an overload.
			int count = LuaDLL.lua_gettop(L);
			// Only one overload takes four arguments, so no TypeChecker guard is needed, and each
			// slot is read by a Check function that raises a Lua error when the value has the
			// wrong type.
			if (count == 4)
			{
				// The CheckTypes guards in this method all start at slot 2, so the mesh in slot 1
				// is validated here and in every other branch with CheckObject.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.Check.Invoke(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// The Lua number is cast to int, which drops the fraction toward zero, so a layer
				// passed as 3.9 becomes 3.
				int layer = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawMesh(mesh, matrix, material, layer);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int>(L, 2))
			{
				// Five arguments fit two overloads, and this one is taken when slots 2 to 5 hold a
				// Vector3, a Quaternion, a Material and a number, as in DrawMesh(mesh, pos, rot,
				// mat, 0). Since the guard already matched those types, the reads below use the To
				// functions rather than the Check ones.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				// The guard confirmed a number in slot 5, so lua_tonumber reads it without the
				// extra test that luaL_checknumber performs.
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawMesh(mesh, position, rotation, material, layer);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera>(L, 2))
			{
				// The other five-argument form: when slot 2 is not a Vector3 but slots 2 to 5 hold
				// a Matrix4x4, a Material, a number and a Camera, the mesh is drawn for that one
				// camera.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int>(L, 2))
			{
				// Six arguments have two candidates, and the Matrix4x4 form with a trailing
				// submesh index is tested first. If slots 2 to 6 fail that guard, the position and
				// rotation form with a camera is tried next.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera>(L, 2))
			{
				// Taken for DrawMesh(mesh, pos, rot, mat, layer, cam). The layer is in slot 5 and
				// the camera in slot 6, one slot later than in the matrix form because position
				// and rotation use two slots.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				// Seven arguments, Matrix4x4 form: the submesh index in slot 6 is followed by a
				// MaterialPropertyBlock in slot 7.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				// The property block object is passed through to Graphics.DrawMesh as it sits in
				// slot 7.
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int>(L, 2))
			{
				// Seven arguments, position form: the extra slot goes to the submesh index, so no
				// property block is passed here.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				// Eight arguments have three candidates, tested in this order: Matrix4x4 with a
				// bool in slot 8, then Vector3 and Quaternion with a property block, then
				// Matrix4x4 with a ShadowCastingMode in slot 8. Passing true in slot 8 with a
				// matrix in slot 2 lands here.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// lua_toboolean follows Lua truthiness, in which only nil and false read as false.
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				// Position form with eight arguments: the property block moves to slot 8 because
				// position and rotation take slots 2 and 3.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				// Same slots as the bool form above, but slot 8 holds a ShadowCastingMode. The
				// enum comes back from ToObject as a boxed object and is unboxed by the cast.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				// Nine arguments have four candidates, tried in order: matrix with two bools,
				// position with one bool, matrix with a ShadowCastingMode and a bool, and position
				// with a ShadowCastingMode. This branch passes both cast and receive shadow flags
				// as bools.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				// Position form whose ninth slot is the cast-shadows bool, with no receive flag.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				// Matrix form that gives shadow casting as a ShadowCastingMode in slot 8, followed
				// by the receive-shadows bool in slot 9.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				// Position form that ends with a ShadowCastingMode in slot 9.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 9);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				// Ten arguments have four candidates: matrix with three bools, position with two
				// bools, position with a ShadowCastingMode and a bool, and matrix ending in a
				// Transform. The third bool here, in slot 10, is the light-probe flag.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				// Position form whose slots 9 and 10 are the cast and receive shadow bools.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				// Position form where the ShadowCastingMode in slot 9 replaces the cast-shadows
				// bool.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				// Matrix form that passes a Transform in slot 10 as the probe anchor instead of a
				// light-probe bool.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				// The Transform is passed on exactly as ToObject returned it from slot 10.
				Transform probeAnchor = (Transform)ToLua.ToObject(L, 10);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				// Eleven arguments have three candidates, tried in order: position with three
				// bools, position with ShadowCastingMode and a Transform, and matrix with
				// ShadowCastingMode, Transform and a final bool.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 10);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				// Position form carrying a probe anchor Transform in slot 11.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.ToObject(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 10);
				Transform probeAnchor = (Transform)ToLua.ToObject(L, 11);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, bool>(L, 2))
			{
				// Matrix form that passes both the probe anchor in slot 10 and the light-probe
				// bool in slot 11.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor = (Transform)ToLua.ToObject(L, 10);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor, useLightProbes);
				return 0;
			}
			else
			{
				// Every count not taken above ends up here. Only 12 continues, and any other count
				// raises the invalid-arguments error: 0 to 3, 13 or more, or a count of 5 to 11
				// whose types matched no guard.
				if (count != 12)
				{
					// The message names the Graphics method, so the Lua error points at the call
					// that was rejected.
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMesh");
				}
				// The 12-argument form has no TypeChecker guard, so its slots are read through
				// Check functions, and a wrong type raises a Lua error instead of being cast
				// silently.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material = (Material)ToLua.CheckObject<Material>(L, 4);
				int layer = (int)LuaDLL.luaL_checknumber(L, 5);
				Camera camera = (Camera)ToLua.CheckObject(L, 6, typeof(Camera));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 7);
				MaterialPropertyBlock materialProperties = (MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 9, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 10);
				Transform probeAnchor = (Transform)ToLua.CheckObject<Transform>(L, 11);
				bool useLightProbes = LuaDLL.luaL_checkboolean(L, 12);
				Graphics.DrawMesh(mesh, position, rotation, material, layer, camera, submeshIndex, materialProperties, castShadows, receiveShadows, probeAnchor, useLightProbes);
				return 0;
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception from the reads or from Graphics.DrawMesh into a Lua error, so
			// it does not unwind through the native Lua caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawProcedural for two arguments (topology and vertex count) or three (with an
	/// instance count). Each form is the only one for its count, so every slot is checked directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProcedural(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				// MeshTopology is an enum, so CheckObject returns a boxed value that the cast
				// unboxes.
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				// A vertex count passed as 6.0 or 6.7 both become 6 after the int cast.
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 2);
				Graphics.DrawProcedural(topology, vertexCount);
				return 0;
			}
			else
			{
				// Only the three-argument form remains, and any other count raises the
				// invalid-arguments error.
				if (count != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProcedural");
				}
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 2);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 3);
				Graphics.DrawProcedural(topology, vertexCount, instanceCount);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawProceduralIndirect: topology and a ComputeBuffer of draw arguments, plus
	/// an optional argument offset as a third value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				// The ComputeBuffer is checked against its type, and a value of another type
				// raises a Lua error before any draw happens.
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				Graphics.DrawProceduralIndirect(topology, bufferWithArgs);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 raise the invalid-arguments error.
				if (count != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirect");
				}
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				// The offset is read as a number and cast to int, like the other numeric
				// arguments.
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 3);
				Graphics.DrawProceduralIndirect(topology, bufferWithArgs, argsOffset);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawMeshInstanced for 4 to 10 arguments. Slots 1 to 3 (mesh, submesh index,
	/// material) are the same in every form and are checked directly, so each CheckTypes guard
	/// starts at slot 4, where the forms split between a Matrix4x4 array and a
	/// List&lt;Matrix4x4&gt; for the per-instance transforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstanced(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With four arguments, a Matrix4x4 array in slot 4 is tested before a List<Matrix4x4>.
			if (count == 4 && TypeChecker.CheckTypes<Matrix4x4[]>(L, 4))
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// ToStructArray turns the slot-4 value into the Matrix4x4[] that this overload
				// expects.
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<List<Matrix4x4>>(L, 4))
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// The list form passes the List<Matrix4x4> object held in slot 4 straight to
				// Graphics.
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Matrix4x4[], int>(L, 4))
			{
				// Five arguments: an array followed by a number in slot 5 is tested before a list
				// followed by a property block.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				// The instance count read from slot 5 is passed next to the array.
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock>(L, 4))
			{
				// List form with a property block. The list overloads take no separate instance
				// count.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, properties);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
			{
				// At six arguments the list form with a ShadowCastingMode is tested first. Slot 4
				// holds different types in the two forms, so the order does not decide between
				// them.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 6);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, properties, castShadows);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock>(L, 4))
			{
				// Array form with six arguments: the instance count is followed by the property
				// block.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount, properties);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
			{
				// Seven-argument list form, which adds the receive-shadows bool in slot 7.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
			{
				// Seven-argument array form, which ends with the ShadowCastingMode because the
				// instance count takes a slot.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 7);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount, properties, castShadows);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
			{
				// Eight-argument array form, which adds the receive-shadows bool in slot 8.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 8);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool, int>(L, 4))
			{
				// Eight-argument list form, which adds the layer number in slot 8.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				int layer = (int)LuaDLL.lua_tonumber(L, 8);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows, layer);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode, bool, int>(L, 4))
			{
				// Nine-argument array form, with the layer in slot 9.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 8);
				int layer = (int)LuaDLL.lua_tonumber(L, 9);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount, properties, castShadows, receiveShadows, layer);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool, int, Camera>(L, 4))
			{
				// Nine-argument list form, with a camera in slot 9 limiting the draw to that
				// camera.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				int layer = (int)LuaDLL.lua_tonumber(L, 8);
				Camera camera = (Camera)ToLua.ToObject(L, 9);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows, layer, camera);
				return 0;
			}
			else
			{
				// Only the ten-argument array form remains, and every other unmatched count raises
				// the invalid-arguments error.
				if (count != 10)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstanced");
				}
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// With no guard in front of it, this form reads the array with CheckStructArray,
				// which validates slot 4 instead of relying on a prior type test.
				Matrix4x4[] matrices = ToLua.CheckStructArray<Matrix4x4>(L, 4);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 5);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 8);
				int layer = (int)LuaDLL.luaL_checknumber(L, 9);
				Camera camera = (Camera)ToLua.CheckObject(L, 10, typeof(Camera));
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices, instanceCount, properties, castShadows, receiveShadows, layer, camera);
				return 0;
			}
		}
		catch (Exception e)
		{
			// Converts a failure from any branch into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawMeshInstancedIndirect for 5 to 11 arguments. Each count has a single form,
	/// so dispatch uses the count alone: every extra argument appends the next trailing parameter,
	/// in the order argsOffset, properties, castShadows, receiveShadows, layer, camera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstancedIndirect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 5)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// The Bounds value in slot 4 is converted by ToBounds.
				Bounds bounds = ToLua.ToBounds(L, 4);
				// The ComputeBuffer holding the draw arguments is required and checked against its
				// type in every branch.
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs);
				return 0;
			}
			else if (count == 6)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				// Six arguments add the offset into the argument buffer.
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset);
				return 0;
			}
			else if (count == 7)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				// Seven arguments add a property block, which CheckObject validates by type.
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties);
				return 0;
			}
			else if (count == 8)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				// Eight arguments add a ShadowCastingMode, which is unboxed from the checked
				// object.
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows);
				return 0;
			}
			else if (count == 9)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 9);
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows);
				return 0;
			}
			else if (count == 10)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 9);
				int layer = (int)LuaDLL.luaL_checknumber(L, 10);
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows, layer);
				return 0;
			}
			else
			{
				// Only 11 arguments remain valid here, adding a camera in slot 11. Counts below 5
				// or above 11 raise the invalid-arguments error.
				if (count != 11)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedIndirect");
				}
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 9);
				int layer = (int)LuaDLL.luaL_checknumber(L, 10);
				Camera camera = (Camera)ToLua.CheckObject(L, 11, typeof(Camera));
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows, layer, camera);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawTexture for 2 to 10 arguments. Slot 1 is always the screen Rect and slot 2
	/// the Texture, both read with Check functions in every branch, so the type guards start at
	/// slot 3 or slot 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Counts 2, 3 and 4 each have one form: texture only, then with a material, then with
			// a material and a pass index.
			if (count == 2)
			{
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Graphics.DrawTexture(screenRect, texture);
				return 0;
			}
			else if (count == 3)
			{
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Graphics.DrawTexture(screenRect, texture, material);
				return 0;
			}
			else if (count == 4)
			{
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// The pass index is the only extra value in the four-argument form and is cast to
				// int.
				int pass = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawTexture(screenRect, texture, material, pass);
				return 0;
			}
			else if (count == 6)
			{
				// Six arguments mean four border widths, as in DrawTexture(rect, tex, 4, 4, 4, 4).
				// No form takes five arguments, so a count of 5 falls through to the error.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 3);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.DrawTexture(screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Rect, int, int, int, int>(L, 3))
			{
				// Seven arguments split on slot 3: a Rect there is a source rectangle followed by
				// four borders.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 7);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<int, int, int, int, Material>(L, 3))
			{
				// Otherwise slots 3 to 6 are the borders and slot 7 is a material.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 6);
				Material mat = (Material)ToLua.ToObject(L, 7);
				Graphics.DrawTexture(screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder, mat);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Rect, int, int, int, int, Color>(L, 3))
			{
				// Eight arguments have three candidates, tested in order: source Rect with borders
				// and a Color, borders with a Material and pass, and source Rect with borders and
				// a Material.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 7);
				// ToColor reads the Color in slot 8, which the guard has already matched.
				Color color = ToLua.ToColor(L, 8);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<int, int, int, int, Material, int>(L, 3))
			{
				// Borders start in slot 3 here, followed by the material in slot 7 and the pass
				// index in slot 8.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 6);
				Material mat = (Material)ToLua.ToObject(L, 7);
				int pass = (int)LuaDLL.lua_tonumber(L, 8);
				Graphics.DrawTexture(screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder, mat, pass);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Rect, int, int, int, int, Material>(L, 3))
			{
				// Source rectangle and borders followed by a material in slot 8, with no color.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 7);
				Material mat = (Material)ToLua.ToObject(L, 8);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, mat);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Color, Material>(L, 8))
			{
				// Nine arguments are told apart by slots 8 and 9 alone, a Color followed by a
				// Material here. So slots 3 to 7 are read with Check functions that raise an error
				// if the source Rect or the borders have the wrong type.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 7);
				Color color = ToLua.ToColor(L, 8);
				Material mat = (Material)ToLua.ToObject(L, 9);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Material, int>(L, 8))
			{
				// The other nine-argument form has a Material in slot 8 and a pass number in slot
				// 9, again with slots 3 to 7 checked directly.
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 7);
				Material mat = (Material)ToLua.ToObject(L, 8);
				int pass = (int)LuaDLL.lua_tonumber(L, 9);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, mat, pass);
				return 0;
			}
			else
			{
				// Only 10 remains: source Rect, borders, color, material and pass. Other unmatched
				// counts raise the invalid-arguments error.
				if (count != 10)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawTexture");
				}
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 7);
				Color color = ToLua.ToColor(L, 8);
				Material mat = (Material)ToLua.CheckObject<Material>(L, 9);
				int pass = (int)LuaDLL.luaL_checknumber(L, 10);
				Graphics.DrawTexture(screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat, pass);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Runs a CommandBuffer immediately through Graphics.ExecuteCommandBuffer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteCommandBuffer(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one argument was passed, before slot 1 is read.
			ToLua.CheckArgsCount(L, 1);
			CommandBuffer buffer = (CommandBuffer)ToLua.CheckObject(L, 1, typeof(CommandBuffer));
			Graphics.ExecuteCommandBuffer(buffer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.Blit for 2 to 4 arguments. The source texture in slot 1 is checked in every
	/// branch, and the forms split on whether slot 2 is a Material or a RenderTexture destination.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Two arguments with a Material second: the source is blitted through that material
			// with no destination given.
			if (count == 2 && TypeChecker.CheckTypes<Material>(L, 2))
			{
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat = (Material)ToLua.ToObject(L, 2);
				Graphics.Blit(source, mat);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RenderTexture>(L, 2))
			{
				// Two arguments with a RenderTexture second: a plain copy from source into dest.
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.ToObject(L, 2);
				Graphics.Blit(source, dest);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Material, int>(L, 2))
			{
				// Three arguments where slot 2 is a Material and slot 3 a pass number.
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat = (Material)ToLua.ToObject(L, 2);
				int pass = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.Blit(source, mat, pass);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<RenderTexture, Material>(L, 2))
			{
				// Three arguments where a destination comes before the material.
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat = (Material)ToLua.ToObject(L, 3);
				Graphics.Blit(source, dest, mat);
				return 0;
			}
			else
			{
				// Only the four-argument form (source, dest, material, pass) remains, and it is
				// read entirely with Check functions.
				if (count != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.Blit");
				}
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				Material mat = (Material)ToLua.CheckObject<Material>(L, 3);
				int pass = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.Blit(source, dest, mat, pass);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.BlitMultiTap, which takes a variable number of offsets after the source,
	/// destination and material.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlitMultiTap(IntPtr L)
	{
		try
		{
			// The stack top gives the total argument count, and everything past slot 3 is an
			// offset.
			int count = LuaDLL.lua_gettop(L);
			Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
			RenderTexture dest = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 3);
			// Collects slots 4 up to the top as Vector2 offsets, count - 3 of them. For example,
			// source, dest, material and three offsets give a count of 6 and a three-element
			// array.
			Vector2[] offsets = ToLua.CheckParamsObject<Vector2>(L, 4, count - 3);
			Graphics.BlitMultiTap(source, dest, mat, offsets);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.SetRandomWriteTarget: an index plus either a ComputeBuffer or a RenderTexture,
	/// or an index, a ComputeBuffer and a preserve-counter bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRandomWriteTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With two arguments, slot 2 is tested as a ComputeBuffer first, then as a
			// RenderTexture. The index in slot 1 is outside the guard and is checked directly.
			if (count == 2 && TypeChecker.CheckTypes<ComputeBuffer>(L, 2))
			{
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				ComputeBuffer uav = (ComputeBuffer)ToLua.ToObject(L, 2);
				Graphics.SetRandomWriteTarget(index, uav);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RenderTexture>(L, 2))
			{
				// The RenderTexture overload, chosen when slot 2 was not a ComputeBuffer.
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				RenderTexture uav = (RenderTexture)ToLua.ToObject(L, 2);
				Graphics.SetRandomWriteTarget(index, uav);
				return 0;
			}
			else
			{
				// Three arguments accept only the ComputeBuffer form, and any other count or an
				// unmatched pair raises the invalid-arguments error.
				if (count != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRandomWriteTarget");
				}
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				ComputeBuffer uav = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				// luaL_checkboolean requires a boolean in slot 3.
				bool preserveCounterValue = LuaDLL.luaL_checkboolean(L, 3);
				Graphics.SetRandomWriteTarget(index, uav, preserveCounterValue);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Graphics.ClearRandomWriteTargets and takes no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRandomWriteTargets(IntPtr L)
	{
		try
		{
			// Raises a Lua error if any argument was passed.
			ToLua.CheckArgsCount(L, 0);
			Graphics.ClearRandomWriteTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.SetRenderTarget for 1 to 5 arguments. No slot has the same type in every form,
	/// so each guard starts at slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// One argument: a RenderTargetSetup struct is tested before a RenderTexture.
			if (count == 1 && TypeChecker.CheckTypes<RenderTargetSetup>(L, 1))
			{
				// StackTraits converts the slot-1 value to the RenderTargetSetup struct without a
				// second type test.
				RenderTargetSetup setup = StackTraits<RenderTargetSetup>.To.Invoke(L, 1);
				Graphics.SetRenderTarget(setup);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<RenderTexture>(L, 1))
			{
				// A single RenderTexture becomes the render target.
				RenderTexture rt = (RenderTexture)ToLua.ToObject(L, 1);
				Graphics.SetRenderTarget(rt);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer>(L, 1))
			{
				// Two arguments have three candidates: separate color and depth RenderBuffers, an
				// array of color RenderBuffers with one depth buffer, or a RenderTexture with a
				// mip level.
				RenderBuffer colorBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RenderBuffer[], RenderBuffer>(L, 1))
			{
				// ToStructArray turns slot 1 into the RenderBuffer[] of color targets that share
				// the depth buffer in slot 2.
				RenderBuffer[] colorBuffer = ToLua.ToStructArray<RenderBuffer>(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RenderTexture, int>(L, 1))
			{
				// RenderTexture with a mip level, the last two-argument candidate.
				RenderTexture rt = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				Graphics.SetRenderTarget(rt, mipLevel);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<RenderTexture, int, CubemapFace>(L, 1))
			{
				// Three arguments: a RenderTexture, mip and CubemapFace are tested before a color
				// and depth buffer pair with a mip.
				RenderTexture rt = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				// CubemapFace is an enum, so the boxed value from ToObject is unboxed by the cast.
				CubemapFace face = (CubemapFace)ToLua.ToObject(L, 3);
				Graphics.SetRenderTarget(rt, mipLevel, face);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer, int>(L, 1))
			{
				// Buffer pair with a mip level, taken when slot 1 was not a RenderTexture.
				RenderBuffer colorBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer, mipLevel);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<RenderTexture, int, CubemapFace, int>(L, 1))
			{
				// Four arguments: RenderTexture, mip, face and depth slice are tested before a
				// buffer pair with a mip and face.
				RenderTexture rt = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				CubemapFace face = (CubemapFace)ToLua.ToObject(L, 3);
				int depthSlice = (int)LuaDLL.lua_tonumber(L, 4);
				Graphics.SetRenderTarget(rt, mipLevel, face, depthSlice);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer, int, CubemapFace>(L, 1))
			{
				// Buffer pair with mip and face, the other four-argument form.
				RenderBuffer colorBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 3);
				CubemapFace face = (CubemapFace)ToLua.ToObject(L, 4);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer, mipLevel, face);
				return 0;
			}
			else
			{
				// Only the five-argument buffer form with a depth slice remains, and other
				// unmatched input raises the invalid-arguments error.
				if (count != 5)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRenderTarget");
				}
				// With no guard in front, both RenderBuffers are read with the Check form of
				// StackTraits.
				RenderBuffer colorBuffer = StackTraits<RenderBuffer>.Check.Invoke(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.Check.Invoke(L, 2);
				int mipLevel = (int)LuaDLL.luaL_checknumber(L, 3);
				CubemapFace face = (CubemapFace)ToLua.CheckObject(L, 4, typeof(CubemapFace));
				int depthSlice = (int)LuaDLL.luaL_checknumber(L, 5);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer, mipLevel, face, depthSlice);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.CopyTexture for counts 2, 4, 6 and 12. Each count has a single form, so no
	/// type guards are used, and every slot is read with a Check function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				// Two arguments copy the whole source texture into the destination.
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Graphics.CopyTexture(src, dst);
				return 0;
			}
			else if (count == 4)
			{
				// Four arguments pick one element of each texture by index, as in CopyTexture(src,
				// 0, dst, 2).
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 3);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.CopyTexture(src, srcElement, dst, dstElement);
				return 0;
			}
			else if (count == 6)
			{
				// Six arguments add a mip level after each element index.
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				int srcMip = (int)LuaDLL.luaL_checknumber(L, 3);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 4);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 5);
				int dstMip = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.CopyTexture(src, srcElement, srcMip, dst, dstElement, dstMip);
				return 0;
			}
			else
			{
				// Counts 3, 5, 7 to 11, 13 and above, and below 2 all raise the invalid-arguments
				// error.
				if (count != 12)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CopyTexture");
				}
				// Twelve arguments copy a region. For example, srcX 0, srcY 0, srcWidth 64 and
				// srcHeight 64 with dstX 32 and dstY 32 copy a 64 by 64 block to offset 32,32 of
				// the chosen destination element and mip.
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				int srcMip = (int)LuaDLL.luaL_checknumber(L, 3);
				int srcX = (int)LuaDLL.luaL_checknumber(L, 4);
				int srcY = (int)LuaDLL.luaL_checknumber(L, 5);
				int srcWidth = (int)LuaDLL.luaL_checknumber(L, 6);
				int srcHeight = (int)LuaDLL.luaL_checknumber(L, 7);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 8);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 9);
				int dstMip = (int)LuaDLL.luaL_checknumber(L, 10);
				int dstX = (int)LuaDLL.luaL_checknumber(L, 11);
				int dstY = (int)LuaDLL.luaL_checknumber(L, 12);
				Graphics.CopyTexture(src, srcElement, srcMip, srcX, srcY, srcWidth, srcHeight, dst, dstElement, dstMip, dstX, dstY);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.ConvertTexture and hands its bool result back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 2);
				bool o = Graphics.ConvertTexture(src, dst);
				// The result is pushed as a Lua boolean, and returning 1 tells Lua that one value
				// is on the stack.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Only the four-argument form with element indices remains, and any other count
				// raises the invalid-arguments error.
				if (count != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.ConvertTexture");
				}
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 3);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = Graphics.ConvertTexture(src, srcElement, dst, dstElement);
				// Same reporting as the two-argument form: push the bool and return 1.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Maps Graphics.DrawMeshNow for 2 to 4 arguments, placing the mesh with either a Matrix4x4 or
	/// a Vector3 and Quaternion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshNow(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Two arguments have only the matrix form, so slot 2 is checked directly.
			if (count == 2)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.Check.Invoke(L, 2);
				Graphics.DrawMeshNow(mesh, matrix);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Matrix4x4, int>(L, 2))
			{
				// Three arguments: a Matrix4x4 and a submesh number are tested before a position
				// and rotation.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawMeshNow(mesh, matrix, submeshIndex);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Vector3, Quaternion>(L, 2))
			{
				// Position and rotation with no submesh index.
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Graphics.DrawMeshNow(mesh, position, rotation);
				return 0;
			}
			else
			{
				// Only the four-argument position, rotation and submesh form remains, and every
				// other count raises the invalid-arguments error.
				if (count != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshNow");
				}
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawMeshNow(mesh, position, rotation, submeshIndex);
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for the Lua variable activeColorBuffer. It pushes the current RenderBuffer as a value
	/// and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorBuffer(IntPtr L)
	{
		try
		{
			ToLua.PushValue<RenderBuffer>(L, Graphics.activeColorBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for activeDepthBuffer, built the same way as the color buffer getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeDepthBuffer(IntPtr L)
	{
		try
		{
			ToLua.PushValue<RenderBuffer>(L, Graphics.activeDepthBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for activeTier, which pushes the current GraphicsTier enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeTier(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Graphics.activeTier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Setter for activeTier. It reads the new value from stack slot 2 and leaves slot 1 unread.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeTier(IntPtr L)
	{
		try
		{
			// CheckObject raises a Lua error when the assigned value is not a GraphicsTier, so the
			// property is not changed.
			GraphicsTier activeTier = (GraphicsTier)ToLua.CheckObject(L, 2, typeof(GraphicsTier));
			Graphics.activeTier = activeTier;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
