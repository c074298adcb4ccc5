/*
 * Registers SQLiteExtension.SQLite with Lua as a class with only __tostring and no New.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SQLiteExtension_SQLiteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SQLiteExtension.SQLite), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
