/// <summary>
/// Exposes UnityEngine.Gradient to Lua scripts through tolua. Register declares the class on a
/// LuaState and binds the Lua names Evaluate, SetKeys, New and __tostring to static callbacks, and
/// the properties colorKeys, alphaKeys and mode to getter and setter pairs. Each callback reads its
/// arguments from the Lua stack, with the gradient in slot 1. It then calls the matching Gradient
/// member, pushes any result and returns how many values it pushed. Exceptions raised inside a
/// callback are caught and passed to toluaL_exception, whose return value the callback hands back
/// to Lua.
/// </summary>
public class UnityEngine_GradientWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar call up to EndClass attaches to the class opened here,
        // which is registered with System.Object as its base.
        L.BeginClass(typeof(UnityEngine.Gradient), typeof(System.Object), null);
        L.RegFunction("Evaluate", Evaluate);
        L.RegFunction("SetKeys", SetKeys);
        L.RegFunction("New", _CreateUnityEngine_Gradient);
        // __tostring uses tolua's shared ToString handler rather than a Gradient-specific
        // callback.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("colorKeys", get_colorKeys, set_colorKeys);
        L.RegVar("alphaKeys", get_alphaKeys, set_alphaKeys);
        L.RegVar("mode", get_mode, set_mode);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a LuaCSFunction callback that native Lua code can invoke,
    /// which ahead-of-time compiled platforms need.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateUnityEngine_Gradient(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // New accepts only zero arguments, so Gradient.New(1) takes the else branch and raises
            // the ctor error.
            if (count == 0)
            {
                UnityEngine.Gradient obj = new UnityEngine.Gradient();
                LuaInterface.ToLua.PushSealed(L, obj);
                // Returning 1 tells Lua that one value, the new gradient, was left on the stack.
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Gradient.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Evaluate(System.IntPtr L)
    {
        try
        {
            // With colon syntax, g:Evaluate(0.5) puts g in slot 1 and 0.5 in slot 2, giving the
            // required count of 2.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Gradient));
            // Lua numbers arrive as double and are narrowed to float here.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Color o = obj.Evaluate(arg0);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetKeys(System.IntPtr L)
    {
        try
        {
            // Slot 1 holds the gradient, slot 2 the color keys and slot 3 the alpha keys, each
            // array converted from Lua by CheckStructArray.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Gradient));
            UnityEngine.GradientColorKey[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.GradientColorKey>(L, 2);
            UnityEngine.GradientAlphaKey[] arg1 = LuaInterface.ToLua.CheckStructArray<UnityEngine.GradientAlphaKey>(L, 3);
            obj.SetKeys(arg0, arg1);
            // SetKeys pushes nothing, so the callback reports zero results.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_colorKeys(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception, which
        // receives the nil-value message along with it.
        object o = null;

        try
        {
            // ToObject does no type check, so a value that is not a Gradient fails at the cast
            // below and is handled by the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            UnityEngine.GradientColorKey[] ret = obj.colorKeys;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colorKeys on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_alphaKeys(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            UnityEngine.GradientAlphaKey[] ret = obj.alphaKeys;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaKeys on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mode(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            UnityEngine.GradientMode ret = obj.mode;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_colorKeys(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            // The gradient in slot 1 is cast before slot 2 is converted, so a bad receiver fails
            // first.
            UnityEngine.GradientColorKey[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.GradientColorKey>(L, 2);
            obj.colorKeys = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colorKeys on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_alphaKeys(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            UnityEngine.GradientAlphaKey[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.GradientAlphaKey>(L, 2);
            obj.alphaKeys = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaKeys on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mode(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Gradient obj = (UnityEngine.Gradient)o;
            // The enum value is read and type-checked with CheckObject against GradientMode before
            // the cast.
            UnityEngine.GradientMode arg0 = (UnityEngine.GradientMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GradientMode));
            obj.mode = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
        }
    }
}
