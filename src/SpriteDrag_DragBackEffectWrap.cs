/*
 * Exposes the SpriteDrag.DragBackEffect enum to Lua scripts through LuaInterface. Register builds
 * a Lua enum table of eight read-only members, each backed by a getter that pushes its value, and
 * adds an IntToEnum converter. It then stores CheckType and Push in the generic TypeTraits and
 * StackTraits slots for this enum type. Register must run against a LuaState before Lua code reads
 * the table.
 */
using System;

using LuaInterface;



public class SpriteDrag_DragBackEffectWrap

{

    public SpriteDrag_DragBackEffectWrap()

    {



    }



	/// <summary>
	/// Every RegVar and RegFunction call between BeginEnum and EndEnum attaches to the enum table
	/// being built, so new registrations must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)

	{

		L.BeginEnum(typeof(SpriteDrag.DragBackEffect));

		// A null setter makes each member read-only from Lua.
		L.RegVar("None", get_None,null);

		L.RegVar("Immediately", get_Immediately,null);

		L.RegVar("TweenPosition", get_TweenPosition,null);

		L.RegVar("TweenScale", get_TweenScale,null);

		L.RegVar("ScaleDestroy", get_ScaleDestroy,null);

		L.RegVar("FadeOutDestroy", get_FadeOutDestroy,null);

		L.RegVar("Destroy", get_Destroy,null);

		L.RegVar("Keep", get_Keep,null);



		L.RegFunction("IntToEnum", IntToEnum);

		L.EndEnum();

		TypeTraits<SpriteDrag.DragBackEffect>.Check = CheckType;

		StackTraits<SpriteDrag.DragBackEffect>.Push = Push;

	}



	static void Push(IntPtr L, SpriteDrag.DragBackEffect arg)

	{

		ToLua.Push(L, arg);

    }



	static bool CheckType(IntPtr L, int pos)

	{

		return TypeChecker.CheckEnumType(typeof(SpriteDrag.DragBackEffect), L, pos);

	}



    [MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_None(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.None);

		// The return value is the number of results left on the Lua stack, here one.
		return 1;

	}



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Immediately(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.Immediately);

		return 1;


    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_TweenPosition(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.TweenPosition);

		return 1;




	}



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_TweenScale(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.TweenScale);

		return 1;
    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_ScaleDestroy(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.ScaleDestroy);

		return 1;
    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_FadeOutDestroy(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.FadeOutDestroy);

		return 1;
    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Destroy(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.Destroy);

		return 1;
    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get_Keep(IntPtr L)

	{

        ToLua.Push(L, SpriteDrag.DragBackEffect.Keep);

		return 1;
    }



	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int IntToEnum(IntPtr L)

	{

		// Reads argument 1 as a Lua number and truncates it toward zero, so 2.7 becomes 2, which
		// the cast then maps onto the enum's underlying value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);

        SpriteDrag.DragBackEffect o = (SpriteDrag.DragBackEffect)arg0;

		ToLua.Push(L, o);

		return 1;

	}

}
