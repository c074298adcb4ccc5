// The start: does what Unity does with the game's first scene, and no more.
// Usage: dotnet run --project example [luaPath]
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using LuaFramework;

public static class Program
{
    public static void Main(string[] args)
    {
        // Unity's data path is the project's Assets folder; here that is the checkout's src/.
        Console.WriteLine("data path: " + Application.dataPath + " (" + Application.platform + ")");

        PluginManager plugins = PluginManager.Instance;
        Console.WriteLine("created " + plugins.gameObject.name);

        // Binds the engine to Lua, runs Comm/Main.lua and its Main.
        LuaManager lua = LuaManager.Instance;
        Console.WriteLine("created " + lua.gameObject.name);

        SceneManager.LoadScene("Main");
        Console.WriteLine("loaded scene " + SceneManager.GetActiveScene().name);

        if (args.Length > 0)
        {
            // Inactive while luaPath is set, as a scene object's fields are set before its Awake.
            GameObject go = new GameObject(Path.GetFileName(args[0]));
            go.SetActive(false);
            go.AddComponent<LuaComponent>().luaPath = args[0];
            go.SetActive(true);
            Console.WriteLine("created " + go.name + " with a LuaComponent for " + args[0]);
        }

        for (int i = 0; i < 5; i++)
        {
            PlayerLoop.Tick(1f / 30f);
        }
        Console.WriteLine("ran 5 frames, " + Time.time.ToString("0.000") + " s");

        lua.Close();
        Console.WriteLine("closed the script state");
    }
}
