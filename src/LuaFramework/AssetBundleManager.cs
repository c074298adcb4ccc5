/*
 * Loads asset bundles by name, each after the bundles it depends on. A bundle is read from
 * Util.DataPath when it is there (downloaded), otherwise from StreamingAssets. The dependencies
 * come from the manifest bundle that LoadAssetBundleManifest reads: its text asset
 * "AssetBundleManifest" is JSON mapping each bundle name to the names it depends on directly.
 * Requests wait in a queue and at most maxLoadingCount bundles load per frame. With
 * disposeAssetsOnSceneLoad, a single-mode scene load unloads every bundle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace LuaFramework
{
    public class AssetBundleManager : MonoBehaviour
    {
        class Request
        {
            public string name;
            public string[] depends;
            public Action<AssetBundle> onLoaded;
            public Action onFailed;
        }

        private static AssetBundleManager m_instance;

        public bool disposeAssetsOnSceneLoad = false;
        public int maxLoadingCount = 5;
        public bool debug = false;

        private Dictionary<string, string[]> m_depends = new Dictionary<string, string[]>();
        private readonly Dictionary<string, AssetBundle> m_bundles = new Dictionary<string, AssetBundle>();
        private readonly Dictionary<string, Request> m_pending = new Dictionary<string, Request>();
        private readonly List<Request> m_queue = new List<Request>();

        public static AssetBundleManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    GameObject go = new GameObject("AssetBundleManager");
                    DontDestroyOnLoad(go);
                    m_instance = go.AddComponent<AssetBundleManager>();
                }
                return m_instance;
            }
        }

        public static bool IsInited() { return m_instance != null; }

        private void Awake()
        {
            m_instance = this;
            SceneManager.sceneLoaded += OnSceneLoaded;
        }

        private void OnDestroy()
        {
            SceneManager.sceneLoaded -= OnSceneLoaded;
        }

        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            if (disposeAssetsOnSceneLoad && mode == LoadSceneMode.Single) DisposeAll();
        }

        static string Locate(string name)
        {
            string downloaded = Util.DataPath + name;
            return File.Exists(downloaded) ? downloaded : Path.Combine(Application.streamingAssetsPath, name);
        }

        // onLoaded runs once the manifest is read; a missing manifest is logged as an error.
        public void LoadAssetBundleManifest(string manifestName, Action onLoaded)
        {
            AssetBundle bundle = AssetBundle.LoadFromFile(Locate(manifestName));
            TextAsset text = bundle == null ? null : bundle.LoadAsset<TextAsset>("AssetBundleManifest");
            if (bundle != null) bundle.Unload(false);
            if (text == null)
            {
                Debug.LogError("AssetBundleManager>>no manifest in " + manifestName);
                return;
            }
            m_depends = JsonSerializer.Deserialize<Dictionary<string, string[]>>(text.text);
            if (onLoaded != null) onLoaded();
        }

        // Every bundle that name needs, directly or through others, those needed first.
        public string[] GetDependBundles(string name)
        {
            List<string> all = new List<string>();
            AddDepends(name, all);
            return all.ToArray();
        }

        void AddDepends(string name, List<string> all)
        {
            string[] direct;
            if (!m_depends.TryGetValue(name, out direct) || direct == null) return;
            foreach (string d in direct)
            {
                if (all.Contains(d) || d == name) continue;
                AddDepends(d, all);
                if (!all.Contains(d)) all.Add(d);
            }
        }

        public void LoadAsset(string name, Action<AssetBundle> onLoaded)
        {
            LoadAsset(name, onLoaded, null);
        }

        // onFailed runs when the bundle or one it depends on cannot be loaded.
        public void LoadAsset(string name, Action<AssetBundle> onLoaded, Action onFailed)
        {
            AssetBundle bundle = GetAssetBundle(name);
            if (bundle != null)
            {
                if (onLoaded != null) onLoaded(bundle);
                return;
            }
            string[] depends = GetDependBundles(name);
            foreach (string d in depends)
                if (GetAssetBundle(d) == null && !m_pending.ContainsKey(d)) Enqueue(d, new string[0]);
            Request req;
            if (!m_pending.TryGetValue(name, out req)) req = Enqueue(name, depends);
            req.onLoaded += onLoaded;
            req.onFailed += onFailed;
        }

        Request Enqueue(string name, string[] depends)
        {
            Request req = new Request { name = name, depends = depends };
            m_pending[name] = req;
            m_queue.Add(req);
            return req;
        }

        private void Update()
        {
            for (int n = 0; n < Mathf.Max(1, maxLoadingCount) && m_queue.Count > 0; n++)
            {
                Request req = m_queue[0];
                m_queue.RemoveAt(0);
                m_pending.Remove(req.name);
                AssetBundle bundle = null;
                if (Array.TrueForAll(req.depends, d => GetAssetBundle(d) != null))
                {
                    bundle = AssetBundle.LoadFromFile(Locate(req.name));
                    if (bundle != null) m_bundles[req.name] = bundle;
                }
                if (debug) Debug.Log("AssetBundleManager>>" + (bundle != null ? "loaded " : "failed ") + req.name);
                if (bundle != null) { if (req.onLoaded != null) req.onLoaded(bundle); }
                else if (req.onFailed != null) req.onFailed();
            }
        }

        public AssetBundle GetAssetBundle(string name)
        {
            AssetBundle bundle;
            return m_bundles.TryGetValue(name, out bundle) && bundle != null ? bundle : null;
        }

        // Unloads the bundle; assets already taken from it stay usable.
        public void DisposeAsset(string name)
        {
            AssetBundle bundle = GetAssetBundle(name);
            m_bundles.Remove(name);
            if (bundle != null) bundle.Unload(false);
        }

        public void DisposeAll()
        {
            DisposeAll(new string[0]);
        }

        // Unloads every bundle except the ones named in keep.
        public void DisposeAll(string[] keep)
        {
            foreach (string name in new List<string>(m_bundles.Keys))
                if (Array.IndexOf(keep, name) < 0) DisposeAsset(name);
        }
    }
}
