/*
 * Exposes InputField to Lua under Selectable with equality, tostring and an onValidateInput
 * property. The getter pushes the current validation delegate; the setter converts a Lua argument
 * into an OnValidateInput delegate and assigns it. Both read the InputField from Lua argument 1.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_UI_InputFieldWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable));
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.op_Equality));
		L.RegVar("onValidateInput", get_onValidateInput, set_onValidateInput);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed input field compares equal to nil.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onValidateInput(IntPtr L)
	{
		// Kept outside the try so the catch can report the target object, which is still null if
		// argument 1 could not be read.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A non-InputField value makes this cast throw, and the catch reports it with the
			// onValidateInput message.
			UnityEngine.UI.InputField obj = (UnityEngine.UI.InputField)o;
			UnityEngine.UI.InputField.OnValidateInput ret = obj.onValidateInput;
			// The delegate is pushed through the Delegate overload of Push, leaving one result.
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValidateInput on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onValidateInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.InputField obj = (UnityEngine.UI.InputField)o;
			// CheckDelegate converts Lua argument 2 into an OnValidateInput delegate before
			// anything is assigned, so a failed conversion leaves the old validator in place.
			UnityEngine.UI.InputField.OnValidateInput arg0 = (UnityEngine.UI.InputField.OnValidateInput)ToLua.CheckDelegate<UnityEngine.UI.InputField.OnValidateInput>(L, 2);
			obj.onValidateInput = arg0;
			// Nothing is pushed back to Lua, so 0 results are returned.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValidateInput on a nil value");
		}
	}
}
