/*
 * Exposes the PaintType enum to Lua by having Register build an enum table of getter fields and an
 * IntToEnum converter, then install the check and push hooks that ToLua uses when marshalling this
 * type.
 */
using System;
using LuaInterface;

public class RenderTexturePainter_PaintTypeWrap {
    /// <summary>
    /// Each getter pushes one enum value and returns 1, the number of results left on the Lua
    /// stack.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Scribble(IntPtr L) {
        ToLua.Push(L, RenderTexturePainter.PaintType.Scribble);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_DrawLine(IntPtr L) {
        ToLua.Push(L, RenderTexturePainter.PaintType.DrawLine);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_DrawColorfulLine(IntPtr L) {
        ToLua.Push(L, RenderTexturePainter.PaintType.DrawColorfulLine);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_None(IntPtr L) {
        ToLua.Push(L, RenderTexturePainter.PaintType.None);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L) {
        // lua_tonumber yields a double, and the cast truncates toward zero, so 2.7 becomes 2,
        // which is then cast to PaintType without a range check.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        RenderTexturePainter.PaintType o = (RenderTexturePainter.PaintType)arg0;
        ToLua.Push(L, o);
        return 1;
    }

    public static void Register(LuaState L) {
        L.BeginEnum(typeof(RenderTexturePainter.PaintType));
        L.RegVar("Scribble", get_Scribble, null);
        L.RegVar("DrawLine", get_DrawLine, null);
        L.RegVar("DrawColorfulLine", get_DrawColorfulLine, null);
        L.RegVar("None", get_None, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These hooks route type checks and pushes of PaintType through the wrappers below.
        TypeTraits<RenderTexturePainter.PaintType>.Check = CheckType;
        StackTraits<RenderTexturePainter.PaintType>.Push = Push;
    }

    static void Push(IntPtr L, RenderTexturePainter.PaintType arg) {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos) {
        return TypeChecker.CheckEnumType(typeof(RenderTexturePainter.PaintType), L, pos);
    }
}
