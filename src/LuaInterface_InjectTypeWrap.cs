/*
 * Binds the LuaInterface.InjectType enum into Lua. Register adds an IntToEnum converter and
 * installs CheckType and Push as the type check and stack push that tolua's generic TypeTraits and
 * StackTraits use for this enum. This routes tolua's generic checking and pushing of this enum
 * through the functions below.
 */
using System;
using LuaInterface;

public class LuaInterface_InjectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LuaInterface.InjectType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<LuaInterface.InjectType>.Check = CheckType;
		StackTraits<LuaInterface.InjectType>.Push = Push;
	}

	private static void Push(IntPtr L, LuaInterface.InjectType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LuaInterface.InjectType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the int cast truncates, so 2.9 becomes 2. The
		// cast to InjectType accepts any integer.
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		LuaInterface.InjectType o = (LuaInterface.InjectType)i;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
