/// <summary>
/// Exposes Spine.Skeleton to Lua: Register binds each Lua-visible name to a static callback, and
/// every callback reads its arguments from the Lua stack, calls the matching Skeleton member and
/// pushes any results back. Slot 1 always holds the skeleton, which is what a Lua colon call such
/// as skel:Update(dt) passes, and the remaining arguments follow from slot 2. Each callback returns
/// how many values it pushed, and a callback with nothing to return returns 0. Any .NET exception
/// is caught inside the callback and passed to LuaDLL.toluaL_exception, whose result becomes the
/// return value, so exceptions do not propagate out of the callbacks. The callbacks keep no state
/// of their own, and the only shared data is the skeleton object that Lua hands in.
/// </summary>
public class Spine_SkeletonWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call between BeginClass and EndClass attaches to this
		// class, so a new binding must be added before the EndClass call. System.Object is given
		// as the base type.
		L.BeginClass(typeof(Spine.Skeleton), typeof(System.Object), null);
		// Passing null as the setter registers no assignment handler, so Data and the other
		// entries registered this way are readable but not writable from Lua.
		L.RegVar("Data", get_Data, null);
		L.RegVar("Bones", get_Bones, null);
		L.RegVar("UpdateCacheList", get_UpdateCacheList, null);
		L.RegVar("Slots", get_Slots, null);
		L.RegVar("DrawOrder", get_DrawOrder, null);
		L.RegVar("IkConstraints", get_IkConstraints, null);
		L.RegVar("PathConstraints", get_PathConstraints, null);
		L.RegVar("TransformConstraints", get_TransformConstraints, null);
		// Skin, the four colour channels, Time, X, Y and the two flip flags get both a getter and
		// a setter, so Lua can read and assign them.
		L.RegVar("Skin", get_Skin, set_Skin);
		L.RegVar("R", get_R, set_R);
		L.RegVar("G", get_G, set_G);
		L.RegVar("B", get_B, set_B);
		L.RegVar("A", get_A, set_A);
		L.RegVar("Time", get_Time, set_Time);
		L.RegVar("X", get_X, set_X);
		L.RegVar("Y", get_Y, set_Y);
		L.RegVar("FlipX", get_FlipX, set_FlipX);
		L.RegVar("FlipY", get_FlipY, set_FlipY);
		L.RegVar("RootBone", get_RootBone, null);
		// Methods are registered under the same names Lua code calls. Each name maps to one static
		// callback, which does its own overload dispatch where the C# method has several
		// overloads.
		L.RegFunction("UpdateCache", UpdateCache);
		L.RegFunction("UpdateWorldTransform", UpdateWorldTransform);
		L.RegFunction("SetToSetupPose", SetToSetupPose);
		L.RegFunction("SetBonesToSetupPose", SetBonesToSetupPose);
		L.RegFunction("SetSlotsToSetupPose", SetSlotsToSetupPose);
		L.RegFunction("FindBone", FindBone);
		L.RegFunction("FindBoneIndex", FindBoneIndex);
		L.RegFunction("FindSlot", FindSlot);
		L.RegFunction("FindSlotIndex", FindSlotIndex);
		L.RegFunction("SetSkin", SetSkin);
		L.RegFunction("GetAttachment", GetAttachment);
		L.RegFunction("SetAttachment", SetAttachment);
		L.RegFunction("FindIkConstraint", FindIkConstraint);
		L.RegFunction("FindTransformConstraint", FindTransformConstraint);
		L.RegFunction("FindPathConstraint", FindPathConstraint);
		L.RegFunction("Update", Update);
		L.RegFunction("GetBounds", GetBounds);
		// Lua constructs a skeleton with Skeleton.New(skeletonData), which this entry maps to the
		// constructor callback.
		L.RegFunction("New", _CreateSpine_Skeleton);
		// The __tostring metamethod uses the shared ToLua.op_ToString handler instead of a
		// callback defined in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction target, so native Lua can call it
	/// under ahead-of-time compilation. The same attribute is on every callback below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSpine_Skeleton(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. Only the one-argument form, a
			// single SkeletonData, is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject validates that slot 1 holds a SkeletonData before the cast.
				Spine.SkeletonData arg0 = (Spine.SkeletonData)LuaInterface.ToLua.CheckObject<Spine.SkeletonData>(L, 1);
				// The new skeleton is pushed as the single result, so return 1 matches exactly one
				// push.
				Spine.Skeleton obj = new Spine.Skeleton(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other argument count, for example New() with no arguments, reaches luaL_throw
			// with this message.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Skeleton.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateCache(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly one stack value, the skeleton, so passing extra
			// arguments fails before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			obj.UpdateCache();
			// Nothing was pushed, so Lua receives no return values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateWorldTransform(System.IntPtr L)
	{
		try
		{
			// Same shape as UpdateCache: a one-argument check, a typed fetch of the skeleton, a
			// call, and no results.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			obj.UpdateWorldTransform();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetToSetupPose(System.IntPtr L)
	{
		try
		{
			// SetToSetupPose, SetBonesToSetupPose and SetSlotsToSetupPose share this pattern and
			// differ only in the Skeleton method they forward to.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			obj.SetToSetupPose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetBonesToSetupPose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			obj.SetBonesToSetupPose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSlotsToSetupPose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			obj.SetSlotsToSetupPose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindBone(System.IntPtr L)
	{
		try
		{
			// The lookup takes two values: the skeleton and a name. CheckString rejects slot 2
			// when it is not a string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Spine.Bone o = obj.FindBone(arg0);
			// Whatever FindBone returns is pushed unchanged as the single result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindBoneIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The index is pushed as a Lua integer, not as an object.
			int o = obj.FindBoneIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindSlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The slot lookup mirrors FindBone. It forwards the string to FindSlot and pushes the
			// returned object.
			Spine.Slot o = obj.FindSlot(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindSlotIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The index form mirrors FindBoneIndex and pushes an integer result.
			int o = obj.FindSlotIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSkin(System.IntPtr L)
	{
		try
		{
			// SetSkin has two C# overloads, and Lua cannot pick one statically, so the callback
			// dispatches on the runtime type in slot 2. A Skin object is tested first. Only if
			// that fails is a string tested, so skel:SetSkin(skinObj) and skel:SetSkin("name")
			// take different branches.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Spine.Skin>(L, 2))
			{
				Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// ToObject is used without a further check because CheckTypes has already
				// confirmed that slot 2 holds a Skin.
				Spine.Skin arg0 = (Spine.Skin)LuaInterface.ToLua.ToObject(L, 2);
				obj.SetSkin(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// This branch passes the name string to the string overload of SetSkin.
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.SetSkin(arg0);
				return 0;
			}

			// Any other combination, such as a number in slot 2 or a third argument, falls through
			// to this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Skeleton.SetSkin");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttachment(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes<int, string> tests slots 2 and 3 together. A number in slot 2 selects the
			// int overload, so skel:GetAttachment(0, "head") takes this branch, while
			// skel:GetAttachment("torso", "head") fails here and is matched by the string, string
			// test below.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<int, string>(L, 2))
			{
				Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// lua_tonumber yields a double, and the cast to int truncates any fraction, so 2.7
				// would become 2.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Spine.Attachment o = obj.GetAttachment(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// This branch is reached only when the int test failed, so both slots 2 and 3 must be
			// strings.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 2))
			{
				Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Spine.Attachment o = obj.GetAttachment(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}

			// Any other count or argument types end here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Skeleton.GetAttachment");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAttachment(System.IntPtr L)
	{
		try
		{
			// Only the string, string form is bound. Both values are checked as strings and
			// forwarded to SetAttachment in order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.SetAttachment(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindIkConstraint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// This lookup and the two constraint lookups that follow share the FindBone pattern: a
			// string name in, and the returned object pushed.
			Spine.IkConstraint o = obj.FindIkConstraint(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindTransformConstraint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The transform-constraint lookup follows the same pattern, forwarding the name to
			// FindTransformConstraint.
			Spine.TransformConstraint o = obj.FindTransformConstraint(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindPathConstraint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The path-constraint lookup follows the same pattern, forwarding the name to
			// FindPathConstraint.
			Spine.PathConstraint o = obj.FindPathConstraint(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			// luaL_checknumber rejects non-numeric values. The double it returns is narrowed to
			// float, which loses precision beyond float range.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBounds(System.IntPtr L)
	{
		try
		{
			// Lua cannot pass out parameters, so the caller supplies six values. Slots 2 to 5 are
			// counted but never read, and only slot 1 (the skeleton) and slot 6 (the array) are
			// used. A call looks like skel:GetBounds(0, 0, 0, 0, arr).
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			Spine.Skeleton obj = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 1);
			float arg0;
			float arg1;
			float arg2;
			float arg3;
			// CheckNumberArray converts slot 6 into a float[]. It is passed by ref, so GetBounds
			// may replace it, and the array pushed back is whatever arg4 refers to after the call.
			float[] arg4 = LuaInterface.ToLua.CheckNumberArray<float>(L, 6);
			obj.GetBounds(out arg0, out arg1, out arg2, out arg3, ref arg4);
			// The four out values are pushed in parameter order, followed by the array. That makes
			// five pushes, which matches return 5.
			LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg3);
			// The cast to System.Array selects the array overload of ToLua.Push.
			LuaInterface.ToLua.Push(L, (System.Array)arg4);
			return 5;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Data(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception together
		// with the message.
		object o = null;

		try
		{
			// Unlike the method callbacks, the getters read slot 1 with ToObject and a plain cast,
			// with no CheckObject. A null skeleton passes the cast and then throws on member
			// access, and a value of another type throws at the cast. Both exceptions are caught
			// below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			Spine.SkeletonData ret = obj.Data;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Bones(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The Bones list is pushed as an object, so Lua receives the ExposedList value itself
			// rather than a Lua table.
			Spine.ExposedList<Spine.Bone> ret = obj.Bones;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Bones on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpdateCacheList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The UpdateCacheList getter follows the same pattern as Bones and pushes the list as
			// an object.
			Spine.ExposedList<Spine.IUpdatable> ret = obj.UpdateCacheList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateCacheList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Slots(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Slots and DrawOrder are both typed as lists of Slot, and each is read from its own
			// property.
			Spine.ExposedList<Spine.Slot> ret = obj.Slots;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Slots on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DrawOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			Spine.ExposedList<Spine.Slot> ret = obj.DrawOrder;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DrawOrder on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IkConstraints(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The constraint list getters for IK, path and transform constraints follow the same
			// pattern of pushing the list object.
			Spine.ExposedList<Spine.IkConstraint> ret = obj.IkConstraints;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IkConstraints on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PathConstraints(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			Spine.ExposedList<Spine.PathConstraint> ret = obj.PathConstraints;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathConstraints on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransformConstraints(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			Spine.ExposedList<Spine.TransformConstraint> ret = obj.TransformConstraints;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransformConstraints on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Skin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The current Skin is pushed through PushObject like any other reference value.
			Spine.Skin ret = obj.Skin;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Skin on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_R(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.R;
			// The float is widened to a double by lua_pushnumber, so Lua receives the exact float
			// value.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_G(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.G;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_B(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.B;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_A(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.A;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Time, X and Y are read as float and pushed as Lua numbers, just like the colour
			// channels.
			float ret = obj.Time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_X(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.X;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index X on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Y(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.Y;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Y on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FlipX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Flip flags are pushed with lua_pushboolean, so Lua receives true or false rather
			// than a number.
			bool ret = obj.FlipX;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FlipY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			bool ret = obj.FlipY;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipY on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RootBone(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// RootBone is read-only from Lua, because Register passed no setter for it.
			Spine.Bone ret = obj.RootBone;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RootBone on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Skin(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters find the target skeleton in slot 1 and the assigned value in slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// CheckObject<Skin> validates slot 2, so assigning a value of another type throws and
			// is reported through the catch.
			Spine.Skin arg0 = (Spine.Skin)LuaInterface.ToLua.CheckObject<Spine.Skin>(L, 2);
			obj.Skin = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The setter reuses the same "index ... on a nil value" message as the getter when
			// reporting a failure.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Skin on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_R(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The Lua number is narrowed to float before assignment, so an assigned value may read
			// back slightly different, for example 0.1 returns as the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.R = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_G(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.G = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_B(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.B = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_A(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.A = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Time is assigned through the same float narrowing as the colour setters.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Time = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_X(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// X and Y follow the same pattern as the colour setters: check that slot 2 is a
			// number, narrow it to float, then assign.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.X = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index X on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Y(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Y = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Y on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FlipX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// luaL_checkboolean requires slot 2 to hold a boolean before FlipX is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.FlipX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FlipY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// FlipY uses the same boolean check as FlipX before assigning.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.FlipY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipY on a nil value");
		}
	}
}
