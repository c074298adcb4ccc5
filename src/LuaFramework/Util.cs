/*
 * Static helpers bound to Lua: conversions, random numbers and ids, child lookups, file and
 * folder work, texture saving, platform tests, paths, logging, calling Lua functions by module
 * and name, clearing a target's event handlers and sending analytics events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class Util
    {
        private static int s_uid;
        private static Font s_defaultFont;

        /// <summary>
        /// Root of the downloaded game data (scripts and bundles); ends with '/'.
        /// </summary>
        public static string DataPath
        {
            get { return Application.persistentDataPath + "/"; }
        }

        public static int Int(object o) { return Convert.ToInt32(o, CultureInfo.InvariantCulture); }
        public static float Float(object o) { return Convert.ToSingle(o, CultureInfo.InvariantCulture); }
        public static long Long(object o) { return Convert.ToInt64(o, CultureInfo.InvariantCulture); }

        // b is excluded, as in Random.Range for ints.
        public static int RandomInt(int a, int b) { return UnityEngine.Random.Range(a, b); }
        public static float Random(float a, float b) { return UnityEngine.Random.Range(a, b); }

        // name followed by a number no earlier call returned.
        public static string Uid(string name) { return name + "_" + (++s_uid); }
        public static string GUID() { return Guid.NewGuid().ToString(); }
        public static string GetTimeString() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        public static GameObject Child(GameObject go, string name) { return Child(go.transform, name); }

        // name may be a path below go ("a/b").
        public static GameObject Child(Transform go, string name)
        {
            Transform t = go.Find(name);
            return t == null ? null : t.gameObject;
        }

        public static GameObject Peer(GameObject prefab, string name) { return Peer(prefab.transform, name); }

        // A sibling of prefab by name.
        public static GameObject Peer(Transform prefab, string name)
        {
            Transform parent = prefab.parent;
            return parent == null ? null : Child(parent, name);
        }

        public static void Enable(Renderer behaviour, bool value) { behaviour.enabled = value; }
        public static void Enable(Behaviour behaviour, bool value) { behaviour.enabled = value; }

        public static string md5(string source) { return Hex(MD5.HashData(Encoding.UTF8.GetBytes(source))); }
        public static string md5file(string file) { return Hex(MD5.HashData(File.ReadAllBytes(file))); }

        static string Hex(byte[] hash) { return Convert.ToHexString(hash).ToLowerInvariant(); }

        public static bool HaveDirectory(string path) { return Directory.Exists(path); }

        public static void DeleteDirectory(string path, bool subDir)
        {
            if (Directory.Exists(path)) Directory.Delete(path, subDir);
        }

        public static void CreateDirectory(string path) { Directory.CreateDirectory(path); }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path)) File.Delete(path);
        }

        public static void ClearChild(Transform go)
        {
            for (int i = go.childCount - 1; i >= 0; i--) UnityEngine.Object.Destroy(go.GetChild(i).gameObject);
        }

        // Collects the script state's garbage and then the runtime's.
        public static void ClearMemory()
        {
            if (LuaManager.IsInited) LuaManager.Instance.LuaGC();
            GC.Collect();
        }

        // The data path as a URL, for loaders that take one.
        public static string GetRelativePath() { return "file://" + DataPath; }

        public static string GetFileText(string path) { return File.ReadAllText(path); }

        // Copies rect of the render texture (y up from the bottom) into a new texture.
        public static Texture2D RenderTextureToTexture2D(RenderTexture renderTextrue, Rect rect)
        {
            RenderTexture prev = RenderTexture.active;
            RenderTexture.active = renderTextrue;
            Texture2D tex = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGBA32, false);
            tex.ReadPixels(rect, 0, 0);
            tex.Apply();
            RenderTexture.active = prev;
            return tex;
        }

        public static void WriteBytes(string file, byte[] bytes)
        {
            string dir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(file, bytes);
        }

        public static void SaveRenderTexture(string path, RenderTexture renderTexture)
        {
            Texture2D tex = RenderTextureToTexture2D(renderTexture, new Rect(0, 0, renderTexture.width, renderTexture.height));
            SaveTexture2D(path, tex);
            UnityEngine.Object.Destroy(tex);
        }

        public static void SaveTexture2D(string path, Texture2D texture) { WriteBytes(path, texture.EncodeToPNG()); }

        public static bool IsMobile() { return Application.isMobilePlatform; }
        public static bool IsAndroid() { return Application.platform == RuntimePlatform.Android; }
        public static bool IsIOS() { return Application.platform == RuntimePlatform.IPhonePlayer; }

        public static bool IsEditor()
        {
            RuntimePlatform p = Application.platform;
            return p == RuntimePlatform.WindowsEditor || p == RuntimePlatform.OSXEditor || p == RuntimePlatform.LinuxEditor;
        }

        // Where the content shipped with the app lies.
        public static string AppContentPath() { return Application.streamingAssetsPath + "/"; }

        public static void Log(string str) { Debug.Log(str); }
        public static void LogWarning(string message) { Debug.LogWarning(message); }
        public static void LogError(string message) { Debug.LogError(message); }

        // 0 when the scripts are where LuaManager will look for them: -1 without the shipped
        // content folder, -2 without the script folder.
        public static int CheckRuntimeFile()
        {
            if (AppConst.LuaBundleMode || IsMobile())
            {
                if (!Directory.Exists(DataPath + "lua")) return -2;
                return 0;
            }
            if (!Directory.Exists(Application.dataPath)) return -1;
            return Directory.Exists(LuaConst.luaDir) ? 0 : -2;
        }

        public static bool CheckEnvironment() { return CheckRuntimeFile() == 0; }

        // Calls the Lua function module.func with args and returns its results (null when it
        // does not exist).
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            return LuaManager.Instance.CallFunction(module + "." + func, args);
        }

        // Removes every handler of target's events and delegate fields.
        public static void ClearAllEvents(object target) { ClearEvents(target, null); }

        public static void ClearEvents(object target, string eventName)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) && (eventName == null || f.Name == eventName))
                        f.SetValue(target, null);
        }

        // Sends the table's entries, as strings, as one analytics event.
        public static void SendEventMap(string eventName, LuaTable parameters)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            foreach (KeyValuePair<object, object> kv in parameters.ToDictTable())
                data[Text(kv.Key)] = Text(kv.Value);
            PluginManager.Instance.analyticsPlugin.SendEvent(eventName, data);
        }

        static string Text(object o)
        {
            if (o is bool) return (bool)o ? "true" : "false";
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        // Whether an interstitial may show when the app comes back to the foreground.
        public static void SendCanShowInterstitialAd(bool canShow) { GlobalManager.Instance.resumeShowAd = canShow; }

        public static Font GetDefaultFont()
        {
            if (s_defaultFont == null) s_defaultFont = new Font { name = "Arial" };
            return s_defaultFont;
        }
    }
}
