// Stand-in for UnityEngine.AssetBundle: a zip file whose entries are the assets, found by entry path or file name.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();

        readonly string m_Path;
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>();

        AssetBundle(string path)
        {
            m_Path = Path.GetFullPath(path);
            using (ZipArchive zip = ZipFile.OpenRead(path))
                foreach (ZipArchiveEntry e in zip.Entries)
                {
                    if (e.FullName.EndsWith("/")) continue;
                    MemoryStream ms = new MemoryStream();
                    using (Stream s = e.Open()) s.CopyTo(ms);
                    m_Entries[e.FullName.ToLowerInvariant()] = ms.ToArray();
                }
        }

        // Null (and an error logged) when the file is missing, no zip, or already loaded, as in Unity.
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            foreach (AssetBundle b in s_Loaded)
                if (b.m_Path == Path.GetFullPath(path))
                {
                    Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                    return null;
                }
            try
            {
                AssetBundle bundle = new AssetBundle(path) { name = Path.GetFileName(path) };
                s_Loaded.Add(bundle);
                return bundle;
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to read data for the AssetBundle '" + path + "'.");
                return null;
            }
        }

        public string[] GetAllAssetNames() { return new List<string>(m_Entries.Keys).ToArray(); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        // name is an entry's path, its file name, or its file name without extension (any case).
        Object LoadAsset(string name, Type type)
        {
            string n = name.ToLowerInvariant();
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
                if (e.Key == n || Path.GetFileName(e.Key) == n || Path.GetFileNameWithoutExtension(e.Key) == n
                    || e.Key.Substring(0, e.Key.Length - Path.GetExtension(e.Key).Length) == n)
                {
                    Object asset = Resources.MakeAsset(Path.GetFileNameWithoutExtension(e.Key), Path.GetExtension(e.Key), e.Value, type);
                    if (asset != null) return asset;
                }
            return null;
        }

        public Object[] LoadAllAssets()
        {
            List<Object> all = new List<Object>();
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
            {
                Object asset = Resources.MakeAsset(Path.GetFileNameWithoutExtension(e.Key), Path.GetExtension(e.Key), e.Value, typeof(Object));
                if (asset != null) all.Add(asset);
            }
            return all.ToArray();
        }

        // The bundle's assets stay usable; the bundle itself is gone (== null) and may be loaded again.
        public void Unload(bool unloadAllLoadedObjects)
        {
            // unloadAllLoadedObjects is ignored, whereas Unity, when it is true, also destroys the
            // objects loaded from the bundle.
            s_Loaded.Remove(this);
            m_Destroyed = true;
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (AssetBundle b in s_Loaded.ToArray()) b.Unload(unloadAllObjects);
        }
    }
}
