/// <summary>
/// Binds NewsBlastScript to Lua so scripts can create one, give it a game object name, start it and
/// cancel it. These calls act on an instance, unlike the screen helpers. Each method callback
/// therefore reads the object from stack slot 1, which a Lua colon call such as nb:StartNews()
/// fills, and later slots hold the real arguments. The method callbacks return 0 because none
/// pushes a result, and any C# exception is raised as a Lua error.
/// </summary>
public class NewsBlastScriptWrap {
    public NewsBlastScriptWrap() {

    }

    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(NewsBlastScript), typeof(System.Object));
        L.RegFunction("SetGameObjectNameForNB", SetGameObjectNameForNB);
        L.RegFunction("StartNews", StartNews);
        L.RegFunction("CancelShowNewsBlast", CancelShowNewsBlast);
        L.RegFunction("New", _CreateNewsBlastScript);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateNewsBlastScript(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                NewsBlastScript obj = new NewsBlastScript();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NewsBlastScript.New");
            }
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetGameObjectNameForNB(System.IntPtr L) {
        try {
            // Two slots are required, the instance and the name. nb:SetGameObjectNameForNB("Foo")
            // passes, but a dot call that supplies only the name does not.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NewsBlastScript obj = (NewsBlastScript)LuaInterface.ToLua.CheckObject<NewsBlastScript>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.SetGameObjectNameForNB(arg0);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int StartNews(System.IntPtr L) {
        try {
            // The StartNews form is chosen by argument count. nb:StartNews() has count 1 and
            // passes false, and nb:StartNews(true) has count 2 and passes the boolean. Any other
            // count raises a Lua error.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1) {
                NewsBlastScript obj = (NewsBlastScript)LuaInterface.ToLua.CheckObject<NewsBlastScript>(L, 1);
                obj.StartNews(false);
                return 0;
            }
            else if (count == 2) {
                NewsBlastScript obj = (NewsBlastScript)LuaInterface.ToLua.CheckObject<NewsBlastScript>(L, 1);
                bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                obj.StartNews(arg0);
                return 0;
            }
            else {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NewsBlastScript.StartNews");
            }
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CancelShowNewsBlast(System.IntPtr L) {
        try {
            // Only the instance is expected, so nb:CancelShowNewsBlast() is the one valid form and
            // any extra argument raises an error.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            NewsBlastScript obj = (NewsBlastScript)LuaInterface.ToLua.CheckObject<NewsBlastScript>(L, 1);
            obj.CancelShowNewsBlast();
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
