/*
 * Registers LuaInterface.Debugger in Lua as an object class with only __tostring.
 */
using System;
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.Debugger), typeof(object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
