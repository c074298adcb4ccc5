/// <summary>
/// Exposes DragonBones.AnimationState to Lua scripts through the tolua runtime. Register declares
/// the type as a Lua class whose parent is BaseObject, and binds each callback below to a Lua
/// method name or to a getter/setter pair for a field. Every callback gets the raw Lua state
/// pointer and reads its arguments from the Lua stack, where index 1 holds the AnimationState
/// itself. It then forwards the call to the C# member and returns how many values it pushed back.
/// Overloads are chosen only by argument count, and omitted trailing booleans are filled in as
/// true. Any managed exception is caught and handed to toluaL_exception instead of escaping into
/// the native Lua caller.
/// </summary>
public class DragonBones_AnimationStateWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, which bracket
	/// the class being filled, so that they attach to AnimationState. Adding a binding after
	/// EndClass would place it outside this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BaseObject is named as the parent type of the Lua class being opened.
		L.BeginClass(typeof(DragonBones.AnimationState), typeof(DragonBones.BaseObject), null);
		// Each RegFunction maps a Lua method name to one static wrapper below. Lua calls these
		// with colon syntax, so the instance arrives at stack index 1.
		L.RegFunction("Play", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.Play));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.Stop));
		L.RegFunction("FadeOut", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.FadeOut));
		L.RegFunction("ContainsBoneMask", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.ContainsBoneMask));
		L.RegFunction("AddBoneMask", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.AddBoneMask));
		L.RegFunction("RemoveBoneMask", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.RemoveBoneMask));
		L.RegFunction("RemoveAllBoneMask", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.RemoveAllBoneMask));
		// The constructor wrapper is exposed under the Lua name New, so scripts create instances
		// with AnimationState.New() and no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap._CreateDragonBones_AnimationState));
		// The __tostring metamethod uses tolua's shared op_ToString helper instead of a wrapper in
		// this class, so tostring(state) in Lua goes through that helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter. Reading
		// state.actionEnabled in Lua runs get_actionEnabled, and assigning it runs
		// set_actionEnabled.
		L.RegVar("actionEnabled", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_actionEnabled), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_actionEnabled));
		L.RegVar("additiveBlending", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_additiveBlending), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_additiveBlending));
		L.RegVar("displayControl", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_displayControl), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_displayControl));
		L.RegVar("resetToPose", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_resetToPose), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_resetToPose));
		L.RegVar("playTimes", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_playTimes), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_playTimes));
		L.RegVar("layer", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_layer), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_layer));
		L.RegVar("timeScale", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_timeScale), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_timeScale));
		L.RegVar("weight", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_weight), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_weight));
		L.RegVar("autoFadeOutTime", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_autoFadeOutTime), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_autoFadeOutTime));
		L.RegVar("fadeTotalTime", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_fadeTotalTime), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_fadeTotalTime));
		L.RegVar("name", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_name), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_name));
		L.RegVar("group", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_group), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_group));
		// Fields of object type are registered the same way as primitive ones. Their getters push
		// a wrapped object and their setters type-check the incoming value.
		L.RegVar("_animationData", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get__animationData), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set__animationData));
		L.RegVar("_parent", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get__parent), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set__parent));
		// From here the setter slot is null, so isFadeIn, isFadeOut, isFadeComplete, isPlaying,
		// isCompleted, currentPlayTimes and totalTime are read-only from Lua.
		L.RegVar("isFadeIn", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_isFadeIn), null);
		L.RegVar("isFadeOut", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_isFadeOut), null);
		L.RegVar("isFadeComplete", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_isFadeComplete), null);
		L.RegVar("isPlaying", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_isPlaying), null);
		L.RegVar("isCompleted", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_isCompleted), null);
		L.RegVar("currentPlayTimes", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_currentPlayTimes), null);
		L.RegVar("totalTime", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_totalTime), null);
		// currentTime is the one entry in this final group that also gets a setter, so scripts can
		// both read and assign it.
		L.RegVar("currentTime", new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.get_currentTime), new LuaInterface.LuaCSFunction(DragonBones_AnimationStateWrap.set_currentTime));
		// Closes the class opened by BeginClass. Registration for this type ends here.
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as a native callback of type LuaCSFunction, which
	/// platforms compiled ahead of time need before native code can call back into managed methods.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateDragonBones_AnimationState(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which is the argument count
			// for this call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the zero-argument form is accepted. AnimationState.New(x), with any argument at
			// all, falls through to the throw branch.
			if (count == 0)
			{
				DragonBones.AnimationState o = new DragonBones.AnimationState();
				// PushObject places the new instance on the Lua stack. Returning 1 tells Lua that
				// exactly one result is waiting there.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Rejects any non-zero argument count with an error naming the constructor. The
				// call's result is returned directly as the callback's result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DragonBones.AnimationState.New");
			}
		}
		catch (System.Exception e)
		{
			// Any managed exception raised while building or pushing the object is converted to a
			// Lua error. No target object exists here, so null is passed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value is required: the instance itself. Lua must call state:Play()
			// with colon syntax, and an extra argument fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds an AnimationState and raises an error
			// otherwise. The property getters below use the looser ToObject instead.
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
			animationState.Play();
			// Returning 0 means nothing was pushed, so the Lua call yields no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			// Stop follows the same shape as Play: self only, no arguments, no results.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
			// The call is forwarded unchanged, so any effect on the state comes from
			// AnimationState.Stop itself.
			animationState.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FadeOut(System.IntPtr L)
	{
		try
		{
			// The count includes self. A count of 2 means only the fade time was given, and 3
			// means the pause flag was given as well.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				// luaL_checknumber yields a double, which is narrowed to float before it reaches
				// FadeOut.
				float fadeOutTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// With the flag omitted, pause is passed as true, so state:FadeOut(0.5) behaves
				// the same as state:FadeOut(0.5, true).
				animationState.FadeOut(fadeOutTime, true);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				float fadeOutTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The third argument is read as a boolean and passed through unchanged, so
				// state:FadeOut(0.5, false) reaches FadeOut with pause false.
				bool pause = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				animationState.FadeOut(fadeOutTime, pause);
				return 0;
			}
			else
			{
				// Any other count raises an error that names the method. This covers 1, when no
				// time was given, and 4 or more.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.AnimationState.FadeOut");
			}
		}
		catch (System.Exception e)
		{
			// Errors from argument checks or from FadeOut itself all end up here and become Lua
			// errors.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsBoneMask(System.IntPtr L)
	{
		try
		{
			// Exactly two values are required: the instance and the bone name.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
			// CheckString requires the second argument to be readable as a string and raises a Lua
			// error otherwise.
			string boneName = LuaInterface.ToLua.CheckString(L, 2);
			bool b = animationState.ContainsBoneMask(boneName);
			// The C# result is pushed as a Lua boolean. Returning 1 makes it the single return
			// value, as in local has = state:ContainsBoneMask("arm").
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBoneMask(System.IntPtr L)
	{
		try
		{
			// Dispatch works as in FadeOut: 2 values means the name only, and 3 adds the recursive
			// flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				string boneName = LuaInterface.ToLua.CheckString(L, 2);
				// With the flag omitted, recursive defaults to true, so state:AddBoneMask("arm")
				// calls AddBoneMask("arm", true).
				animationState.AddBoneMask(boneName, true);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				string boneName = LuaInterface.ToLua.CheckString(L, 2);
				// An explicit third argument passes the caller's recursive flag straight through
				// instead of the default.
				bool recursive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				animationState.AddBoneMask(boneName, recursive);
				return 0;
			}
			else
			{
				// Calls with too few or too many arguments, such as state:AddBoneMask() with count
				// 1, end here with a named error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.AnimationState.AddBoneMask");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveBoneMask(System.IntPtr L)
	{
		try
		{
			// The dispatch and the default of true mirror AddBoneMask, so an add and a remove that
			// both omit the flag use the same recursive value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				string boneName = LuaInterface.ToLua.CheckString(L, 2);
				// The default is true, as in AddBoneMask.
				animationState.RemoveBoneMask(boneName, true);
				return 0;
			}
			else if (count == 3)
			{
				DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
				string boneName = LuaInterface.ToLua.CheckString(L, 2);
				bool recursive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				animationState.RemoveBoneMask(boneName, recursive);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3 is rejected with an error naming RemoveBoneMask.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DragonBones.AnimationState.RemoveBoneMask");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllBoneMask(System.IntPtr L)
	{
		try
		{
			// Self is the only argument. Nothing is returned to Lua, matching Play and Stop.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 1);
			animationState.RemoveAllBoneMask();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_actionEnabled(System.IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand it to toluaL_exception. It
		// is still null if the failure came before or during ToObject.
		object obj = null;
		try
		{
			// ToObject does no type check. The cast on the next line throws InvalidCastException
			// for an object of another type. A null self casts to null, and reading the field then
			// throws NullReferenceException. The catch below handles both.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool actionEnabled = animationState.actionEnabled;
			// Booleans are pushed with lua_pushboolean, so Lua sees true or false rather than a
			// number.
			LuaInterface.LuaDLL.lua_pushboolean(L, actionEnabled);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the field being read. It is passed along with obj, which is null
			// when the target resolved to nothing.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index actionEnabled on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_additiveBlending(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// Every getter below follows the same shape: take self from index 1 without checking
			// it, read one field, push one value, return 1.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool additiveBlending = animationState.additiveBlending;
			LuaInterface.LuaDLL.lua_pushboolean(L, additiveBlending);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index additiveBlending on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_displayControl(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool displayControl = animationState.displayControl;
			LuaInterface.LuaDLL.lua_pushboolean(L, displayControl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayControl on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resetToPose(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool resetToPose = animationState.resetToPose;
			LuaInterface.LuaDLL.lua_pushboolean(L, resetToPose);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resetToPose on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playTimes(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			int playTimes = animationState.playTimes;
			// Int fields are pushed with lua_pushinteger, while the float fields further down use
			// lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, playTimes);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index playTimes on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_layer(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			int layer = animationState.layer;
			// layer is returned as an integer, just as it is stored.
			LuaInterface.LuaDLL.lua_pushinteger(L, layer);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index layer on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_timeScale(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float timeScale = animationState.timeScale;
			// The float is widened to a double when it is pushed, so Lua may show a long decimal
			// form of the float value, such as 0.1f appearing as 0.10000000149.
			LuaInterface.LuaDLL.lua_pushnumber(L, timeScale);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeScale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_weight(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float weight = animationState.weight;
			// weight comes back as the same float value that set_weight stored, widened to double.
			LuaInterface.LuaDLL.lua_pushnumber(L, weight);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index weight on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoFadeOutTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float autoFadeOutTime = animationState.autoFadeOutTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, autoFadeOutTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoFadeOutTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fadeTotalTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float fadeTotalTime = animationState.fadeTotalTime;
			// fadeTotalTime is read-write. Lua reads it here and sets it through
			// set_fadeTotalTime.
			LuaInterface.LuaDLL.lua_pushnumber(L, fadeTotalTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeTotalTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			string name = animationState.name;
			// String fields are pushed with lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_group(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			string group = animationState.group;
			// group is returned the same way as name.
			LuaInterface.LuaDLL.lua_pushstring(L, group);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index group on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__animationData(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			DragonBones.AnimationData _animationData = animationState._animationData;
			// Object-typed fields go through PushObject instead of a primitive push, so Lua
			// receives a wrapped C# object instead of a plain value.
			LuaInterface.ToLua.PushObject(L, _animationData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _animationData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__parent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			DragonBones.AnimationState _parent = animationState._parent;
			// _parent is itself an AnimationState, so the value pushed here can be used from Lua
			// with this same class's methods and fields.
			LuaInterface.ToLua.PushObject(L, _parent);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _parent on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isFadeIn(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool isFadeIn = animationState.isFadeIn;
			// This getter and the next six back the read-only properties. Because their setter
			// slot is null, Lua has no wrapper to call for assignment.
			LuaInterface.LuaDLL.lua_pushboolean(L, isFadeIn);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFadeIn on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isFadeOut(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool isFadeOut = animationState.isFadeOut;
			LuaInterface.LuaDLL.lua_pushboolean(L, isFadeOut);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFadeOut on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isFadeComplete(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool isFadeComplete = animationState.isFadeComplete;
			// isFadeComplete is read straight from the C# property on each access, so Lua never
			// sees a cached value.
			LuaInterface.LuaDLL.lua_pushboolean(L, isFadeComplete);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFadeComplete on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPlaying(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool isPlaying = animationState.isPlaying;
			// isPlaying is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, isPlaying);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlaying on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isCompleted(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool isCompleted = animationState.isCompleted;
			LuaInterface.LuaDLL.lua_pushboolean(L, isCompleted);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCompleted on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currentPlayTimes(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			int currentPlayTimes = animationState.currentPlayTimes;
			// currentPlayTimes is an int and is pushed as a Lua integer, unlike the float time
			// values.
			LuaInterface.LuaDLL.lua_pushinteger(L, currentPlayTimes);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentPlayTimes on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_totalTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float totalTime = animationState.totalTime;
			// totalTime is read-only from Lua, whereas currentTime below can also be assigned.
			LuaInterface.LuaDLL.lua_pushnumber(L, totalTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currentTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float currentTime = animationState.currentTime;
			// currentTime is pushed as a widened float, like the other time fields.
			LuaInterface.LuaDLL.lua_pushnumber(L, currentTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_actionEnabled(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// In setters, index 1 is the target and index 2 is the assigned value. As in the
			// getters, self is not type-checked before the cast.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// luaL_checkboolean requires the assigned value to be a boolean and raises a Lua error
			// otherwise.
			bool actionEnabled = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			animationState.actionEnabled = actionEnabled;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index actionEnabled on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_additiveBlending(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// additiveBlending is assigned directly from the checked boolean.
			bool additiveBlending = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			animationState.additiveBlending = additiveBlending;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index additiveBlending on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_displayControl(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			bool displayControl = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			animationState.displayControl = displayControl;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index displayControl on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resetToPose(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// resetToPose follows the same boolean setter shape.
			bool resetToPose = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			animationState.resetToPose = resetToPose;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resetToPose on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playTimes(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// The Lua number arrives as a double and is converted to int, which truncates toward
			// zero: 3.9 becomes 3 and -2.5 becomes -2.
			int playTimes = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.playTimes = playTimes;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index playTimes on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_layer(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// layer is truncated to int the same way, so assigning 1.7 stores 1.
			int layer = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.layer = layer;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index layer on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_timeScale(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// The double is narrowed to float before it is stored in timeScale.
			float timeScale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.timeScale = timeScale;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeScale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_weight(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// weight is narrowed from double to float like the other float fields.
			float weight = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.weight = weight;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index weight on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoFadeOutTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// autoFadeOutTime takes the narrowed float as is. No range is enforced in this
			// wrapper.
			float autoFadeOutTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.autoFadeOutTime = autoFadeOutTime;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoFadeOutTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fadeTotalTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			float fadeTotalTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.fadeTotalTime = fadeTotalTime;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeTotalTime on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// CheckString at index 2 requires the assigned value to be readable as a string and
			// raises an error otherwise.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			animationState.name = name;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_group(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// group is set from a checked string, as name is.
			string group = LuaInterface.ToLua.CheckString(L, 2);
			animationState.group = group;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index group on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__animationData(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// Unlike self, the assigned value is checked with CheckObject, so storing anything
			// that is not an AnimationData raises an error instead of being stored.
			DragonBones.AnimationData _animationData = (DragonBones.AnimationData)LuaInterface.ToLua.CheckObject<DragonBones.AnimationData>(L, 2);
			animationState._animationData = _animationData;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _animationData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__parent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// _parent must be an AnimationState. CheckObject rejects values of any other type
			// before the assignment.
			DragonBones.AnimationState _parent = (DragonBones.AnimationState)LuaInterface.ToLua.CheckObject<DragonBones.AnimationState>(L, 2);
			animationState._parent = _parent;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _parent on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_currentTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DragonBones.AnimationState animationState = (DragonBones.AnimationState)obj;
			// currentTime is the only property in the final read-only group with a setter, and it
			// receives the number narrowed to float.
			float currentTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			animationState.currentTime = currentTime;
			return 0;
		}
		catch (System.Exception e)
		{
			// Setter errors report the field name in the same way the getters do.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentTime on a nil value");
		}
	}
}
