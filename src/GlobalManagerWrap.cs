/*
 * Exposes a GlobalManager component to Lua through tolua. Register builds a Lua class whose base
 * is MonoBehaviour, with equality and string metamethods, five read-write fields and a read-only
 * Instance. Every field accessor reads the target object from stack slot 1, and setters also read
 * the new value from slot 2. Getters push one result and return 1, setters return 0. Exceptions
 * inside a callback are caught and handed back to Lua as errors instead of escaping into native
 * code.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;

public class GlobalManagerWrap
{
    /// <summary>
    /// BeginClass opens the class that each RegFunction and RegVar adds to, and EndClass closes it,
    /// so every registration has to sit between those two calls.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(GlobalManager), typeof(MonoBehaviour), null);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("frameRate", get_frameRate, set_frameRate);
        L.RegVar("multiTouchEnabled", get_multiTouchEnabled, set_multiTouchEnabled);
        L.RegVar("resumeShowAd", get_resumeShowAd, set_resumeShowAd);
        L.RegVar("onAppResume", get_onAppResume, set_onAppResume);
        L.RegVar("onInterstitialWillShow", get_onInterstitialWillShow, set_onInterstitialWillShow);
        // Passing null as the setter leaves Instance read-only from Lua, and its getter uses the
        // static GlobalManager.Instance rather than an object in slot 1.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            // The call needs exactly two operands, or it fails before any comparison is made.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used,
            // which treats a destroyed object as equal to null, rather than plain reference
            // comparison.
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_frameRate(IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read from slot 1 to
        // toluaL_exception, together with the nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // A non-GlobalManager in slot 1 makes this cast throw. A nil slot gives a null
            // manager, and the field read below then throws, so both cases end in the catch.
            GlobalManager manager = (GlobalManager)o;
            int value = manager.frameRate;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_multiTouchEnabled(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            bool value = manager.multiTouchEnabled;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiTouchEnabled on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_resumeShowAd(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            bool value = manager.resumeShowAd;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resumeShowAd on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onAppResume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            // The manager's own UnityEvent reference is pushed, so listeners Lua adds through it
            // are added to the manager's event.
            UnityEvent value = manager.onAppResume;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index onAppResume on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onInterstitialWillShow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            UnityEvent value = manager.onInterstitialWillShow;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialWillShow on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            ToLua.Push(L, GlobalManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_frameRate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            // luaL_checknumber rejects non-numeric values, and the int cast truncates toward zero,
            // so assigning 59.9 from Lua stores 59 and -0.5 stores 0.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            manager.frameRate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index frameRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_multiTouchEnabled(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            manager.multiTouchEnabled = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiTouchEnabled on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resumeShowAd(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            manager.resumeShowAd = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resumeShowAd on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onAppResume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            // CheckObject<UnityEvent> requires slot 2 to hold a UnityEvent. The assignment
            // replaces the event object in the field instead of adding listeners to the existing
            // one.
            UnityEvent value = (UnityEvent)ToLua.CheckObject<UnityEvent>(L, 2);
            manager.onAppResume = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index onAppResume on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onInterstitialWillShow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GlobalManager manager = (GlobalManager)o;
            UnityEvent value = (UnityEvent)ToLua.CheckObject<UnityEvent>(L, 2);
            manager.onInterstitialWillShow = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialWillShow on a nil value");
        }
    }
}
