using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

public class UnityEngine_GraphicsWrap
{
	public UnityEngine_GraphicsWrap()
	{
	}
	
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Graphics");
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
		L.RegVar("activeColorBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeColorBuffer), null);
		L.RegVar("activeDepthBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeDepthBuffer), null);
		L.RegVar("activeTier", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeTier), new LuaCSFunction(UnityEngine_GraphicsWrap.set_activeTier));
		L.EndStaticLibs();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMesh(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x = StackTraits<Matrix4x4>.Check.Invoke(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				int layer = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawMesh(mesh, matrix4x, material, layer);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int>(L, 2))
			{
				Mesh mesh2 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Material material2 = (Material)ToLua.ToObject(L, 4);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawMesh(mesh2, position, rotation, material2, layer2);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera>(L, 2))
			{
				Mesh mesh3 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x2 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material3 = (Material)ToLua.ToObject(L, 3);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				Graphics.DrawMesh(mesh3, matrix4x2, material3, layer3, camera);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int>(L, 2))
			{
				Mesh mesh4 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x3 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material4 = (Material)ToLua.ToObject(L, 3);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera2 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				Graphics.DrawMesh(mesh4, matrix4x3, material4, layer4, camera2, submeshIndex);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera>(L, 2))
			{
				Mesh mesh5 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position2 = ToLua.ToVector3(L, 2);
				Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				Material material5 = (Material)ToLua.ToObject(L, 4);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera3 = (Camera)ToLua.ToObject(L, 6);
				Graphics.DrawMesh(mesh5, position2, rotation2, material5, layer5, camera3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				Mesh mesh6 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x4 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material6 = (Material)ToLua.ToObject(L, 3);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera4 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				Graphics.DrawMesh(mesh6, matrix4x4, material6, layer6, camera4, submeshIndex2, properties);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int>(L, 2))
			{
				Mesh mesh7 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position3 = ToLua.ToVector3(L, 2);
				Quaternion rotation3 = ToLua.ToQuaternion(L, 3);
				Material material7 = (Material)ToLua.ToObject(L, 4);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera5 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 7);
				Graphics.DrawMesh(mesh7, position3, rotation3, material7, layer7, camera5, submeshIndex3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				Mesh mesh8 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x5 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material8 = (Material)ToLua.ToObject(L, 3);
				int layer8 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera6 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties2 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				Graphics.DrawMesh(mesh8, matrix4x5, material8, layer8, camera6, submeshIndex4, properties2, castShadows);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				Mesh mesh9 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position4 = ToLua.ToVector3(L, 2);
				Quaternion rotation4 = ToLua.ToQuaternion(L, 3);
				Material material9 = (Material)ToLua.ToObject(L, 4);
				int layer9 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera7 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties3 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh9, position4, rotation4, material9, layer9, camera7, submeshIndex5, properties3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				Mesh mesh10 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x6 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material10 = (Material)ToLua.ToObject(L, 3);
				int layer10 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera8 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties4 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows2 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh10, matrix4x6, material10, layer10, camera8, submeshIndex6, properties4, castShadows2);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				Mesh mesh11 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x7 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material11 = (Material)ToLua.ToObject(L, 3);
				int layer11 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera9 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties5 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows3 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh11, matrix4x7, material11, layer11, camera9, submeshIndex7, properties5, castShadows3, receiveShadows);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				Mesh mesh12 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position5 = ToLua.ToVector3(L, 2);
				Quaternion rotation5 = ToLua.ToQuaternion(L, 3);
				Material material12 = (Material)ToLua.ToObject(L, 4);
				int layer12 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera10 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex8 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties6 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows4 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh12, position5, rotation5, material12, layer12, camera10, submeshIndex8, properties6, castShadows4);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				Mesh mesh13 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x8 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material13 = (Material)ToLua.ToObject(L, 3);
				int layer13 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera11 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex9 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties7 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows5 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh13, matrix4x8, material13, layer13, camera11, submeshIndex9, properties7, castShadows5, receiveShadows2);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				Mesh mesh14 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position6 = ToLua.ToVector3(L, 2);
				Quaternion rotation6 = ToLua.ToQuaternion(L, 3);
				Material material14 = (Material)ToLua.ToObject(L, 4);
				int layer14 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera12 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex10 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties8 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows6 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				Graphics.DrawMesh(mesh14, position6, rotation6, material14, layer14, camera12, submeshIndex10, properties8, castShadows6);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				Mesh mesh15 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x9 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material15 = (Material)ToLua.ToObject(L, 3);
				int layer15 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera13 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex11 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties9 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows7 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh15, matrix4x9, material15, layer15, camera13, submeshIndex11, properties9, castShadows7, receiveShadows3, useLightProbes);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				Mesh mesh16 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position7 = ToLua.ToVector3(L, 2);
				Quaternion rotation7 = ToLua.ToQuaternion(L, 3);
				Material material16 = (Material)ToLua.ToObject(L, 4);
				int layer16 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera14 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex12 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties10 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows8 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh16, position7, rotation7, material16, layer16, camera14, submeshIndex12, properties10, castShadows8, receiveShadows4);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				Mesh mesh17 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position8 = ToLua.ToVector3(L, 2);
				Quaternion rotation8 = ToLua.ToQuaternion(L, 3);
				Material material17 = (Material)ToLua.ToObject(L, 4);
				int layer17 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera15 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex13 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties11 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows9 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh17, position8, rotation8, material17, layer17, camera15, submeshIndex13, properties11, castShadows9, receiveShadows5);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				Mesh mesh18 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x10 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material18 = (Material)ToLua.ToObject(L, 3);
				int layer18 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera16 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex14 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties12 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows10 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor = (Transform)ToLua.ToObject(L, 10);
				Graphics.DrawMesh(mesh18, matrix4x10, material18, layer18, camera16, submeshIndex14, properties12, castShadows10, receiveShadows6, probeAnchor);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				Mesh mesh19 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position9 = ToLua.ToVector3(L, 2);
				Quaternion rotation9 = ToLua.ToQuaternion(L, 3);
				Material material19 = (Material)ToLua.ToObject(L, 4);
				int layer19 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera17 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex15 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties13 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows11 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows7 = LuaDLL.lua_toboolean(L, 10);
				bool useLightProbes2 = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh19, position9, rotation9, material19, layer19, camera17, submeshIndex15, properties13, castShadows11, receiveShadows7, useLightProbes2);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				Mesh mesh20 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position10 = ToLua.ToVector3(L, 2);
				Quaternion rotation10 = ToLua.ToQuaternion(L, 3);
				Material material20 = (Material)ToLua.ToObject(L, 4);
				int layer20 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera18 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex16 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties14 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows12 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows8 = LuaDLL.lua_toboolean(L, 10);
				Transform probeAnchor2 = (Transform)ToLua.ToObject(L, 11);
				Graphics.DrawMesh(mesh20, position10, rotation10, material20, layer20, camera18, submeshIndex16, properties14, castShadows12, receiveShadows8, probeAnchor2);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, bool>(L, 2))
			{
				Mesh mesh21 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x11 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				Material material21 = (Material)ToLua.ToObject(L, 3);
				int layer21 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera19 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex17 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties15 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows13 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows9 = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor3 = (Transform)ToLua.ToObject(L, 10);
				bool useLightProbes3 = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh21, matrix4x11, material21, layer21, camera19, submeshIndex17, properties15, castShadows13, receiveShadows9, probeAnchor3, useLightProbes3);
				result = 0;
			}
			else
			{
				if (num != 12)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMesh");
				}
				Mesh mesh22 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position11 = ToLua.ToVector3(L, 2);
				Quaternion rotation11 = ToLua.ToQuaternion(L, 3);
				Material material22 = (Material)ToLua.CheckObject<Material>(L, 4);
				int layer22 = (int)LuaDLL.luaL_checknumber(L, 5);
				Camera camera20 = (Camera)ToLua.CheckObject(L, 6, typeof(Camera));
				int submeshIndex18 = (int)LuaDLL.luaL_checknumber(L, 7);
				MaterialPropertyBlock materialProperties = (MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows14 = (ShadowCastingMode)ToLua.CheckObject(L, 9, typeof(ShadowCastingMode));
				bool receiveShadows10 = LuaDLL.luaL_checkboolean(L, 10);
				Transform probeAnchor4 = (Transform)ToLua.CheckObject<Transform>(L, 11);
				bool useLightProbes4 = LuaDLL.luaL_checkboolean(L, 12);
				Graphics.DrawMesh(mesh22, position11, rotation11, material22, layer22, camera20, submeshIndex18, materialProperties, castShadows14, receiveShadows10, probeAnchor4, useLightProbes4);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProcedural(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 2);
				Graphics.DrawProcedural(topology, vertexCount);
				result = 0;
			}
			else
			{
				if (num != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProcedural");
				}
				MeshTopology topology2 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				int vertexCount2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 3);
				Graphics.DrawProcedural(topology2, vertexCount2, instanceCount);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				Graphics.DrawProceduralIndirect(topology, bufferWithArgs);
				result = 0;
			}
			else
			{
				if (num != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirect");
				}
				MeshTopology topology2 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				ComputeBuffer bufferWithArgs2 = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 3);
				Graphics.DrawProceduralIndirect(topology2, bufferWithArgs2, argsOffset);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstanced(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4 && TypeChecker.CheckTypes<Matrix4x4[]>(L, 4))
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices = ToLua.ToStructArray<Matrix4x4>(L, 4);
				Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<List<Matrix4x4>>(L, 4))
			{
				Mesh mesh2 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices2 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				Graphics.DrawMeshInstanced(mesh2, submeshIndex2, material2, matrices2);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<Matrix4x4[], int>(L, 4))
			{
				Mesh mesh3 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material3 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int layer = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawMeshInstanced(mesh3, submeshIndex3, material3, matrices3, layer);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock>(L, 4))
			{
				Mesh mesh4 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material4 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices4 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Graphics.DrawMeshInstanced(mesh4, submeshIndex4, material4, matrices4, properties);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
			{
				Mesh mesh5 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material5 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices5 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties2 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 6);
				Graphics.DrawMeshInstanced(mesh5, submeshIndex5, material5, matrices5, properties2, castShadows);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock>(L, 4))
			{
				Mesh mesh6 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material6 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices6 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties3 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Graphics.DrawMeshInstanced(mesh6, submeshIndex6, material6, matrices6, layer2, properties3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
			{
				Mesh mesh7 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material7 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices7 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows2 = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				Graphics.DrawMeshInstanced(mesh7, submeshIndex7, material7, matrices7, properties4, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
			{
				Mesh mesh8 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex8 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material8 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices8 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows3 = (ShadowCastingMode)ToLua.ToObject(L, 7);
				Graphics.DrawMeshInstanced(mesh8, submeshIndex8, material8, matrices8, layer3, properties5, castShadows3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
			{
				Mesh mesh9 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex9 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material9 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices9 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties6 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows4 = (ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 8);
				Graphics.DrawMeshInstanced(mesh9, submeshIndex9, material9, matrices9, layer4, properties6, castShadows4, receiveShadows2);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool, int>(L, 4))
			{
				Mesh mesh10 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex10 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material10 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices10 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties7 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows5 = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 7);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 8);
				Graphics.DrawMeshInstanced(mesh10, submeshIndex10, material10, matrices10, properties7, castShadows5, receiveShadows3, layer5);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Matrix4x4[], int, MaterialPropertyBlock, ShadowCastingMode, bool, int>(L, 4))
			{
				Mesh mesh11 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex11 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material11 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices11 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock properties8 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				ShadowCastingMode castShadows6 = (ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 8);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 9);
				Graphics.DrawMeshInstanced(mesh11, submeshIndex11, material11, matrices11, layer6, properties8, castShadows6, receiveShadows4, layer7);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, ShadowCastingMode, bool, int, Camera>(L, 4))
			{
				Mesh mesh12 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex12 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material12 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> matrices12 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock properties9 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				ShadowCastingMode castShadows7 = (ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 7);
				int layer8 = (int)LuaDLL.lua_tonumber(L, 8);
				Camera camera = (Camera)ToLua.ToObject(L, 9);
				Graphics.DrawMeshInstanced(mesh12, submeshIndex12, material12, matrices12, properties9, castShadows7, receiveShadows5, layer8, camera);
				result = 0;
			}
			else
			{
				if (num != 10)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstanced");
				}
				Mesh mesh13 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex13 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material13 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] matrices13 = ToLua.CheckStructArray<Matrix4x4>(L, 4);
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				MaterialPropertyBlock properties10 = (MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows8 = (ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(ShadowCastingMode));
				bool receiveShadows6 = LuaDLL.luaL_checkboolean(L, 8);
				int layer9 = (int)LuaDLL.luaL_checknumber(L, 9);
				Camera camera2 = (Camera)ToLua.CheckObject(L, 10, typeof(Camera));
				Graphics.DrawMeshInstanced(mesh13, submeshIndex13, material13, matrices13, count, properties10, castShadows8, receiveShadows6, layer9, camera2);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstancedIndirect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs);
				result = 0;
			}
			else if (num == 6)
			{
				Mesh mesh2 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds2 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs2 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.DrawMeshInstancedIndirect(mesh2, submeshIndex2, material2, bounds2, bufferWithArgs2, argsOffset);
				result = 0;
			}
			else if (num == 7)
			{
				Mesh mesh3 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material3 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds3 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs3 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset2 = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				Graphics.DrawMeshInstancedIndirect(mesh3, submeshIndex3, material3, bounds3, bufferWithArgs3, argsOffset2, properties);
				result = 0;
			}
			else if (num == 8)
			{
				Mesh mesh4 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material4 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds4 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs4 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset3 = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties2 = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				Graphics.DrawMeshInstancedIndirect(mesh4, submeshIndex4, material4, bounds4, bufferWithArgs4, argsOffset3, properties2, castShadows);
				result = 0;
			}
			else if (num == 9)
			{
				Mesh mesh5 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material5 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds5 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs5 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset4 = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties3 = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows2 = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 9);
				Graphics.DrawMeshInstancedIndirect(mesh5, submeshIndex5, material5, bounds5, bufferWithArgs5, argsOffset4, properties3, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 10)
			{
				Mesh mesh6 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material6 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds6 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs6 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset5 = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties4 = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows3 = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows2 = LuaDLL.luaL_checkboolean(L, 9);
				int layer = (int)LuaDLL.luaL_checknumber(L, 10);
				Graphics.DrawMeshInstancedIndirect(mesh6, submeshIndex6, material6, bounds6, bufferWithArgs6, argsOffset5, properties4, castShadows3, receiveShadows2, layer);
				result = 0;
			}
			else
			{
				if (num != 11)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedIndirect");
				}
				Mesh mesh7 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int submeshIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material material7 = (Material)ToLua.CheckObject<Material>(L, 3);
				Bounds bounds7 = ToLua.ToBounds(L, 4);
				ComputeBuffer bufferWithArgs7 = (ComputeBuffer)ToLua.CheckObject(L, 5, typeof(ComputeBuffer));
				int argsOffset6 = (int)LuaDLL.luaL_checknumber(L, 6);
				MaterialPropertyBlock properties5 = (MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(MaterialPropertyBlock));
				ShadowCastingMode castShadows4 = (ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(ShadowCastingMode));
				bool receiveShadows3 = LuaDLL.luaL_checkboolean(L, 9);
				int layer2 = (int)LuaDLL.luaL_checknumber(L, 10);
				Camera camera = (Camera)ToLua.CheckObject(L, 11, typeof(Camera));
				Graphics.DrawMeshInstancedIndirect(mesh7, submeshIndex7, material7, bounds7, bufferWithArgs7, argsOffset6, properties5, castShadows4, receiveShadows3, layer2, camera);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawTexture(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Rect screenRect = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Graphics.DrawTexture(screenRect, texture);
				result = 0;
			}
			else if (num == 3)
			{
				Rect screenRect2 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture2 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				Graphics.DrawTexture(screenRect2, texture2, material);
				result = 0;
			}
			else if (num == 4)
			{
				Rect screenRect3 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture3 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Material material2 = (Material)ToLua.CheckObject<Material>(L, 3);
				int pass = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawTexture(screenRect3, texture3, material2, pass);
				result = 0;
			}
			else if (num == 6)
			{
				Rect screenRect4 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture4 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 3);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.DrawTexture(screenRect4, texture4, leftBorder, rightBorder, topBorder, bottomBorder);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<Rect, int, int, int, int>(L, 3))
			{
				Rect screenRect5 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture5 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder2 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder2 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder2 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder2 = (int)LuaDLL.lua_tonumber(L, 7);
				Graphics.DrawTexture(screenRect5, texture5, sourceRect, leftBorder2, rightBorder2, topBorder2, bottomBorder2);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<int, int, int, int, Material>(L, 3))
			{
				Rect screenRect6 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture6 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder3 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder3 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder3 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder3 = (int)LuaDLL.lua_tonumber(L, 6);
				Material mat = (Material)ToLua.ToObject(L, 7);
				Graphics.DrawTexture(screenRect6, texture6, leftBorder3, rightBorder3, topBorder3, bottomBorder3, mat);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Rect, int, int, int, int, Color>(L, 3))
			{
				Rect screenRect7 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture7 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect2 = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder4 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder4 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder4 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder4 = (int)LuaDLL.lua_tonumber(L, 7);
				Color color = ToLua.ToColor(L, 8);
				Graphics.DrawTexture(screenRect7, texture7, sourceRect2, leftBorder4, rightBorder4, topBorder4, bottomBorder4, color);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<int, int, int, int, Material, int>(L, 3))
			{
				Rect screenRect8 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture8 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				int leftBorder5 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder5 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder5 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder5 = (int)LuaDLL.lua_tonumber(L, 6);
				Material mat2 = (Material)ToLua.ToObject(L, 7);
				int pass = (int)LuaDLL.lua_tonumber(L, 8);
				Graphics.DrawTexture(screenRect8, texture8, leftBorder5, rightBorder5, topBorder5, bottomBorder5, mat2, pass);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<Rect, int, int, int, int, Material>(L, 3))
			{
				Rect screenRect9 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture9 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect3 = StackTraits<Rect>.To.Invoke(L, 3);
				int leftBorder6 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder6 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder6 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder6 = (int)LuaDLL.lua_tonumber(L, 7);
				Material mat3 = (Material)ToLua.ToObject(L, 8);
				Graphics.DrawTexture(screenRect9, texture9, sourceRect3, leftBorder6, rightBorder6, topBorder6, bottomBorder6, mat3);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Color, Material>(L, 8))
			{
				Rect screenRect10 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture10 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect4 = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder7 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder7 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder7 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder7 = (int)LuaDLL.luaL_checknumber(L, 7);
				Color color2 = ToLua.ToColor(L, 8);
				Material mat4 = (Material)ToLua.ToObject(L, 9);
				Graphics.DrawTexture(screenRect10, texture10, sourceRect4, leftBorder7, rightBorder7, topBorder7, bottomBorder7, color2, mat4);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<Material, int>(L, 8))
			{
				Rect screenRect11 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture11 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect5 = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder8 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder8 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder8 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder8 = (int)LuaDLL.luaL_checknumber(L, 7);
				Material mat5 = (Material)ToLua.ToObject(L, 8);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 9);
				Graphics.DrawTexture(screenRect11, texture11, sourceRect5, leftBorder8, rightBorder8, topBorder8, bottomBorder8, mat5, pass2);
				result = 0;
			}
			else
			{
				if (num != 10)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawTexture");
				}
				Rect screenRect12 = StackTraits<Rect>.Check.Invoke(L, 1);
				Texture texture12 = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Rect sourceRect6 = StackTraits<Rect>.Check.Invoke(L, 3);
				int leftBorder9 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder9 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder9 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder9 = (int)LuaDLL.luaL_checknumber(L, 7);
				Color color3 = ToLua.ToColor(L, 8);
				Material mat6 = (Material)ToLua.CheckObject<Material>(L, 9);
				int pass3 = (int)LuaDLL.luaL_checknumber(L, 10);
				Graphics.DrawTexture(screenRect12, texture12, sourceRect6, leftBorder9, rightBorder9, topBorder9, bottomBorder9, color3, mat6, pass3);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteCommandBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommandBuffer buffer = (CommandBuffer)ToLua.CheckObject(L, 1, typeof(CommandBuffer));
			Graphics.ExecuteCommandBuffer(buffer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<Material>(L, 2))
			{
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat = (Material)ToLua.ToObject(L, 2);
				Graphics.Blit(source, mat);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<RenderTexture>(L, 2))
			{
				Texture source2 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.ToObject(L, 2);
				Graphics.Blit(source2, dest);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Material, int>(L, 2))
			{
				Texture source3 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat2 = (Material)ToLua.ToObject(L, 2);
				int pass = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.Blit(source3, mat2, pass);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<RenderTexture, Material>(L, 2))
			{
				Texture source4 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest2 = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat3 = (Material)ToLua.ToObject(L, 3);
				Graphics.Blit(source4, dest2, mat3);
				result = 0;
			}
			else
			{
				if (num != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.Blit");
				}
				Texture source5 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest3 = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				Material mat4 = (Material)ToLua.CheckObject<Material>(L, 3);
				int pass2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.Blit(source5, dest3, mat4, pass2);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlitMultiTap(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
			RenderTexture dest = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 3);
			Vector2[] offsets = ToLua.CheckParamsObject<Vector2>(L, 4, num - 3);
			Graphics.BlitMultiTap(source, dest, mat, offsets);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRandomWriteTarget(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<ComputeBuffer>(L, 2))
			{
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				ComputeBuffer uav = (ComputeBuffer)ToLua.ToObject(L, 2);
				Graphics.SetRandomWriteTarget(index, uav);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<RenderTexture>(L, 2))
			{
				int index2 = (int)LuaDLL.luaL_checknumber(L, 1);
				RenderTexture uav2 = (RenderTexture)ToLua.ToObject(L, 2);
				Graphics.SetRandomWriteTarget(index2, uav2);
				result = 0;
			}
			else
			{
				if (num != 3)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRandomWriteTarget");
				}
				int index3 = (int)LuaDLL.luaL_checknumber(L, 1);
				ComputeBuffer uav3 = (ComputeBuffer)ToLua.CheckObject(L, 2, typeof(ComputeBuffer));
				bool preserveCounterValue = LuaDLL.luaL_checkboolean(L, 3);
				Graphics.SetRandomWriteTarget(index3, uav3, preserveCounterValue);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRandomWriteTargets(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Graphics.ClearRandomWriteTargets();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderTarget(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes<RenderTargetSetup>(L, 1))
			{
				RenderTargetSetup setup = StackTraits<RenderTargetSetup>.To.Invoke(L, 1);
				Graphics.SetRenderTarget(setup);
				result = 0;
			}
			else if (num == 1 && TypeChecker.CheckTypes<RenderTexture>(L, 1))
			{
				RenderTexture rt = (RenderTexture)ToLua.ToObject(L, 1);
				Graphics.SetRenderTarget(rt);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer>(L, 1))
			{
				RenderBuffer colorBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				Graphics.SetRenderTarget(colorBuffer, depthBuffer);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<RenderBuffer[], RenderBuffer>(L, 1))
			{
				RenderBuffer[] colorBuffer2 = ToLua.ToStructArray<RenderBuffer>(L, 1);
				RenderBuffer depthBuffer2 = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				Graphics.SetRenderTarget(colorBuffer2, depthBuffer2);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<RenderTexture, int>(L, 1))
			{
				RenderTexture rt2 = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				Graphics.SetRenderTarget(rt2, mipLevel);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<RenderTexture, int, CubemapFace>(L, 1))
			{
				RenderTexture rt3 = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel2 = (int)LuaDLL.lua_tonumber(L, 2);
				CubemapFace face = (CubemapFace)ToLua.ToObject(L, 3);
				Graphics.SetRenderTarget(rt3, mipLevel2, face);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer, int>(L, 1))
			{
				RenderBuffer colorBuffer3 = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer3 = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				int mipLevel3 = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.SetRenderTarget(colorBuffer3, depthBuffer3, mipLevel3);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<RenderTexture, int, CubemapFace, int>(L, 1))
			{
				RenderTexture rt4 = (RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel4 = (int)LuaDLL.lua_tonumber(L, 2);
				CubemapFace face2 = (CubemapFace)ToLua.ToObject(L, 3);
				int depthSlice = (int)LuaDLL.lua_tonumber(L, 4);
				Graphics.SetRenderTarget(rt4, mipLevel4, face2, depthSlice);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<RenderBuffer, RenderBuffer, int, CubemapFace>(L, 1))
			{
				RenderBuffer colorBuffer4 = StackTraits<RenderBuffer>.To.Invoke(L, 1);
				RenderBuffer depthBuffer4 = StackTraits<RenderBuffer>.To.Invoke(L, 2);
				int mipLevel5 = (int)LuaDLL.lua_tonumber(L, 3);
				CubemapFace face3 = (CubemapFace)ToLua.ToObject(L, 4);
				Graphics.SetRenderTarget(colorBuffer4, depthBuffer4, mipLevel5, face3);
				result = 0;
			}
			else
			{
				if (num != 5)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRenderTarget");
				}
				RenderBuffer colorBuffer5 = StackTraits<RenderBuffer>.Check.Invoke(L, 1);
				RenderBuffer depthBuffer5 = StackTraits<RenderBuffer>.Check.Invoke(L, 2);
				int mipLevel6 = (int)LuaDLL.luaL_checknumber(L, 3);
				CubemapFace face4 = (CubemapFace)ToLua.CheckObject(L, 4, typeof(CubemapFace));
				int depthSlice2 = (int)LuaDLL.luaL_checknumber(L, 5);
				Graphics.SetRenderTarget(colorBuffer5, depthBuffer5, mipLevel6, face4, depthSlice2);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTexture(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 2);
				Graphics.CopyTexture(src, dst);
				result = 0;
			}
			else if (num == 4)
			{
				Texture src2 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				Texture dst2 = (Texture)ToLua.CheckObject<Texture>(L, 3);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.CopyTexture(src2, srcElement, dst2, dstElement);
				result = 0;
			}
			else if (num == 6)
			{
				Texture src3 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int srcMip = (int)LuaDLL.luaL_checknumber(L, 3);
				Texture dst3 = (Texture)ToLua.CheckObject<Texture>(L, 4);
				int dstElement2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int dstMip = (int)LuaDLL.luaL_checknumber(L, 6);
				Graphics.CopyTexture(src3, srcElement2, srcMip, dst3, dstElement2, dstMip);
				result = 0;
			}
			else
			{
				if (num != 12)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CopyTexture");
				}
				Texture src4 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int srcMip2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int srcX = (int)LuaDLL.luaL_checknumber(L, 4);
				int srcY = (int)LuaDLL.luaL_checknumber(L, 5);
				int srcWidth = (int)LuaDLL.luaL_checknumber(L, 6);
				int srcHeight = (int)LuaDLL.luaL_checknumber(L, 7);
				Texture dst4 = (Texture)ToLua.CheckObject<Texture>(L, 8);
				int dstElement3 = (int)LuaDLL.luaL_checknumber(L, 9);
				int dstMip2 = (int)LuaDLL.luaL_checknumber(L, 10);
				int dstX = (int)LuaDLL.luaL_checknumber(L, 11);
				int dstY = (int)LuaDLL.luaL_checknumber(L, 12);
				Graphics.CopyTexture(src4, srcElement3, srcMip2, srcX, srcY, srcWidth, srcHeight, dst4, dstElement3, dstMip2, dstX, dstY);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertTexture(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Texture src = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Texture dst = (Texture)ToLua.CheckObject<Texture>(L, 2);
				bool o = Graphics.ConvertTexture(src, dst);
				LuaDLL.lua_pushboolean(L, o);
				result = 1;
			}
			else
			{
				if (num != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.ConvertTexture");
				}
				Texture src2 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				Texture dst2 = (Texture)ToLua.CheckObject<Texture>(L, 3);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o2 = Graphics.ConvertTexture(src2, srcElement, dst2, dstElement);
				LuaDLL.lua_pushboolean(L, o2);
				result = 1;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshNow(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix = StackTraits<Matrix4x4>.Check.Invoke(L, 2);
				Graphics.DrawMeshNow(mesh, matrix);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Matrix4x4, int>(L, 2))
			{
				Mesh mesh2 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix2 = StackTraits<Matrix4x4>.To.Invoke(L, 2);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawMeshNow(mesh2, matrix2, submeshIndex);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Vector3, Quaternion>(L, 2))
			{
				Mesh mesh3 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				Graphics.DrawMeshNow(mesh3, position, rotation);
				result = 0;
			}
			else
			{
				if (num != 4)
				{
					return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshNow");
				}
				Mesh mesh4 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 position2 = ToLua.ToVector3(L, 2);
				Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawMeshNow(mesh4, position2, rotation2, submeshIndex2);
				result = 0;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue<RenderBuffer>(L, Graphics.activeColorBuffer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeDepthBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue<RenderBuffer>(L, Graphics.activeDepthBuffer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeTier(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, Graphics.activeTier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeTier(IntPtr L)
	{
		int result;
		try
		{
			GraphicsTier activeTier = (GraphicsTier)ToLua.CheckObject(L, 2, typeof(GraphicsTier));
			Graphics.activeTier = activeTier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
