// The start: does what Unity does with the game's first scene, and no more.
// Usage: dotnet run --project example [luaPath] [seconds]
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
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

        // With seconds, frames run at 30 a second, each once its real time has passed; else five frames.
        bool realTime = args.Length > 1;
        int frames = realTime ? (int)(float.Parse(args[1], CultureInfo.InvariantCulture) * 30) : 5;
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; i < frames; i++)
        {
            if (realTime)
            {
                int wait = (int)((i + 1) * 1000 / 30 - clock.ElapsedMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
            }
            PlayerLoop.Tick(1f / 30f);
        }
        Console.WriteLine("ran " + frames + " frames, " + Time.time.ToString("0.000") + " s");

        lua.Close();
        Console.WriteLine("closed the script state");
    }
}
