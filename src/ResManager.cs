/*
 * Loads game assets by name from the folder their AssetPath names (under searchPath when the
 * asset asks for it) as their AssetType says: an image as a sprite, texture or sprite sheet, a
 * sound as an audio clip, a file as text or bytes. Requests wait in a queue and at most
 * maxLoadingCount of them load per frame. Loaded assets marked cached are kept by path, name and
 * type until disposed; a name that failed to load as a type fails again at once as that type until
 * it is removed from the failed list. With disposeAssetsOnSceneLoad, a single-mode scene load
 * disposes the cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResManager : MonoBehaviour
{
    public enum AssetPath { StreamingAssets, Resources, PersistentData, TemporaryCache }

    public enum AssetType { Sprite, Texture2D, Sprites, AudioClip, Text, Bytes }

    public class Asset
    {
        public string url;
        public AssetType type;
        public AssetPath path = AssetPath.StreamingAssets;
        public bool useSearchPath;
        public bool cached = true;
        public bool textureReadonly;
        public TextureWrapMode warpMode = TextureWrapMode.Repeat;
        public SpriteMeshType meshType = SpriteMeshType.FullRect;

        public Texture2D texture;
        public Sprite sprite;
        // A sprite sheet's sprites by name.
        public Dictionary<string, Sprite> sprites;
        public AudioClip audioClip;
        public string text;
        public byte[] bytes;

        public Asset() { }

        public Asset(string url, AssetType type, AssetPath path = AssetPath.StreamingAssets, bool useSearchPath = false)
        {
            this.url = url;
            this.type = type;
            this.path = path;
            this.useSearchPath = useSearchPath;
        }

        // Where the asset is read from: a file path, or "Resources/<url>".
        public string pathName { get { return ResManager.Instance.Locate(this); } }

        // A sprite over the whole texture, pivot relative to its size.
        public Sprite CreateSprite(Vector2 vector)
        {
            if (texture == null) return null;
            Sprite s = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), vector, 100f);
            s.name = texture.name;
            return s;
        }

        public void Dispose()
        {
            if (sprites != null)
                foreach (Sprite s in sprites.Values) Destroy(s);
            if (sprite != null) Destroy(sprite);
            if (texture != null) Destroy(texture);
            if (audioClip != null) Destroy(audioClip);
            sprites = null;
            sprite = null;
            texture = null;
            audioClip = null;
            text = null;
            bytes = null;
        }
    }

    class Request
    {
        public Asset asset;
        public Action<Asset> onFinish, onFailed;
    }

    private static ResManager m_instance;

    public string searchPath = "";
    public bool disposeAssetsOnSceneLoad = false;
    // Kept as a setting only; no hidden assets are decoded.
    public bool priorityLoadEncrypted = false;
    public int maxLoadingCount = 5;
    public bool debug = false;

    private readonly Dictionary<string, Asset> m_assets = new Dictionary<string, Asset>();
    private readonly HashSet<string> m_failed = new HashSet<string>();
    private readonly Dictionary<string, Request> m_pending = new Dictionary<string, Request>();
    private readonly List<string> m_queue = new List<string>();

    public static ResManager Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("ResManager");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<ResManager>();
            }
            return m_instance;
        }
    }

    public static bool IsInited() { return m_instance != null; }

    public static string streamingAssetPath { get { return Application.streamingAssetsPath; } }
    public static string persistentDataPath { get { return Application.persistentDataPath; } }
    public static string temporaryCachePath { get { return Application.temporaryCachePath; } }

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
        if (disposeAssetsOnSceneLoad && mode == LoadSceneMode.Single) DisposeAll(false);
    }

    static string Key(string name, AssetPath path, AssetType type) { return (int)path + "|" + (int)type + "|" + name; }

    // The keys of a name in each type.
    static IEnumerable<string> Keys(string name, AssetPath path)
    {
        foreach (AssetType type in Enum.GetValues(typeof(AssetType))) yield return Key(name, path, type);
    }

    // onLoading gets the share of the group done after each asset; onFinish gets the group when
    // every asset has loaded or failed. A cached asset takes the place of the one asked for.
    public void LoadGroup(Asset[] assets, Action<Asset[]> onFinish, Action<Asset[], float> onLoading = null)
    {
        int done = 0;
        if (assets.Length == 0 && onFinish != null) onFinish(assets);
        for (int i = 0; i < assets.Length; i++)
        {
            int index = i;
            Action<Asset> step = a =>
            {
                assets[index] = a;
                done++;
                if (onLoading != null) onLoading(assets, (float)done / assets.Length);
                if (done == assets.Length && onFinish != null) onFinish(assets);
            };
            LoadAsset(assets[i], step, step);
        }
    }

    public void LoadAsset(Asset asset, Action<Asset> onFinish, Action<Asset> onFailed = null)
    {
        string key = Key(asset.url, asset.path, asset.type);
        Asset loaded;
        if (m_assets.TryGetValue(key, out loaded))
        {
            if (onFinish != null) onFinish(loaded);
            return;
        }
        if (m_failed.Contains(key))
        {
            if (onFailed != null) onFailed(asset);
            return;
        }
        Request req;
        if (!m_pending.TryGetValue(key, out req))
        {
            req = new Request { asset = asset };
            m_pending[key] = req;
            m_queue.Add(key);
        }
        req.onFinish += onFinish;
        req.onFailed += onFailed;
    }

    private void Update()
    {
        for (int n = 0; n < Mathf.Max(1, maxLoadingCount) && m_queue.Count > 0; n++)
        {
            string key = m_queue[0];
            m_queue.RemoveAt(0);
            Request req = m_pending[key];
            m_pending.Remove(key);
            bool ok = Read(req.asset);
            if (debug) Debug.Log("ResManager>>" + (ok ? "loaded " : "failed ") + Locate(req.asset));
            if (ok)
            {
                if (req.asset.cached) m_assets[key] = req.asset;
                if (req.onFinish != null) req.onFinish(req.asset);
            }
            else
            {
                m_failed.Add(key);
                if (req.onFailed != null) req.onFailed(req.asset);
            }
        }
    }

    internal string Locate(Asset asset)
    {
        string name = asset.useSearchPath && !string.IsNullOrEmpty(searchPath) ? Path.Combine(searchPath, asset.url) : asset.url;
        switch (asset.path)
        {
            case AssetPath.Resources: return "Resources/" + name;
            case AssetPath.PersistentData: return Path.Combine(persistentDataPath, name);
            case AssetPath.TemporaryCache: return Path.Combine(temporaryCachePath, name);
            default: return Path.Combine(streamingAssetPath, name);
        }
    }

    private bool Read(Asset asset)
    {
        string location = Locate(asset);
        bool resources = asset.path == AssetPath.Resources;
        // Resources are named without extension.
        string resName = resources ? location.Substring(10, location.Length - 10 - Path.GetExtension(location).Length) : null;
        byte[] data = null;
        if (resources)
        {
            if (asset.type == AssetType.Text || asset.type == AssetType.Bytes)
            {
                TextAsset ta = Resources.Load<TextAsset>(resName);
                data = ta == null ? null : ta.bytes;
            }
        }
        else if (File.Exists(location)) data = File.ReadAllBytes(location);
        else return false;

        switch (asset.type)
        {
            case AssetType.Text:
                if (data == null) return false;
                asset.text = Encoding.UTF8.GetString(data);
                return true;
            case AssetType.Bytes:
                if (data == null) return false;
                asset.bytes = data;
                return true;
            case AssetType.AudioClip:
                asset.audioClip = resources ? Resources.Load<AudioClip>(resName) : new AudioClip { name = Path.GetFileNameWithoutExtension(location) };
                return asset.audioClip != null;
        }

        Texture2D tex;
        if (resources) tex = Resources.Load<Texture2D>(resName);
        else
        {
            tex = new Texture2D(2, 2);
            if (!tex.LoadImage(data)) { Destroy(tex); return false; }
            tex.name = Path.GetFileNameWithoutExtension(location);
        }
        if (tex == null) return false;
        tex.wrapMode = asset.warpMode;
        tex.Apply(false, asset.textureReadonly);
        asset.texture = tex;
        if (asset.type == AssetType.Sprite) asset.sprite = asset.CreateSprite(new Vector2(0.5f, 0.5f));
        else if (asset.type == AssetType.Sprites) asset.sprites = ReadSheet(asset, resources ? resName : location);
        return true;
    }

    // A sheet's frames come from the text file beside the image (same name, ".txt"): one line
    // per sprite, "name x y width height" in pixels from the bottom left.
    private Dictionary<string, Sprite> ReadSheet(Asset asset, string location)
    {
        string sheet;
        if (asset.path == AssetPath.Resources)
        {
            TextAsset ta = Resources.Load<TextAsset>(location);
            sheet = ta == null ? "" : ta.text;
        }
        else
        {
            string file = Path.ChangeExtension(location, ".txt");
            sheet = File.Exists(file) ? File.ReadAllText(file) : "";
        }
        Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
        foreach (string line in sheet.Split('\n'))
        {
            string[] f = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length != 5) continue;
            Rect r = new Rect(F(f[1]), F(f[2]), F(f[3]), F(f[4]));
            Sprite s = Sprite.Create(asset.texture, r, new Vector2(0.5f, 0.5f), 100f);
            s.name = f[0];
            sprites[f[0]] = s;
        }
        return sprites;
    }

    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    public Asset GetAsset(string name, AssetPath path = AssetPath.StreamingAssets)
    {
        Asset asset;
        foreach (string key in Keys(name, path))
            if (m_assets.TryGetValue(key, out asset)) return asset;
        return null;
    }

    public void DisposeAsset(Asset asset)
    {
        foreach (KeyValuePair<string, Asset> kv in m_assets)
            if (kv.Value == asset) { m_assets.Remove(kv.Key); break; }
        asset.Dispose();
    }

    public void DisposeAsset(Sprite sprite)
    {
        foreach (Asset a in m_assets.Values)
            if (a.sprite == sprite || (a.sprites != null && a.sprites.ContainsValue(sprite))) { DisposeAsset(a); return; }
    }

    public void DisposeAsset(Texture texture)
    {
        foreach (Asset a in m_assets.Values)
            if (a.texture == texture) { DisposeAsset(a); return; }
    }

    public void DisposeAsset(string name, AssetPath path = AssetPath.StreamingAssets)
    {
        for (Asset asset = GetAsset(name, path); asset != null; asset = GetAsset(name, path)) DisposeAsset(asset);
    }

    public void RemoveAssetDontDispose(string name, AssetPath path = AssetPath.StreamingAssets)
    {
        foreach (string key in Keys(name, path)) m_assets.Remove(key);
    }

    public void RemoveFailedAsset(string name, AssetPath path)
    {
        foreach (string key in Keys(name, path)) m_failed.Remove(key);
    }

    public void ClearFailedAssets()
    {
        m_failed.Clear();
    }

    // Assets from Resources are shared with every other user of Resources.Load, so they are only
    // dropped from the cache unless destroyPrefab is set.
    public void DisposeAll(bool destroyPrefab = false)
    {
        foreach (Asset a in m_assets.Values)
            if (destroyPrefab || a.path != AssetPath.Resources) a.Dispose();
        m_assets.Clear();
    }

    public static byte[] ReverseBytes(byte[] bytes)
    {
        byte[] result = (byte[])bytes.Clone();
        Array.Reverse(result);
        return result;
    }

    // defautSize is the size in pixels (at 100 pixels per unit) the sprite shows at, whatever
    // the image's own size; zero keeps the image's size. Streaming resources come from
    // StreamingAssets, others from the persistent data folder.
    public void LoadSpriteFromStreamingAsset(string name, Action<Sprite> onFinish, Vector2 defautSize, bool optimizeForUI = true, Action<string> onFailed = null, bool isStreamingResource = true, SpriteMeshType spriteMeshType = SpriteMeshType.FullRect)
    {
        LoadTexture2DFromStreamingAsset(name, tex =>
        {
            float ppu = defautSize.x > 0f ? 100f * tex.width / defautSize.x : 100f;
            Sprite s = Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0.5f, 0.5f), ppu);
            s.name = tex.name;
            if (onFinish != null) onFinish(s);
        }, true, optimizeForUI, onFailed, isStreamingResource);
    }

    // optimizeForUI clamps the texture at its edges, so a stretched UI image takes no colour
    // from the opposite side.
    public void LoadTexture2DFromStreamingAsset(string name, Action<Texture2D> onFinish, bool readable = true, bool optimizeForUI = true, Action<string> onFailed = null, bool isStreamingResource = true)
    {
        Asset asset = new Asset(name, AssetType.Texture2D, isStreamingResource ? AssetPath.StreamingAssets : AssetPath.PersistentData);
        asset.cached = false;
        asset.textureReadonly = !readable;
        asset.warpMode = optimizeForUI ? TextureWrapMode.Clamp : TextureWrapMode.Repeat;
        LoadAsset(asset, a => { if (onFinish != null) onFinish(a.texture); }, a => { if (onFailed != null) onFailed(name); });
    }
}
