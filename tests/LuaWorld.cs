using System;
using System.IO;
using LuaFramework;
using UnityEngine;

/// <summary>
/// A clean world for Lua tests: PlayerLoop reset, a temp folder as Application.dataPath (and
/// persistentDataPath), Lua files written to &lt;dataPath&gt;/Lua/. Start() brings up
/// LuaManager.Instance; Dispose destroys every object, closes the manager, restores the paths and
/// removes the folder.
/// </summary>
public sealed class LuaWorld : IDisposable
{
    public readonly string DataPath;
    readonly string oldDataPath = Application.dataPath, oldPersistentPath = Application.persistentDataPath;
    LuaManager manager;

    public LuaWorld()
    {
        PlayerLoop.Reset();
        DataPath = Path.Combine(Path.GetTempPath(), "luaworld-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataPath);
        Application.dataPath = DataPath;
        Application.persistentDataPath = Path.Combine(DataPath, "persistent");
        Write("Comm/Main.lua", "function Main() end");
    }

    /// <summary>Writes a Lua file under &lt;dataPath&gt;/Lua/, e.g. Write("UI/Login.lua", "...").</summary>
    public void Write(string file, string lua)
    {
        string path = Path.Combine(DataPath, "Lua", file);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, lua);
    }

    public LuaManager Start()
    {
        manager = LuaManager.Instance;
        return manager;
    }

    /// <summary>
    /// Adds a script component to a new object, letting setup fill it (luaPath...) before Awake runs.
    /// </summary>
    public static T Add<T>(string objectName, Action<T> setup) where T : MonoBehaviour
    {
        GameObject go = new GameObject(objectName);
        go.SetActive(false);
        T c = go.AddComponent<T>();
        setup(c);
        go.SetActive(true);
        return c;
    }

    /// <summary>Runs a chunk in the manager's state.</summary>
    public void Run(string lua)
    {
        manager.DoLuaString(lua, "test");
    }

    /// <summary>Value of a Lua expression (numbers come back as double).</summary>
    public object Eval(string expr)
    {
        Run("function __eval() return " + expr + " end");
        return manager.CallFunction("__eval")[0];
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        if (manager != null) manager.Close();
        AppConst.LuaBundleMode = false;
        Application.dataPath = oldDataPath;
        Application.persistentDataPath = oldPersistentPath;
        Directory.Delete(DataPath, true);
    }
}
