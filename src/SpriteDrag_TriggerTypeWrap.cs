/*
 * Exposes SpriteDrag.TriggerType to Lua the same way: Register builds an enum table with read-only
 * Point, Circle and Range getters and an IntToEnum converter. It then stores CheckType and Push as
 * this type's check and push hooks.
 */
using System;

using LuaInterface;



public class SpriteDrag_TriggerTypeWrap

{

    public SpriteDrag_TriggerTypeWrap()

    {



    }



	public static void Register(LuaState L)

	{

		L.BeginEnum(typeof(SpriteDrag.TriggerType));

		L.RegVar("Point", get_Point,null);

		L.RegVar("Circle", get_Circle,null);

		L.RegVar("Range", get_Range,null);



		L.RegFunction("IntToEnum", IntToEnum);

		L.EndEnum();

		// These assignments come after EndEnum, so the hooks for TriggerType are only set once
		// Register has run.
		TypeTraits<SpriteDrag.TriggerType>.Check = CheckType;

		StackTraits<SpriteDrag.TriggerType>.Push = Push;

	}



	static void Push(IntPtr L, SpriteDrag.TriggerType arg)

	{

		ToLua.Push(L, arg);

    }



	static bool CheckType(IntPtr L, int pos)

	{

		return TypeChecker.CheckEnumType(typeof(SpriteDrag.TriggerType), L, pos);

	}



    [MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Point(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.TriggerType.Point);

		return 1;

	}



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Circle(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.TriggerType.Circle);

		return 1;


    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Range(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.TriggerType.Range);

		return 1;




	}



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int IntToEnum(IntPtr L)

	{

		// Fractional input truncates toward zero, so 1.9 gives 1, and the cast yields whichever
		// member has underlying value 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);

        SpriteDrag.TriggerType o = (SpriteDrag.TriggerType)arg0;

		ToLua.Push(L, o);

		return 1;

	}

}
