/*
 * Exposes every TextureFormat member to Lua as a read-only field of one enum table, plus an
 * IntToEnum function that turns a script number into a format. Register builds that table in a
 * single pass between BeginEnum and EndEnum. Each name is bound to a getter that pushes its
 * constant and reports one result. After the table is closed, Register hooks CheckType and Push
 * into the generic TypeTraits and StackTraits slots for TextureFormat, so other bound code can
 * test and push format values. The class keeps no fields; all state lives in the Lua state handle
 * passed in.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member is static, so the class is used only through Register and the callbacks Register
/// hands to the Lua state.
/// </summary>
public class UnityEngine_TextureFormatWrap
{
	/// <summary>
	/// Scripts can reach these values only after this runs, because the getters and IntToEnum are
	/// bound to Lua names nowhere else in this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the enum table; every RegVar and RegFunction up to EndEnum lands in it, so a new
		// member must be added between these two calls.
		L.BeginEnum(typeof(UnityEngine.TextureFormat));
		// The name string is what scripts use, so reading Alpha8 on this table runs get_Alpha8;
		// passing null registers no setter, so scripts can read the field but not assign it
		// through this binding.
		L.RegVar("Alpha8", get_Alpha8, null);
		L.RegVar("ARGB4444", get_ARGB4444, null);
		L.RegVar("RGB24", get_RGB24, null);
		L.RegVar("RGBA32", get_RGBA32, null);
		L.RegVar("ARGB32", get_ARGB32, null);
		L.RegVar("RGB565", get_RGB565, null);
		L.RegVar("R16", get_R16, null);
		L.RegVar("DXT1", get_DXT1, null);
		L.RegVar("DXT5", get_DXT5, null);
		L.RegVar("RGBA4444", get_RGBA4444, null);
		L.RegVar("BGRA32", get_BGRA32, null);
		L.RegVar("RHalf", get_RHalf, null);
		L.RegVar("RGHalf", get_RGHalf, null);
		L.RegVar("RGBAHalf", get_RGBAHalf, null);
		L.RegVar("RFloat", get_RFloat, null);
		L.RegVar("RGFloat", get_RGFloat, null);
		L.RegVar("RGBAFloat", get_RGBAFloat, null);
		L.RegVar("YUY2", get_YUY2, null);
		L.RegVar("RGB9e5Float", get_RGB9e5Float, null);
		L.RegVar("BC4", get_BC4, null);
		L.RegVar("BC5", get_BC5, null);
		L.RegVar("BC6H", get_BC6H, null);
		L.RegVar("BC7", get_BC7, null);
		L.RegVar("PVRTC_RGB2", get_PVRTC_RGB2, null);
		L.RegVar("PVRTC_RGBA2", get_PVRTC_RGBA2, null);
		L.RegVar("PVRTC_RGB4", get_PVRTC_RGB4, null);
		L.RegVar("PVRTC_RGBA4", get_PVRTC_RGBA4, null);
		L.RegVar("ETC_RGB4", get_ETC_RGB4, null);
		L.RegVar("ATC_RGB4", get_ATC_RGB4, null);
		L.RegVar("ATC_RGBA8", get_ATC_RGBA8, null);
		L.RegVar("EAC_R", get_EAC_R, null);
		L.RegVar("EAC_R_SIGNED", get_EAC_R_SIGNED, null);
		L.RegVar("EAC_RG", get_EAC_RG, null);
		L.RegVar("EAC_RG_SIGNED", get_EAC_RG_SIGNED, null);
		L.RegVar("ETC2_RGB", get_ETC2_RGB, null);
		L.RegVar("ETC2_RGBA1", get_ETC2_RGBA1, null);
		L.RegVar("ETC2_RGBA8", get_ETC2_RGBA8, null);
		L.RegVar("ASTC_RGB_4x4", get_ASTC_RGB_4x4, null);
		L.RegVar("ASTC_RGB_5x5", get_ASTC_RGB_5x5, null);
		L.RegVar("ASTC_RGB_6x6", get_ASTC_RGB_6x6, null);
		L.RegVar("ASTC_RGB_8x8", get_ASTC_RGB_8x8, null);
		L.RegVar("ASTC_RGB_10x10", get_ASTC_RGB_10x10, null);
		L.RegVar("ASTC_RGB_12x12", get_ASTC_RGB_12x12, null);
		L.RegVar("ASTC_RGBA_4x4", get_ASTC_RGBA_4x4, null);
		L.RegVar("ASTC_RGBA_5x5", get_ASTC_RGBA_5x5, null);
		L.RegVar("ASTC_RGBA_6x6", get_ASTC_RGBA_6x6, null);
		L.RegVar("ASTC_RGBA_8x8", get_ASTC_RGBA_8x8, null);
		L.RegVar("ASTC_RGBA_10x10", get_ASTC_RGBA_10x10, null);
		L.RegVar("ASTC_RGBA_12x12", get_ASTC_RGBA_12x12, null);
		// Each getter names its TextureFormat member directly, so every entry here must exist in
		// the engine's TextureFormat or the file will not compile.
		L.RegVar("ETC_RGB4_3DS", get_ETC_RGB4_3DS, null);
		L.RegVar("ETC_RGBA8_3DS", get_ETC_RGBA8_3DS, null);
		// Registered as a callable function in the same table, not as a field.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table; the two trait assignments below are plain static stores that do not
		// touch the Lua state, and they only need to happen before code checks or pushes a
		// TextureFormat.
		L.EndEnum();
		// Generic bridge code calls TypeTraits<TextureFormat>.Check to decide whether a stack slot
		// holds a format; this routes that test to CheckType.
		TypeTraits<UnityEngine.TextureFormat>.Check = CheckType;
		// Routes generic pushes of a TextureFormat through Push below in the same way.
		StackTraits<UnityEngine.TextureFormat>.Push = Push;
	}

	/// <summary>
	/// Adapter with the (IntPtr, TextureFormat) shape that StackTraits expects; it only forwards to
	/// ToLua.Push.
	/// </summary>
	private static void Push(IntPtr L, UnityEngine.TextureFormat arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is the stack index chosen by the caller, so the same check serves any argument position;
	/// the result of CheckEnumType is returned unchanged.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TextureFormat), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks a method that native Lua code calls into, and ahead-of-time
	/// compiled builds need it to create a native entry point; every getter below carries it for
	/// the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.Alpha8);
		// A Lua C function returns how many values it left on the stack, so 1 makes the pushed
		// format the single result of reading the field.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ARGB4444(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ARGB4444);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGB24(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGB24);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGBA32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGBA32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ARGB32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ARGB32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGB565(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGB565);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_R16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.R16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DXT1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.DXT1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DXT5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.DXT5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGBA4444(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGBA4444);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BGRA32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.BGRA32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGBAHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGBAHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGBAFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGBAFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YUY2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.YUY2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGB9e5Float(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGB9e5Float);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BC4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.BC4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BC5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.BC5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BC6H(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.BC6H);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BC7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.BC7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PVRTC_RGB2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PVRTC_RGBA2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PVRTC_RGB4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PVRTC_RGBA4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC_RGB4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC_RGB4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ATC_RGB4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ATC_RGB4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ATC_RGBA8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ATC_RGBA8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EAC_R(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.EAC_R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EAC_R_SIGNED(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.EAC_R_SIGNED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EAC_RG(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EAC_RG_SIGNED(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG_SIGNED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC2_RGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC2_RGBA1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC2_RGBA8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_4x4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_4x4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_5x5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_5x5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_6x6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_6x6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_8x8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_8x8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_10x10(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_10x10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGB_12x12(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_12x12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_4x4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_4x4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_5x5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_5x5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_6x6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_6x6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_8x8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_8x8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_10x10(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_10x10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTC_RGBA_12x12(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_12x12);
		return 1;
	}

	/// <summary>
	/// Like every getter above, this one pushes its constant and returns 1. Only the constant
	/// differs, so adding a format takes one getter like this plus one RegVar line in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC_RGB4_3DS(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC_RGB4_3DS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ETC_RGBA8_3DS(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ETC_RGBA8_3DS);
		return 1;
	}

	/// <summary>
	/// Reads only its first argument and ignores any others; nothing is removed from the stack
	/// before the result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, which is 0 when the argument is missing or not
		// convertible. The int cast then truncates toward zero, so 4.9 becomes 4 and -2.7 becomes
		// -2.
		var value = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so a number with no named TextureFormat member still
		// becomes a format value and is pushed as is.
		var format = (UnityEngine.TextureFormat)value;
		// Uses the same ToLua.Push as the getters and Push, so a script gets the same kind of
		// value whether it reads a named field or calls IntToEnum.
		ToLua.Push(L, format);
		return 1;
	}
}
