/*
 * Exposes the Bones2D Armature component to Lua scripts through the ToLua binding layer. Register
 * declares the Lua class, with MonoBehaviour as its base, and binds each Lua-visible name to a
 * static callback in this class. When Lua calls one of these callbacks, it passes a raw state
 * pointer. The callback reads its arguments from the Lua stack, calls the matching Armature
 * member, pushes any result and returns how many values it pushed. The overloaded Change*
 * callbacks pick a C# overload from the argument count and the types in slots 2 onward, trying
 * their branches in order. Register must run on a LuaState before any script can use these names,
 * and every callback turns a thrown exception into a Lua error instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Bones2D;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

/// <summary>
/// Holds only static members, so it keeps no per-instance state. Each callback works entirely on
/// the Lua stack it is handed.
/// </summary>
public class Bones2D_ArmatureWrap
{
	/// <summary>
	/// Attaches every function and property to the Armature type, so each RegFunction and RegVar
	/// call has to stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type makes the members bound for that base reachable
		// from Armature values in Lua as well.
		L.BeginClass(typeof(Bones2D.Armature), typeof(UnityEngine.MonoBehaviour));
		// RegFunction maps a Lua method name to a callback. A script calls it with colon syntax,
		// such as armature:SetToPose(), which puts the armature in stack slot 1.
		L.RegFunction("SetToPose", SetToPose);
        L.RegFunction("ResetSlotZOrder", ResetSlotZOrder);
        L.RegFunction("ForceSortAll", ForceSortAll);
        L.RegFunction("GetAttachmentByName", GetAttachmentByName);
        L.RegFunction("GetUIAttachmentByName", GetUIAttachmentByName);
        L.RegFunction("ChangeSpriteFrame", ChangeSpriteFrame);
        L.RegFunction("ChangeSpriteMesh", ChangeSpriteMesh);
        L.RegFunction("ChangeSpriteRenderer", ChangeSpriteRenderer);
        L.RegFunction("ChangeUIFrame", ChangeUIFrame);
        L.RegFunction("ChangeUIMesh", ChangeUIMesh);
        L.RegFunction("ChangeImage", ChangeImage);
        // __eq is the Lua equality metamethod, so a == b between two of these values runs
        // op_Equality below instead of comparing the userdata themselves.
        L.RegFunction("__eq", op_Equality);
		// __tostring routes tostring(armature), and therefore print(armature), through ToLua's
		// shared op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a Lua field name with a getter and a setter. Reading armature.sortType
		// calls get_sortType, and assigning to it calls set_sortType.
		L.RegVar("sortType", get_sortType, set_sortType);
		L.RegVar("zSpace", get_zSpace, set_zSpace);
		L.RegVar("poseData", get_poseData, set_poseData);
		L.RegVar("skins", get_skins, set_skins);
		L.RegVar("anims", get_anims, set_anims);
		L.RegVar("slots", get_slots, set_slots);
		L.RegVar("bones", get_bones, set_bones);
		L.RegVar("attachments", get_attachments, set_attachments);
		L.RegVar("uiAttachments", get_uiAttachments, set_uiAttachments);
		L.RegVar("textureFrames", get_textureFrames, set_textureFrames);
		L.RegVar("sonArmatures", get_sonArmatures, set_sonArmatures);
		L.RegVar("parentArmature", get_parentArmature, set_parentArmature);
		L.RegVar("color", get_color, set_color);
		L.RegVar("animIndex", get_animIndex, set_animIndex);
		L.RegVar("skinIndex", get_skinIndex, set_skinIndex);
		L.RegVar("skinName", get_skinName, set_skinName);
		// No setter is registered for animator, so Lua gets only a read callback for it. The same
		// holds for sortedSlots, isUGUI and sortingGroup below.
		L.RegVar("animator", get_animator, null);
		L.RegVar("preMultiplyAlpha", get_preMultiplyAlpha, set_preMultiplyAlpha);
		L.RegVar("sortingLayerName", get_sortingLayerName, set_sortingLayerName);
		L.RegVar("sortingOrder", get_sortingOrder, set_sortingOrder);
		L.RegVar("flipX", get_flipX, set_flipX);
		L.RegVar("flipY", get_flipY, set_flipY);
		L.RegVar("sortedSlots", get_sortedSlots, null);
		L.RegVar("isUGUI", get_isUGUI, null);
		L.RegVar("sortingGroup", get_sortingGroup, null);
		// Closes the class definition that BeginClass opened.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua calls through the LuaCSFunction
	/// delegate type. Ahead-of-time platforms such as IL2CPP need this attribute to make that call
	/// possible.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToPose(IntPtr L)
	{
        // The try covers the whole body, so a failed argument check or an exception from Armature
        // itself ends up in the catch and never unwinds through native Lua frames.
        try
        {
            // Requires exactly one stack value, the armature. Colon syntax passes it, so gettop is
            // 1. Dot syntax with no arguments passes nothing and fails this check.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that slot 1 holds an Armature and raises a Lua error otherwise,
            // so obj has the right type before the call.
            Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
            obj.SetToPose();
            // Returns 0 because nothing was pushed, so Lua sees no return values.
            return 0;
        }
        catch (Exception e)
        {
            // Reports the caught exception to Lua as an error, so a script can trap it with pcall
            // like any other Lua error.
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Has the same one-argument, no-result shape as SetToPose: the armature is the only stack
	/// value and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetSlotZOrder(IntPtr L)
	{
        try
        {
            // Any extra argument makes the count differ from 1, and the call fails before
            // ResetSlotZOrder runs.
            ToLua.CheckArgsCount(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
            obj.ResetSlotZOrder();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Follows the same pattern as the two callbacks above, here forwarding to ForceSortAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceSortAll(IntPtr L)
	{
        try
        {
            // Exactly one value is allowed, so ForceSortAll takes no options from Lua.
            ToLua.CheckArgsCount(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
            obj.ForceSortAll();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Takes the armature and a name and returns one Renderer. armature:GetAttachmentByName("arm")
	/// leaves 2 values on the stack, which is the exact count that CheckArgsCount requires.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttachmentByName(IntPtr L)
	{
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
            // Reads the lookup name from slot 2 with a checked call, so a value of the wrong type
            // fails here before Armature is touched.
            string arg0 = ToLua.CheckString(L, 2);
            UnityEngine.Renderer o = obj.GetAttachmentByName(arg0);
            // Pushes the renderer. Returning 1 tells Lua that one result is on top of the stack.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Mirrors GetAttachmentByName for UGUI attachments and hands back a MaskableGraphic instead of
	/// a Renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUIAttachmentByName(IntPtr L)
	{
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // The result type differs from the sprite lookup, so Lua code must use the graphic's
            // members on it, not a Renderer's.
            UnityEngine.UI.MaskableGraphic o = obj.GetUIAttachmentByName(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Chooses among seven ChangeSpriteFrame overloads. It counts the stack values, self included,
	/// and then tests the types of slot 2 onward with TypeChecker.CheckTypes. The first branch
	/// whose count and types both match calls its overload. If no branch matches, the call ends in
	/// an invalid-arguments Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSpriteFrame(IntPtr L)
	{
        try
        {
            // The count includes the armature in slot 1. For example,
            // armature:ChangeSpriteFrame("head", tex) gives 3 and is matched against the
            // two-argument overloads.
            int count = LuaDLL.lua_gettop(L);

            // CheckTypes starts at slot 2, so only the arguments after self are type-tested.
            // Branch order settles ties: if a call's values fit two type lists with the same
            // count, the earlier branch wins.
            if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture>(L, 2))
            {
                // Slot 1 is checked separately here because CheckTypes never looked at it.
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                // ToString and ToObject read without further checks because CheckTypes has already
                // approved these slots. The casts rely on that.
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeSpriteFrame(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<Bones2D.SpriteFrame, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteFrame arg0 = (Bones2D.SpriteFrame)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeSpriteFrame(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                string arg1 = ToLua.ToString(L, 3);
                obj.ChangeSpriteFrame(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Bones2D.SpriteFrame, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteFrame arg0 = (Bones2D.SpriteFrame)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteFrame(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteFrame(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material, System.Boolean>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                // lua_toboolean reads slot 5 by Lua truthiness, which gives false only for false
                // and nil.
                bool arg3 = LuaDLL.lua_toboolean(L, 5);
                obj.ChangeSpriteFrame(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<Bones2D.SpriteFrame, UnityEngine.Texture, UnityEngine.Material, System.Boolean>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteFrame arg0 = (Bones2D.SpriteFrame)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                bool arg3 = LuaDLL.lua_toboolean(L, 5);
                obj.ChangeSpriteFrame(arg0, arg1, arg2, arg3);
                return 0;
            }
            // Runs when the count or the types fit none of the branches. For example, a call with
            // only a name gives a count of 2, and a call with five arguments gives 6. luaL_throw
            // raises a Lua error that names the method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeSpriteFrame");
        }
        catch (Exception e)
        {
            // Also catches exceptions thrown inside the chosen ChangeSpriteFrame overload, not
            // only argument problems.
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Uses the same dispatch as ChangeSpriteFrame with SpriteMesh in place of SpriteFrame. It has
	/// the same seven shapes in the same order, and each one calls the matching ChangeSpriteMesh
	/// overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSpriteMesh(IntPtr L)
	{
        try
        {
            // Counts self too, so armature:ChangeSpriteMesh("body", tex, mat) gives 4.
            int count = LuaDLL.lua_gettop(L);

            // The name-plus-texture form is tested first among the three-value shapes, so a value
            // that also fits the SpriteMesh form still comes here.
            if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeSpriteMesh(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<Bones2D.SpriteMesh, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteMesh arg0 = (Bones2D.SpriteMesh)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeSpriteMesh(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                string arg1 = ToLua.ToString(L, 3);
                obj.ChangeSpriteMesh(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Bones2D.SpriteMesh, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteMesh arg0 = (Bones2D.SpriteMesh)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteMesh(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteMesh(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material, System.Boolean>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                // The boolean comes from lua_toboolean, which follows Lua truthiness.
                bool arg3 = LuaDLL.lua_toboolean(L, 5);
                obj.ChangeSpriteMesh(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<Bones2D.SpriteMesh, UnityEngine.Texture, UnityEngine.Material, System.Boolean>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.SpriteMesh arg0 = (Bones2D.SpriteMesh)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                bool arg3 = LuaDLL.lua_toboolean(L, 5);
                obj.ChangeSpriteMesh(arg0, arg1, arg2, arg3);
                return 0;
            }
            // Any other count, or types that match no branch, end here with an error that names
            // ChangeSpriteMesh.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeSpriteMesh");
        }
        catch (Exception e)
        {
            // Errors raised inside the selected overload also surface to Lua through this catch.
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Chooses among six ChangeSpriteRenderer overloads. Three take two arguments: a name with a
	/// Sprite, a name with a Texture2D, or a SpriteRenderer with a Sprite. The other three add a
	/// Material in slot 4. No form takes a string as its second argument or a boolean, so a count
	/// of 5 always ends in the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSpriteRenderer(IntPtr L)
	{
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Sprite and Texture2D are separate Unity types, so for a name in slot 2 the type in
            // slot 3 decides between the first two branches.
            if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Sprite>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                obj.ChangeSpriteRenderer(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture2D>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)ToLua.ToObject(L, 3);
                obj.ChangeSpriteRenderer(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.SpriteRenderer, UnityEngine.Sprite>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                UnityEngine.SpriteRenderer arg0 = (UnityEngine.SpriteRenderer)ToLua.ToObject(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                obj.ChangeSpriteRenderer(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.SpriteRenderer, UnityEngine.Sprite, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                UnityEngine.SpriteRenderer arg0 = (UnityEngine.SpriteRenderer)ToLua.ToObject(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteRenderer(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture2D, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteRenderer(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Sprite, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeSpriteRenderer(arg0, arg1, arg2);
                return 0;
            }
            // No shape matched, so Lua receives an error that names ChangeSpriteRenderer.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeSpriteRenderer");
        }
        catch (Exception e)
        {
            // Exceptions from the chosen overload become Lua errors here.
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Chooses among five ChangeUIFrame overloads for UGUI frames. They are a UIFrame or a name
	/// with a Texture, a name with a second string, and a name or a UIFrame with a Texture and a
	/// Material. There is no boolean form, so five values always end in the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeUIFrame(IntPtr L)
	{
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The UIFrame form is tested before the name form, the reverse of ChangeSpriteFrame,
            // so a value accepted by both checks goes to the UIFrame overload.
            if (count == 3 && TypeChecker.CheckTypes<Bones2D.UIFrame, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.UIFrame arg0 = (Bones2D.UIFrame)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeUIFrame(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeUIFrame(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                string arg1 = ToLua.ToString(L, 3);
                obj.ChangeUIFrame(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeUIFrame(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Bones2D.UIFrame, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.UIFrame arg0 = (Bones2D.UIFrame)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeUIFrame(arg0, arg1, arg2);
                return 0;
            }
            // A count other than 3 or 4, or types that match nothing, end here.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeUIFrame");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// Uses the same five shapes as ChangeUIFrame, with UIMesh in place of UIFrame, in the same
	/// order and with the same error for anything else.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeUIMesh(IntPtr L)
	{
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The UIMesh object form is tested first among the three-value shapes.
            if (count == 3 && TypeChecker.CheckTypes<Bones2D.UIMesh, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.UIMesh arg0 = (Bones2D.UIMesh)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeUIMesh(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                obj.ChangeUIMesh(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                string arg1 = ToLua.ToString(L, 3);
                obj.ChangeUIMesh(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeUIMesh(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Bones2D.UIMesh, UnityEngine.Texture, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                Bones2D.UIMesh arg0 = (Bones2D.UIMesh)ToLua.ToObject(L, 2);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeUIMesh(arg0, arg1, arg2);
                return 0;
            }
            // Unmatched calls raise an error that names ChangeUIMesh.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeUIMesh");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}
	
	/// <summary>
	/// The UGUI counterpart of ChangeSpriteRenderer. It takes an Image component or a name, with a
	/// Sprite or a Texture2D, optionally followed by a Material. It has the same six shapes in the
	/// same order and no boolean form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeImage(IntPtr L)
	{
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // For a name, a Sprite in slot 3 selects this branch and a Texture2D selects the next
            // one.
            if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Sprite>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                obj.ChangeImage(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Texture2D>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)ToLua.ToObject(L, 3);
                obj.ChangeImage(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.UI.Image, UnityEngine.Sprite>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.ToObject(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                obj.ChangeImage(arg0, arg1);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.UI.Image, UnityEngine.Sprite, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.ToObject(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeImage(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Texture2D, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeImage(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Sprite, UnityEngine.Material>(L, 2))
            {
                Bones2D.Armature obj = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.ToObject(L, 3);
                UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
                obj.ChangeImage(arg0, arg1, arg2);
                return 0;
            }
            // Everything else raises an error that names ChangeImage.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Bones2D.Armature.ChangeImage");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are cast to UnityEngine.Object, so the comparison
	/// uses Unity's == operator, which also treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
        try
        {
            // Lua hands both operands of a == b to the metamethod, so exactly two values are
            // required.
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check. If either slot holds something other than a Unity
            // object, the cast throws InvalidCastException and the catch turns it into a Lua
            // error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            // The result goes back as a single Lua boolean.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}

    /// <summary>
    /// Every get_ callback below works the same way. Slot 1 is the armature, read with the
    /// unchecked ToObject and cast. The member's value is pushed, and 1 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortType(IntPtr L)
    {
        // Declared before the try, so the catch can still see whatever was read from slot 1,
        // including null.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // A value of the wrong type in slot 1 makes this cast throw. A null leaves obj null,
            // so reading the member throws next. Either way the catch reports it.
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.Armature.SortType ret = obj.sortType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            // Hands toluaL_exception both the value read from slot 1 and a message naming
            // sortType, so the error shows which field access failed.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortType on a nil value");
        }
    }

    /// <summary>
    /// zSpace is a float and reaches Lua as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_zSpace(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            float ret = obj.zSpace;
            // Widening float to the double that lua_pushnumber takes is exact, so Lua sees the
            // same value.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index zSpace on a nil value");
        }
    }

    /// <summary>
    /// poseData is an object type, so it goes through the general ToLua.Push instead of a primitive
    /// lua_push call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_poseData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.PoseData ret = obj.poseData;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index poseData on a nil value");
        }
    }

    /// <summary>
    /// The skins array reaches Lua as one return value, not as separate values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skins(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            string[] ret = obj.skins;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skins on a nil value");
        }
    }

    /// <summary>
    /// The same as get_skins, for the anims name array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_anims(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            string[] ret = obj.anims;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index anims on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Slot array held in slots as a single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_slots(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.Slot[] ret = obj.slots;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index slots on a nil value");
        }
    }

    /// <summary>
    /// bones holds Transform objects, pushed to Lua as one array value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bones(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.Transform[] ret = obj.bones;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bones on a nil value");
        }
    }

    /// <summary>
    /// The Renderer array behind attachments. GetAttachmentByName looks up one of these by name
    /// instead of returning the whole set.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_attachments(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.Renderer[] ret = obj.attachments;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachments on a nil value");
        }
    }

    /// <summary>
    /// The MaskableGraphic array behind uiAttachments, the UGUI counterpart of attachments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiAttachments(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.UI.MaskableGraphic[] ret = obj.uiAttachments;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiAttachments on a nil value");
        }
    }

    /// <summary>
    /// Pushes the TextureFrames object as one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_textureFrames(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.TextureFrames ret = obj.textureFrames;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFrames on a nil value");
        }
    }

    /// <summary>
    /// Returns the array of son armatures. Each entry is itself an Armature that these same
    /// callbacks can operate on.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sonArmatures(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.Armature[] ret = obj.sonArmatures;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sonArmatures on a nil value");
        }
    }

    /// <summary>
    /// Returns the parent Armature as a single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_parentArmature(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            Bones2D.Armature ret = obj.parentArmature;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentArmature on a nil value");
        }
    }

    /// <summary>
    /// color is a UnityEngine.Color struct. set_color reads it back with ToColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_color(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.Color ret = obj.color;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
        }
    }

    /// <summary>
    /// animIndex is held as a float, so a fractional value such as 1.5 reaches Lua unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_animIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            float ret = obj.animIndex;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index animIndex on a nil value");
        }
    }

    /// <summary>
    /// skinIndex is an int and goes out through lua_pushinteger, unlike the float animIndex.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skinIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            int ret = obj.skinIndex;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinIndex on a nil value");
        }
    }

    /// <summary>
    /// skinName is returned as a Lua string through lua_pushstring.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skinName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            string ret = obj.skinName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinName on a nil value");
        }
    }

    /// <summary>
    /// Read-only from Lua, since Register binds no setter for animator.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_animator(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.Animator ret = obj.animator;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index animator on a nil value");
        }
    }

    /// <summary>
    /// preMultiplyAlpha goes to Lua as a boolean. set_preMultiplyAlpha later requires a real
    /// boolean when assigning it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_preMultiplyAlpha(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            bool ret = obj.preMultiplyAlpha;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preMultiplyAlpha on a nil value");
        }
    }

    /// <summary>
    /// The sorting layer name is returned as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortingLayerName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            string ret = obj.sortingLayerName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerName on a nil value");
        }
    }

    /// <summary>
    /// sortingOrder is an int, pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortingOrder(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            int ret = obj.sortingOrder;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
        }
    }

    /// <summary>
    /// flipX is pushed as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_flipX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            bool ret = obj.flipX;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index flipX on a nil value");
        }
    }

    /// <summary>
    /// flipY is pushed as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_flipY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            bool ret = obj.flipY;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index flipY on a nil value");
        }
    }

    /// <summary>
    /// Hands the List&lt;Slot&gt; object to Lua as one value. Register binds no setter for
    /// sortedSlots.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortedSlots(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            System.Collections.Generic.List<Bones2D.Slot> ret = obj.sortedSlots;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortedSlots on a nil value");
        }
    }

    /// <summary>
    /// isUGUI is a read-only flag from Lua's side, pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isUGUI(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            bool ret = obj.isUGUI;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUGUI on a nil value");
        }
    }

    /// <summary>
    /// sortingGroup is read-only here, and the SortingGroup is pushed with PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortingGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            UnityEngine.Rendering.SortingGroup ret = obj.sortingGroup;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingGroup on a nil value");
        }
    }

    /// <summary>
    /// Every set_ callback below works the same way. Slot 1 is the armature and slot 2 the assigned
    /// value. The value is read with a checked or converting call and assigned, and 0 is returned
    /// because nothing is pushed. The catch mirrors the getters' catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sortType(IntPtr L)
    {
        object o = null;

        try
        {
            // For armature.sortType = v, Lua passes the armature in slot 1 and v in slot 2.
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // The non-generic CheckObject takes the enum Type explicitly and returns object, so
            // its result is cast back to SortType.
            Bones2D.Armature.SortType arg0 = (Bones2D.Armature.SortType)ToLua.CheckObject(L, 2, typeof(Bones2D.Armature.SortType));
            obj.sortType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_zSpace(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // luaL_checknumber raises a Lua error for anything that is not a number or a numeric
            // string. The double is then narrowed to float, which can round: 0.1 becomes the
            // nearest float.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.zSpace = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index zSpace on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_poseData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // CheckObject<PoseData> raises a Lua error when slot 2 holds some other type, so
            // poseData is not assigned.
            Bones2D.PoseData arg0 = (Bones2D.PoseData)ToLua.CheckObject<Bones2D.PoseData>(L, 2);
            obj.poseData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index poseData on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skins(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // CheckStringArray converts slot 2 into a string[] or raises an error. The field is
            // then replaced by that array.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.skins = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skins on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_anims(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // anims is replaced the same way, from a value that CheckStringArray can convert.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.anims = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index anims on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_slots(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // CheckObjectArray<Slot> builds a Slot[] from slot 2 or fails before slots changes.
            Bones2D.Slot[] arg0 = ToLua.CheckObjectArray<Bones2D.Slot>(L, 2);
            obj.slots = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index slots on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bones(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // The bones array is replaced by a Transform[] built with a type check.
            UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
            obj.bones = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bones on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_attachments(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Builds a Renderer[] from slot 2 before assigning attachments, so a wrong element
            // type stops the assignment.
            UnityEngine.Renderer[] arg0 = ToLua.CheckObjectArray<UnityEngine.Renderer>(L, 2);
            obj.attachments = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachments on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiAttachments(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // The MaskableGraphic[] for uiAttachments is built and checked the same way.
            UnityEngine.UI.MaskableGraphic[] arg0 = ToLua.CheckObjectArray<UnityEngine.UI.MaskableGraphic>(L, 2);
            obj.uiAttachments = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiAttachments on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_textureFrames(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // A type-checked read of a TextureFrames object from slot 2.
            Bones2D.TextureFrames arg0 = (Bones2D.TextureFrames)ToLua.CheckObject<Bones2D.TextureFrames>(L, 2);
            obj.textureFrames = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFrames on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sonArmatures(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Builds an Armature[] with a type check before replacing sonArmatures.
            Bones2D.Armature[] arg0 = ToLua.CheckObjectArray<Bones2D.Armature>(L, 2);
            obj.sonArmatures = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sonArmatures on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_parentArmature(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // CheckObject<Armature> type-checks the new parent before it is assigned.
            Bones2D.Armature arg0 = (Bones2D.Armature)ToLua.CheckObject<Bones2D.Armature>(L, 2);
            obj.parentArmature = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentArmature on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_color(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // ToColor reads slot 2 as a UnityEngine.Color, the counterpart of the push in
            // get_color.
            UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
            obj.color = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_animIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Kept as a float, so 2.5 stays 2.5, unlike skinIndex, which truncates.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.animIndex = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index animIndex on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skinIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // The cast to int truncates toward zero: 2.9 becomes 2 and -1.5 becomes -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.skinIndex = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinIndex on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skinName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // CheckString reads the new skin name from slot 2 and raises an error for an
            // unsuitable value.
            string arg0 = ToLua.CheckString(L, 2);
            obj.skinName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinName on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_preMultiplyAlpha(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // luaL_checkboolean requires a real boolean in slot 2, which is stricter than the
            // lua_toboolean calls in the Change* dispatchers.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.preMultiplyAlpha = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preMultiplyAlpha on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sortingLayerName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // The sorting layer name is read with a checked string call before it is assigned.
            string arg0 = ToLua.CheckString(L, 2);
            obj.sortingLayerName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerName on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sortingOrder(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Truncated to int like skinIndex, so 3.7 becomes 3 and -0.5 becomes 0.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.sortingOrder = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_flipX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Requires a real boolean, as set_preMultiplyAlpha does.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.flipX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index flipX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_flipY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Bones2D.Armature obj = (Bones2D.Armature)o;
            // Same boolean check as flipX, applied to the vertical flip.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.flipY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index flipY on a nil value");
        }
    }
}
