/*
 * Registers the path tweener type TweenerCore<Vector3, Path, PathOptions> with Lua beneath
 * Tweener, under the long flat name given to BeginClass, and exposes only string conversion.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_Core_TweenerCore_UnityEngine_Vector3_DG_Tweening_Plugins_Core_PathCore_Path_DG_Tweening_Plugins_Options_PathOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_UnityEngine_Vector3_DG_Tweening_Plugins_Core_PathCore_Path_DG_Tweening_Plugins_Options_PathOptions");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
