/// <summary>
/// Exposes the Spine.TextureWrap enum to Lua: Register builds an enum table with three read-only
/// members and an IntToEnum converter, then installs the check and push hooks for this type.
/// </summary>
public class Spine_TextureWrapWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum( typeof( Spine.TextureWrap ) );
		// A null setter makes each member readable but not assignable from Lua.
		L.RegVar( "MirroredRepeat", get_MirroredRepeat, null );
		L.RegVar( "ClampToEdge", get_ClampToEdge, null );
		L.RegVar( "Repeat", get_Repeat, null );
		L.RegFunction( "IntToEnum", IntToEnum );
		L.EndEnum();
		LuaInterface.TypeTraits<Spine.TextureWrap>.Check = CheckType;
		LuaInterface.StackTraits<Spine.TextureWrap>.Push = Push;
	}

	private static void Push( System.IntPtr L, Spine.TextureWrap arg )
	{
		LuaInterface.ToLua.Push( L, arg );
	}

	private static bool CheckType( System.IntPtr L, int pos )
	{
		return LuaInterface.TypeChecker.CheckEnumType( typeof( Spine.TextureWrap ), L, pos );
	}

	[LuaInterface.MonoPInvokeCallbackAttribute( typeof( LuaInterface.LuaCSFunction ) )]
	private static int get_MirroredRepeat( System.IntPtr L )
	{
		LuaInterface.ToLua.Push( L, Spine.TextureWrap.MirroredRepeat );
		// Returning 1 tells Lua one value, the pushed member, is the result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute( typeof( LuaInterface.LuaCSFunction ) )]
	private static int get_ClampToEdge( System.IntPtr L )
	{
		LuaInterface.ToLua.Push( L, Spine.TextureWrap.ClampToEdge );
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute( typeof( LuaInterface.LuaCSFunction ) )]
	private static int get_Repeat( System.IntPtr L )
	{
		LuaInterface.ToLua.Push( L, Spine.TextureWrap.Repeat );
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute( typeof( LuaInterface.LuaCSFunction ) )]
	private static int IntToEnum( System.IntPtr L )
	{
		// The Lua number at stack index 1 is truncated toward zero, so 2.7 becomes 2, and any
		// integer is cast, including ones matching no member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber( L, 1 );
		Spine.TextureWrap o = (Spine.TextureWrap)arg0;
		LuaInterface.ToLua.Push( L, o );
		return 1;
	}
}
