/*
 * Makes the ResManager.AssetPath enum visible to Lua through the LuaInterface binding layer.
 * Register builds an enum table holding four read-only members and an IntToEnum converter. It then
 * installs CheckType and Push into the generic TypeTraits and StackTraits hooks, so generic
 * binding code can check and push this enum type.
 */
using System;
using LuaInterface;

public class ResManager_AssetPathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ResManager.AssetPath));
		// Passing null as the setter leaves each member readable from Lua but with no setter.
		L.RegVar("StreamingAssets", get_StreamingAssets, null);
		L.RegVar("Resources", get_Resources, null);
		L.RegVar("PersistentData", get_PersistentData, null);
		L.RegVar("TemporaryCache", get_TemporaryCache, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ResManager.AssetPath>.Check = CheckType;
		StackTraits<ResManager.AssetPath>.Push = Push;
	}

	static void Push(IntPtr L, ResManager.AssetPath arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ResManager.AssetPath), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StreamingAssets(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetPath.StreamingAssets);
		// Returning 1 tells Lua that exactly one result, the pushed enum value, is on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Resources(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetPath.Resources);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PersistentData(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetPath.PersistentData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TemporaryCache(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetPath.TemporaryCache);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number at stack slot 1 is truncated toward zero by the int cast, so 2.7 becomes
		// 2 before the enum cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ResManager.AssetPath o = (ResManager.AssetPath)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
