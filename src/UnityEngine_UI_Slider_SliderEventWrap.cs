/// <summary>
/// Exposes Slider's value-change event type to Lua: Register declares it under
/// UnityEvent&lt;float&gt; and binds a "New" constructor and string conversion, while the
/// constructor callback builds an instance only when Lua passes no arguments.
/// </summary>
public class UnityEngine_UI_Slider_SliderEventWrap
{
	public UnityEngine_UI_Slider_SliderEventWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<System.Single>), null);
		L.RegFunction("New", _CreateUnityEngine_UI_Slider_SliderEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_UI_Slider_SliderEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.UI.Slider.SliderEvent obj = new UnityEngine.UI.Slider.SliderEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed onto the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any C# exception into a Lua error instead of letting it cross the native
			// callback boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
