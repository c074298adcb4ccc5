// Stand-in for UnityEngine.Resources: loads files from <dataPath>/Resources and any Resources folder below dataPath.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        // path has no extension; the same asset gives the same object while it lives.
        static Object Load(string path, Type systemTypeInstance)
        {
            string root = Application.dataPath;
            if (!Directory.Exists(root)) return null;
            List<string> dirs = new List<string>(Directory.GetDirectories(root, "Resources", SearchOption.AllDirectories));
            dirs.Sort((a, b) => (a == Path.Combine(root, "Resources") ? 0 : 1).CompareTo(b == Path.Combine(root, "Resources") ? 0 : 1));
            foreach (string dir in dirs)
            {
                string full = Path.Combine(dir, path);
                string folder = Path.GetDirectoryName(full);
                if (!Directory.Exists(folder)) continue;
                string[] files = Directory.GetFiles(folder, Path.GetFileName(full) + ".*");
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    if (Path.GetFileNameWithoutExtension(file) != Path.GetFileName(full) || file.EndsWith(".meta")) continue;
                    string key = file + "|" + systemTypeInstance.FullName;
                    Object cached;
                    if (s_Cache.TryGetValue(key, out cached) && cached != null) return cached;
                    Object asset = MakeAsset(Path.GetFileNameWithoutExtension(file), Path.GetExtension(file), File.ReadAllBytes(file), systemTypeInstance);
                    if (asset == null) continue;
                    s_Cache[key] = asset;
                    return asset;
                }
            }
            return null;
        }

        // Images become Texture2D (or Sprite when asked), audio files AudioClip, anything else TextAsset.
        internal static Object MakeAsset(string name, string extension, byte[] data, Type type)
        {
            string ext = extension.ToLowerInvariant();
            Object asset;
            // An image is turned into a Sprite whenever a Sprite is asked for, whatever its import
            // settings; in Unity, that depends on how the texture was imported.
            if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
            {
                Texture2D tex = new Texture2D(2, 2);
                if (!tex.LoadImage(data)) return null;
                tex.name = name;
                asset = type == typeof(Sprite) ? Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0.5f, 0.5f)) : (Object)tex;
            }
            else if (ext == ".wav" || ext == ".ogg" || ext == ".mp3") asset = new AudioClip();
            else asset = new TextAsset(data);
            asset.name = name;
            return type.IsInstanceOfType(asset) ? asset : null;
        }
    }
}
