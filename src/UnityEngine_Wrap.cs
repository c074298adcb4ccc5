/// <summary>
/// Exposes Unity's SpriteAlignment and SpriteMeshType enums to Lua through the LuaInterface binding
/// layer. Each class's Register opens an enum table on the LuaState and adds one read-only field
/// per enum member, whose getter pushes that constant. It also adds an IntToEnum function, then
/// closes the table. Last, it installs its Push and CheckType hooks into the generic StackTraits
/// and TypeTraits, so other binding code can move the enum across the Lua stack. The fields and
/// hooks exist only after Register has run on a state.
/// </summary>
public class UnityEngine_SpriteAlignmentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        // BeginEnum and EndEnum bracket the registrations, so every RegVar and RegFunction in
        // between lands in the SpriteAlignment table.
        L.BeginEnum(typeof(UnityEngine.SpriteAlignment));
        // A null setter leaves the field read-only from Lua; only the getter is wired.
        L.RegVar("Center", get_Center, null);
        L.RegVar("TopLeft", get_TopLeft, null);
        L.RegVar("TopCenter", get_TopCenter, null);
        L.RegVar("TopRight", get_TopRight, null);
        L.RegVar("LeftCenter", get_LeftCenter, null);
        L.RegVar("RightCenter", get_RightCenter, null);
        L.RegVar("BottomLeft", get_BottomLeft, null);
        L.RegVar("BottomCenter", get_BottomCenter, null);
        L.RegVar("BottomRight", get_BottomRight, null);
        L.RegVar("Custom", get_Custom, null);
		// Lets Lua turn a plain number into a typed enum value, for cases where it has an integer
		// rather than a named field.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments replace any hooks set earlier for this enum type, so the last Register
		// call wins.
		LuaInterface.TypeTraits<UnityEngine.SpriteAlignment>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.SpriteAlignment>.Push = Push;
	}

	/// <summary>
	/// Serves as the StackTraits hook and forwards to the general ToLua.Push overload for this
	/// enum.
	/// </summary>
	static void Push(System.IntPtr L, UnityEngine.SpriteAlignment arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Serves as the TypeTraits hook, reporting whether the stack slot at pos holds a value of this
	/// enum type.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.SpriteAlignment), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native callback, and the returned 1 tells Lua that the
	/// method pushed one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Center(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.Center);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TopLeft(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.TopLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TopCenter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.TopCenter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TopRight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.TopRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftCenter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.LeftCenter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RightCenter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.RightCenter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BottomLeft(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.BottomLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BottomCenter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.BottomCenter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BottomRight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.BottomRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Custom(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteAlignment.Custom);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a Lua number and truncates it toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so 99 yields a SpriteAlignment value with no named
		// member.
		UnityEngine.SpriteAlignment o = (UnityEngine.SpriteAlignment)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}

/// <summary>
/// Binds SpriteMeshType the same way as the class above, with FullRect and Tight as its only
/// fields.
/// </summary>
public class UnityEngine_SpriteMeshTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginEnum(typeof(UnityEngine.SpriteMeshType));
        L.RegVar("FullRect", get_FullRect, null);
        L.RegVar("Tight", get_Tight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UnityEngine.SpriteMeshType>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.SpriteMeshType>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.SpriteMeshType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.SpriteMeshType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FullRect(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteMeshType.FullRect);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.SpriteMeshType.Tight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Same conversion as the SpriteAlignment IntToEnum: argument 1 is truncated to an int and
		// then cast without a range check.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.SpriteMeshType o = (UnityEngine.SpriteMeshType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
