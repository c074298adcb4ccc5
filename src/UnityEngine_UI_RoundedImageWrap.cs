/// <summary>
/// Exposes UnityEngine.UI.RoundedImage to Lua through the LuaInterface (tolua) runtime. Register
/// declares the class with MaskableGraphic named as its base type. It then binds two instance
/// methods, a set of DOTween shortcut extensions, the equality and tostring metamethods, and the
/// property getters and setters. Each callback takes the Lua state, reads its arguments from the
/// stack with index 1 as the image, calls the C# member and pushes any result. It returns how many
/// values it pushed, and every callback catches exceptions and hands them to toluaL_exception
/// instead of letting them escape into native code.
/// </summary>
public class UnityEngine_UI_RoundedImageWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass belongs to the RoundedImage class
	/// table, so new RegFunction or RegVar calls must stay inside that bracket and EndClass must
	/// come last.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.RoundedImage), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("Rebuild", Rebuild);
		L.RegFunction("UpdateMesh", UpdateMesh);
		// DOTween extension methods are bound under member names, so a Lua call like img:DOFade(0,
		// 1) arrives with the image at stack index 1, the same as a real instance method.
		L.RegFunction("DOBlendableColor", DOBlendableColor);
		L.RegFunction("DOFade", DOFade);
		L.RegFunction("DOColor", DOColor);
		L.RegFunction("DOTogglePause", DOTogglePause);
		L.RegFunction("DOSmoothRewind", DOSmoothRewind);
		L.RegFunction("DORewind", DORewind);
		L.RegFunction("DORestart", DORestart);
		L.RegFunction("DOPlayForward", DOPlayForward);
		L.RegFunction("DOPlayBackwards", DOPlayBackwards);
		L.RegFunction("DOPlay", DOPlay);
		L.RegFunction("DOPause", DOPause);
		L.RegFunction("DOGoto", DOGoto);
		L.RegFunction("DOFlip", DOFlip);
		L.RegFunction("DOKill", DOKill);
		L.RegFunction("DOComplete", DOComplete);
		// __eq and __tostring are Lua metamethod names. Equality goes through op_Equality below,
		// and tostring reuses the shared ToLua helper rather than a callback in this class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback under the Lua field name, and Lua reads
		// and assignments of that field are routed to them.
		L.RegVar("RoundEdges", get_RoundEdges, set_RoundEdges);
		L.RegVar("enableLeftTop", get_enableLeftTop, set_enableLeftTop);
		L.RegVar("enableRightTop", get_enableRightTop, set_enableRightTop);
		L.RegVar("enableLeftBottom", get_enableLeftBottom, set_enableLeftBottom);
		L.RegVar("enableRightBottom", get_enableRightBottom, set_enableRightBottom);
		L.RegVar("CornerVertexCount", get_CornerVertexCount, set_CornerVertexCount);
		L.RegVar("CreateUV", get_CreateUV, set_CreateUV);
		// The setter is null, so mainTexture is exposed read-only and Lua code gets no setter for
		// it.
		L.RegVar("mainTexture", get_mainTexture, null);
		L.RegVar("texture", get_texture, set_texture);
		L.RegVar("Size", get_Size, set_Size);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Rebuild(System.IntPtr L)
	{
		try
		{
			// The count includes the image itself because of colon-call syntax, so
			// img:Rebuild(update) is two arguments and any other count fails before the object is
			// touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// The untyped CheckObject overload is given the CanvasUpdate type, so the second
			// argument has to be a value of that enum type and not a plain number.
			UnityEngine.UI.CanvasUpdate arg0 = (UnityEngine.UI.CanvasUpdate)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			obj.Rebuild(arg0);
			// Rebuild returns nothing to Lua, so zero values are reported as pushed.
			return 0;
		}
		catch(System.Exception e)
		{
			// The exception is handed to toluaL_exception and its return value is used as this
			// callback's result, which is the same pattern every callback in the class follows.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateMesh(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// UpdateMesh is bound with only the image as argument, so calling it with extra values
			// fails the count check above.
			obj.UpdateMesh();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOBlendableColor(System.IntPtr L)
	{
		try
		{
			// There must be exactly three arguments: the image, the target colour and the
			// duration.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// ToColor converts the Lua-side colour value at index 2 into a UnityEngine.Color
			// struct.
			UnityEngine.Color arg1 = LuaInterface.ToLua.ToColor(L, 2);
			// luaL_checknumber yields a double that is narrowed to float, and the cast drops
			// precision beyond float range, so 0.1 becomes the nearest float.
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Tweener o = DG.Tweening.ShortcutExtensions46.DOBlendableColor(arg0,arg1,arg2);
			// The created Tweener is pushed back so Lua can keep configuring it, for example
			// chaining further settings, and the single pushed value is why 1 is returned.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOFade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// For DOFade the second argument is the target alpha and the third the duration. Both
			// go through the same double-to-float narrowing.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Tweener o = DG.Tweening.ShortcutExtensions46.DOFade(arg0,arg1,arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// DOColor reads the same three arguments as DOBlendableColor above but calls the
			// non-blendable DOTween shortcut.
			UnityEngine.Color arg1 = LuaInterface.ToLua.ToColor(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Tweener o = DG.Tweening.ShortcutExtensions46.DOColor(arg0,arg1,arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOTogglePause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// The DOTween control shortcuts return an int, the number of tweens they acted on for
			// this target. It is pushed as a Lua integer, so 0 means nothing was affected.
			int o = DG.Tweening.ShortcutExtensions.DOTogglePause(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOSmoothRewind(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// Same shape as DOTogglePause: one argument, and the int result from DOTween is
			// returned to Lua as an integer.
			int o = DG.Tweening.ShortcutExtensions.DOSmoothRewind(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DORewind(System.IntPtr L)
	{
		try
		{
			// There is no fixed count check here. The number of values on the stack picks the
			// overload: one value (the image) calls DORewind(image), and two values add a boolean
			// flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				int o = DG.Tweening.ShortcutExtensions.DORewind(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				// The flag at index 2 must be a boolean. It is forwarded as DOTween's second
				// DORewind parameter.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o = DG.Tweening.ShortcutExtensions.DORewind(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other count, for example zero arguments or three, raises a Lua error with
				// this message, and no tween is touched.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RoundedImage.DORewind");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DORestart(System.IntPtr L)
	{
		try
		{
			// The same one-or-two argument dispatch as DORewind. With two values the boolean is
			// forwarded to DORestart's optional parameter.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				int o = DG.Tweening.ShortcutExtensions.DORestart(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o = DG.Tweening.ShortcutExtensions.DORestart(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Reached for argument counts other than one or two.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RoundedImage.DORestart");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOPlayForward(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// DOPlayForward, DOPlayBackwards, DOPlay and DOPause all take only the image and
			// return DOTween's affected-tween count.
			int o = DG.Tweening.ShortcutExtensions.DOPlayForward(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOPlayBackwards(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			int o = DG.Tweening.ShortcutExtensions.DOPlayBackwards(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOPlay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			int o = DG.Tweening.ShortcutExtensions.DOPlay(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOPause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			int o = DG.Tweening.ShortcutExtensions.DOPause(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOGoto(System.IntPtr L)
	{
		try
		{
			// Here the minimum is two values, the image and a target time. A third value selects
			// the overload that also takes a boolean, so img:DOGoto(1.5) has count 2 and
			// img:DOGoto(1.5, true) has count 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				// The time position is read as a Lua number and narrowed to float, for example 1.5
				// stays 1.5.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int o = DG.Tweening.ShortcutExtensions.DOGoto(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				int o = DG.Tweening.ShortcutExtensions.DOGoto(arg0,arg1,arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Raised when the count is neither 2 nor 3, including a call with only the image.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RoundedImage.DOGoto");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOFlip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
			// DOFlip takes only the image and returns DOTween's count like the other control
			// shortcuts.
			int o = DG.Tweening.ShortcutExtensions.DOFlip(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOKill(System.IntPtr L)
	{
		try
		{
			// DOKill uses the same one-or-two dispatch. The optional boolean at index 2 is passed
			// on as DOKill's second argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				int o = DG.Tweening.ShortcutExtensions.DOKill(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o = DG.Tweening.ShortcutExtensions.DOKill(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RoundedImage.DOKill");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOComplete(System.IntPtr L)
	{
		try
		{
			// DOComplete follows the same pattern. One value calls DOComplete(image), two values
			// add the boolean argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				int o = DG.Tweening.ShortcutExtensions.DOComplete(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.UI.RoundedImage arg0 = (UnityEngine.UI.RoundedImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RoundedImage>(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o = DG.Tweening.ShortcutExtensions.DOComplete(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RoundedImage.DOComplete");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so the operands are not type-checked first.
			// Anything that is not a UnityEngine.Object fails the cast with an
			// InvalidCastException, which ends up in the catch below.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The operands are typed as UnityEngine.Object, so Unity's overloaded == is used and
			// not reference equality. A destroyed image compares equal to null under that
			// operator.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoundEdges(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can still pass whatever was read from
		// index 1 along with the property-specific nil message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 held no object, obj is null and the property read throws a
			// NullReferenceException. That lands in the catch together with the nil-index message.
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			float ret = obj.RoundEdges;
			// The float property is pushed as a Lua number. Getters push exactly one value, hence
			// the return of 1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoundEdges on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableLeftTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// The bool corner flags are pushed with lua_pushboolean, so Lua sees true or false and
			// not a number.
			bool ret = obj.enableLeftTop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLeftTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableRightTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool ret = obj.enableRightTop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRightTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableLeftBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool ret = obj.enableLeftBottom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLeftBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableRightBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool ret = obj.enableRightBottom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRightBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CornerVertexCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// CornerVertexCount is an int and is pushed as a Lua integer, unlike the float
			// RoundEdges.
			int ret = obj.CornerVertexCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CornerVertexCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CreateUV(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool ret = obj.CreateUV;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateUV on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainTexture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// Texture is a reference type, so it goes through ToLua.Push, which handles object
			// values, instead of a primitive push call.
			UnityEngine.Texture ret = obj.mainTexture;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			UnityEngine.Texture ret = obj.texture;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// Vector2 is a struct. It is pushed through the ToLua.Push overload for that type so
			// Lua receives a Vector2 value.
			UnityEngine.Vector2 ret = obj.Size;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoundEdges(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the target object at index 1 and the new value at index 2, and they
			// push nothing, so they return 0.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// The Lua number is narrowed from double to float before it is assigned.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RoundEdges = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoundEdges on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableLeftTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// luaL_checkboolean reads index 2 as a boolean for the corner flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableLeftTop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLeftTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableRightTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableRightTop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRightTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableLeftBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableLeftBottom = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLeftBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableRightBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableRightBottom = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRightBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CornerVertexCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// The Lua number is cast from double to int, which truncates toward zero, so 3.9 is
			// stored as 3 and -2.7 as -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CornerVertexCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CornerVertexCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CreateUV(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// CreateUV is set from a boolean at index 2, read the same way as the corner flags.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.CreateUV = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateUV on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// The new texture is type-checked with CheckObject<Texture>, unlike the object at
			// index 1, so a value of another type raises an error before the assignment happens.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.texture = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RoundedImage obj = (UnityEngine.UI.RoundedImage)o;
			// ToVector2 converts the Lua value at index 2 into a UnityEngine.Vector2, which is
			// then assigned to Size.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.Size = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}
}
