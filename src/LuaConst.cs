/*
 * Static settings for script paths and debugging: source folders under the project data path, a
 * runtime folder under persistent data, and two debugger switches.
 */
using UnityEngine;

public static class LuaConst {

    public static string luaDir = Application.dataPath + "/Lua";                       //Lua代码和框架
    public static string toluaDir = Application.dataPath + "/LuaFramework/ToLua/Lua";  //Lua代码和框架

    public static string osDir = "Android";                                  //平台目录
    /// <summary>
    /// Uses osDir when the class is first touched; for example, a persistent path P gives
    /// "P/Android/Lua". Changing osDir later does not update this value.
    /// </summary>
    public static string luaResDir = string.Format("{0}/{1}/Lua", Application.persistentDataPath, osDir); //手机运行时目录

    public static string zbsDir = luaResDir + "/mobdebug/";                            //ZeroBraneStudio目录
    public static bool openLuaSocket = false;                            //是否连接Lua Socket调试
    public static bool openLuaDebugger = false;                         //是否连接研究配置的debugger -- mac 请用这个
}
