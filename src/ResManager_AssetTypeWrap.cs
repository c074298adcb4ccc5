/*
 * Makes the ResManager.AssetType enum visible to Lua, following the same pattern as the AssetPath
 * wrapper. Register opens an enum table, adds six read-only members and IntToEnum, and closes the
 * table. It then sets the type-check and push hooks in TypeTraits and StackTraits for this enum.
 */
using System;
using LuaInterface;

public class ResManager_AssetTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ResManager.AssetType));
		L.RegVar("Sprite", get_Sprite, null);
		L.RegVar("Texture2D", get_Texture2D, null);
		L.RegVar("Sprites", get_Sprites, null);
		L.RegVar("AudioClip", get_AudioClip, null);
		L.RegVar("Text", get_Text, null);
		L.RegVar("Bytes", get_Bytes, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hook assignments come after EndEnum, so Lua table construction is finished before
		// the generic check and push handlers are set.
		TypeTraits<ResManager.AssetType>.Check = CheckType;
		StackTraits<ResManager.AssetType>.Push = Push;
	}

	static void Push(IntPtr L, ResManager.AssetType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ResManager.AssetType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sprite(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.Sprite);
		// Each getter pushes one value and reports a count of 1 to Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Texture2D(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.Texture2D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sprites(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.Sprites);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioClip(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.AudioClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Text(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.Text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bytes(IntPtr L)
	{
		ToLua.Push(L, ResManager.AssetType.Bytes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The argument is read as a Lua number and cast to int, dropping any fraction, so -1.5
		// becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ResManager.AssetType o = (ResManager.AssetType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
