/*
 * Registers TweenerCore<string, string, StringOptions> with Lua beneath Tweener, using the flat
 * name given to BeginClass, and adds only __tostring.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DG_Tweening_Core_TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<string, string, DG.Tweening.Plugins.Options.StringOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptions");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
