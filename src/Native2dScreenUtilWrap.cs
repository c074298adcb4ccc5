/// <summary>
/// Exposes Native2dScreenUtil's static screen-size and screen-anchor queries to Lua scripts through
/// the ToLua binding layer. Register must run against a LuaState before Lua code can see the class.
/// It opens a class table, binds each Lua name to one static callback below, then closes the table.
/// Each query callback checks the Lua stack, calls the matching C# member, pushes the result and
/// returns how many values it pushed. Every callback here turns a C# exception into a Lua error
/// instead of letting it escape.
/// </summary>
public class Native2dScreenUtilWrap {
    public Native2dScreenUtilWrap() {

    }

    /// <summary>
    /// BeginClass and EndClass bracket the registrations, so every RegFunction call must sit
    /// between them. Adding a binding means adding both a RegFunction line here and a matching
    /// static callback below. "New" lets Lua build an instance, and "__tostring" routes Lua's
    /// tostring on such an instance to ToLua's shared string conversion.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(Native2dScreenUtil), typeof(System.Object));
        L.RegFunction("GetScreenWidth", GetScreenWidth);
        L.RegFunction("GetScreenHeight", GetScreenHeight);
        L.RegFunction("GetScreenCenter", GetScreenCenter);
        L.RegFunction("GetScreenTopLeft", GetScreenTopLeft);
        L.RegFunction("GetScreenTopCenter", GetScreenTopCenter);
        L.RegFunction("GetScreenTopRight", GetScreenTopRight);
        L.RegFunction("GetScreenBottomLeft", GetScreenBottomLeft);
        L.RegFunction("GetScreenBottomCenter", GetScreenBottomCenter);
        L.RegFunction("GetScreenBottomRight", GetScreenBottomRight);
        L.RegFunction("GetScreenMiddleLeft", GetScreenMiddleLeft);
        L.RegFunction("GetScreenMiddleRight", GetScreenMiddleRight);
        L.RegFunction("New", _CreateNative2dScreenUtil);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute lets an ahead-of-time compiled runtime hand this static
    /// method to native Lua as a function pointer. Every callback in the class carries it for that
    /// reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateNative2dScreenUtil(System.IntPtr L) {
        try {
            // lua_gettop gives the number of arguments Lua passed. Only a call with none, such as
            // Native2dScreenUtil.New(), builds an object. Any argument at all, even an explicit
            // nil, goes to the error branch.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                Native2dScreenUtil obj = new Native2dScreenUtil();
                LuaInterface.ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that one value, the new object, was left on the stack as
                // the call's result.
                return 1;
            }
            else {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Native2dScreenUtil.New");
            }
        }
        catch(System.Exception e) {
            // toluaL_exception raises the caught C# exception as a Lua error, so the failure
            // surfaces in the calling script.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenWidth(System.IntPtr L) {
        try {
            // Exactly zero arguments are required, so Lua must use a dot, as in
            // Native2dScreenUtil.GetScreenWidth(). A colon call passes the receiver as an
            // argument, making the count 1 and raising an error.
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            float o = Native2dScreenUtil.GetScreenWidth();
            // The float is widened to a Lua number, so a value such as 1920.5 reaches Lua
            // unchanged, since every float fits exactly in a double.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenHeight(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            float o = Native2dScreenUtil.GetScreenHeight();
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenCenter(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenCenter();
            // The Vector2 goes through ToLua's own Push rather than lua_pushnumber, so Lua
            // receives one value rather than separate x and y numbers. The anchor callbacks below
            // repeat this shape and differ only in which static member they call.
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenTopLeft(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenTopLeft();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenTopCenter(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenTopCenter();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenTopRight(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenTopRight();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenBottomLeft(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenBottomLeft();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenBottomCenter(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenBottomCenter();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenBottomRight(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenBottomRight();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenMiddleLeft(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenMiddleLeft();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetScreenMiddleRight(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.Vector2 o = Native2dScreenUtil.GetScreenMiddleRight();
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
