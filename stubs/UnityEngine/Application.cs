// Stand-in for UnityEngine.Application: settings read from UNITY_* environment variables, settable in code.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        static RuntimePlatform? s_Platform;
        static string s_DataPath, s_PersistentDataPath, s_StreamingAssetsPath, s_TemporaryCachePath;
        static NetworkReachability? s_Reachability;
        static SystemLanguage? s_Language;

        public static event LogCallback logMessageReceived;

        // Plain state: the host sets its own frame pace.
        public static int targetFrameRate { get; set; } = -1;

        static string Env(string name)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? null : v;
        }

        static T EnvEnum<T>(string name, T fallback) where T : struct
        {
            T value;
            return Enum.TryParse(Env(name), true, out value) ? value : fallback;
        }

        static string StandInTemp(string sub) { return Path.Combine(Path.GetTempPath(), "unity-standin", sub); }

        // UNITY_PLATFORM, default LinuxEditor.
        public static RuntimePlatform platform
        {
            get { return s_Platform ?? (s_Platform = EnvEnum("UNITY_PLATFORM", RuntimePlatform.LinuxEditor)).Value; }
            set { s_Platform = value; }
        }

        public static bool isMobilePlatform
        {
            get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
        }

        // UNITY_DATA_PATH, default the checkout's src/ folder (the one holding Program.csproj).
        public static string dataPath
        {
            get { return s_DataPath ?? (s_DataPath = Env("UNITY_DATA_PATH") ?? FindSrc()); }
            set { s_DataPath = value; }
        }

        // UNITY_PERSISTENT_DATA_PATH, default <temp>/unity-standin/persistent; created when read.
        public static string persistentDataPath
        {
            get { return Ensure(s_PersistentDataPath ?? (s_PersistentDataPath = Env("UNITY_PERSISTENT_DATA_PATH") ?? StandInTemp("persistent"))); }
            set { s_PersistentDataPath = value; }
        }

        // UNITY_STREAMING_ASSETS_PATH, default <dataPath>/StreamingAssets.
        public static string streamingAssetsPath
        {
            // Unlike the other paths, this value is not cached: unless it is set, it follows the
            // environment variable and dataPath each time it is read.
            get { return s_StreamingAssetsPath ?? Env("UNITY_STREAMING_ASSETS_PATH") ?? dataPath + "/StreamingAssets"; }
            set { s_StreamingAssetsPath = value; }
        }

        // UNITY_TEMPORARY_CACHE_PATH, default <temp>/unity-standin/cache; created when read.
        public static string temporaryCachePath
        {
            get { return Ensure(s_TemporaryCachePath ?? (s_TemporaryCachePath = Env("UNITY_TEMPORARY_CACHE_PATH") ?? StandInTemp("cache"))); }
            set { s_TemporaryCachePath = value; }
        }

        // UNITY_INTERNET_REACHABILITY, default ReachableViaLocalAreaNetwork.
        public static NetworkReachability internetReachability
        {
            get { return s_Reachability ?? (s_Reachability = EnvEnum("UNITY_INTERNET_REACHABILITY", NetworkReachability.ReachableViaLocalAreaNetwork)).Value; }
            set { s_Reachability = value; }
        }

        // UNITY_SYSTEM_LANGUAGE, default English.
        public static SystemLanguage systemLanguage
        {
            get { return s_Language ?? (s_Language = EnvEnum("UNITY_SYSTEM_LANGUAGE", SystemLanguage.English)).Value; }
            set { s_Language = value; }
        }

        // Sends OnApplicationQuit to the objects; the host decides when to stop.
        public static void Quit() { PlayerLoop.Broadcast("OnApplicationQuit", null); }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback cb = logMessageReceived;
            if (cb != null) cb(condition, stackTrace, type);
        }

        static string Ensure(string dir)
        {
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Walks up from the program, the current directory and (for builds kept outside the checkout)
        // this file's place at build time.
        static string FindSrc([CallerFilePath] string thisFile = "")
        {
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory(), Path.GetDirectoryName(thisFile) })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "src", "Program.csproj")))
                        return Path.Combine(d.FullName, "src").Replace('\\', '/');
            return Path.Combine(Directory.GetCurrentDirectory(), "src");
        }
    }
}
