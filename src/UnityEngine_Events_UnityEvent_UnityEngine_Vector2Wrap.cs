/*
 * Exposes UnityEvent<Vector2> to Lua under a flat class name with an AddListener function; Lua
 * passes the event and a function, which is converted to a UnityAction<Vector2> and subscribed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap
{
	public static void Register(LuaState L)
	{
		// The third argument is the name Lua sees, used in place of the generic type's own name.
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_UnityEngine_Vector2");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 must be this event type, otherwise a Lua error is raised.
			UnityEngine.Events.UnityEvent<UnityEngine.Vector2> obj = (UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<UnityEngine.Vector2>>(L, 1);
			// The Lua function becomes a delegate that receives the Vector2 each time the event is
			// invoked.
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> arg0 = (UnityEngine.Events.UnityAction<UnityEngine.Vector2>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>(L, 2);
			obj.AddListener(arg0);
			// No values are returned to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
