/*
 * The game's static settings. They start at the defaults below; SetConfig reads a JSON config
 * text, keeps it as config, and the settings follow it (a field it leaves out takes its default).
 */
using System;
using UnityEngine;

namespace LuaFramework
{
    public class AppConst
    {
        [Serializable]
        public class Config
        {
            public string appKey = "";
            public bool UpdateMode;
            public bool DebugMode;
            public bool LuaBundleMode;
            public bool isTestCloudFlare;
            public int wrapVersion;
            public int resVersion;
        }

        /// <summary>
        /// True when scripts load from the lua/*.unity3d bundles under Util.DataPath instead of source folders.
        /// </summary>
        public static bool LuaBundleMode = false;

        public static bool UpdateMode = false;
        public static bool DebugMode = false;
        public static bool isTestCloudFlare = false;
        public static int wrapVersion = 0;
        public static int resVersion = 0;
        public static string appKey = "";

        public static readonly string LuaTempDir = "Lua/";
        public static readonly string ExtName = ".unity3d";
        public static readonly string AssetDir = "StreamingAssets";

        public static Config config { get; private set; }

        public static void SetConfig(string json)
        {
            Config c = JsonUtility.FromJson<Config>(json);
            config = c;
            appKey = c.appKey;
            UpdateMode = c.UpdateMode;
            DebugMode = c.DebugMode;
            LuaBundleMode = c.LuaBundleMode;
            isTestCloudFlare = c.isTestCloudFlare;
            wrapVersion = c.wrapVersion;
            resVersion = c.resVersion;
        }
    }
}
