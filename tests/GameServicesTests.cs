/*
 * Tests the game services (resource loading, asset bundles, audio, HTTP downloads, 2D particles
 * and app settings) against files written into a fresh temp folder for each test. The constructor
 * resets the frame driver and points Application's data, streaming-assets, persistent and cache
 * paths into that folder. Dispose resets the driver again, restores the paths, closes any local
 * HTTP server and deletes the folder. Tests advance game time with PlayerLoop.Tick, and Serve with
 * Until lets download tests wait for real HTTP answers. The first group drives the services from
 * Lua through LuaWorld; the second calls the C# APIs directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LuaFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game services (assets, bundles, sound, downloads, particles, settings) on files in a temp
// folder, the stand-in's audio and mesh state, and an HTTP server on 127.0.0.1.
public class GameServicesTests : IDisposable
{
    /// <summary>
    /// The GUID in "N" format gives each test instance its own folder, so files from one test never
    /// show up in another.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "gs-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Only these two paths are saved. Dispose sets the streaming-assets and cache paths back to
    /// null instead of to earlier values.
    /// </summary>
    readonly string oldData = Application.dataPath, oldPersistent = Application.persistentDataPath;
    /// <summary>
    /// Set only by Serve, so it stays null in tests that use no HTTP; Dispose checks for that.
    /// </summary>
    HttpListener server;

    public GameServicesTests()
    {
        // xUnit builds a new instance for every test, so resetting here and in Dispose brackets
        // each test with a clean frame driver.
        PlayerLoop.Reset();
        // Dir creates the folder first, so every path handed to Application already exists.
        // "data/StreamingAssets" creates its parent "data" too.
        Application.dataPath = Dir("data");
        Application.streamingAssetsPath = Dir("data/StreamingAssets");
        Application.persistentDataPath = Dir("persistent");
        Application.temporaryCachePath = Dir("cache");
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        if (server != null) server.Close();
        Application.dataPath = oldData;
        Application.persistentDataPath = oldPersistent;
        Application.streamingAssetsPath = null;
        Application.temporaryCachePath = null;
        // -1 is Unity's default target frame rate; LuaSetsAppAndScreenSettings changes it to 30.
        Application.targetFrameRate = -1;
        // The recursive delete also removes downloads and bundles the tests wrote under the
        // persistent path.
        Directory.Delete(root, true);
    }

    /// <summary>
    /// CreateDirectory does nothing if the folder exists and returns its full path either way.
    /// </summary>
    string Dir(string sub) { return Directory.CreateDirectory(Path.Combine(root, sub)).FullName; }

    /// <summary>
    /// This reads the current streamingAssetsPath, so it gives a path inside the test folder only
    /// after the constructor has run.
    /// </summary>
    static string Streaming(string name) { return Path.Combine(Application.streamingAssetsPath, name); }

    static void Png(string file, int w, int h)
    {
        // Creates the parent so nested names such as "ui/b.png" can be written.
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // The image is w by h pixels; later tests rely on these sizes, such as a sprite width of 2
        // telling ui/b.png apart from the 4-wide a.png.
        File.WriteAllBytes(file, new Texture2D(w, h).EncodeToPNG());
    }

    static void Zip(string file, string entry, string text)
    {
        // Create mode builds a new archive holding one entry. The inner writer is disposed first,
        // so the text is flushed into the entry before the archive is closed.
        using (ZipArchive z = ZipFile.Open(file, ZipArchiveMode.Create))
        using (StreamWriter w = new StreamWriter(z.CreateEntry(entry).Open())) w.Write(text);
    }

    // Serves the given paths; "/hang" is accepted and never answered, anything else is a 404.
    string Serve(Dictionary<string, string> files)
    {
        // Binding to port 0 lets the OS choose a free port. The probe is stopped at once so
        // HttpListener can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string prefix = "http://127.0.0.1:" + port + "/";
        server = new HttpListener();
        server.Prefixes.Add(prefix);
        server.Start();
        // The loop keeps its own reference, so it stays tied to this listener even if the field is
        // later assigned a new one.
        HttpListener l = server;
        Task.Run(() =>
        {
            while (l.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose closes the listener; the catch ends the serving
                // task.
                try { c = l.GetContext(); } catch { return; }
                string path = c.Request.Url.AbsolutePath, body;
                // The request is left open with no response, so the client waits until its own
                // timeout. The downloader timeout test depends on this.
                if (path == "/hang") continue;
                if (!files.TryGetValue(path, out body)) { c.Response.StatusCode = 404; body = ""; }
                // Bodies may contain "{prefix}" to name absolute URLs on this same server, such as
                // the package url in the version JSON.
                byte[] bytes = Encoding.UTF8.GetBytes(body.Replace("{prefix}", prefix));
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
        });
        return prefix;
    }

    // Ticks (letting the HTTP answers arrive) until done says so.
    static void Until(Func<bool> done)
    {
        // At most 1000 rounds, each ticking 0.01 s of game time and sleeping 5 ms, so the wait
        // gives up after about 5 s of real time. The final Assert then fails the test instead of
        // letting it hang.
        for (int i = 0; i < 1000 && !done(); i++) { PlayerLoop.Tick(0.01f); Thread.Sleep(5); }
        Assert.True(done());
    }

    // ---- the jobs, from Lua through the wraps ----

    [Fact]
    public void LuaLoadsAGroupWithProgressAndAMissingFileFails()
    {
        Png(Streaming("a.png"), 4, 2);
        File.WriteAllText(Streaming("b.txt"), "hello");
        File.WriteAllBytes(Streaming("c.bytes"), new byte[] { 1, 2, 3 });
        // Has a .png name but text content, so it fails as a texture yet can still be read as raw
        // bytes.
        File.WriteAllText(Streaming("note.png"), "not an image");
        using (LuaWorld w = new LuaWorld())
        {
            w.Start();
            // With maxLoadingCount 2, the three-asset group needs two frames. Progress is reported
            // once per finished asset: 1/3, 2/3, then 1.
            w.Run(@"
                local R = ResManager
                progress = {}
                local group = { R.Asset.New('a.png', R.AssetType.Sprite), R.Asset.New('b.txt', R.AssetType.Text), R.Asset.New('c.bytes', R.AssetType.Bytes) }
                R.Instance.maxLoadingCount = 2
                R.Instance:LoadGroup(group, function(list) loaded = list end, function(list, p) progress[#progress + 1] = p end)
                R.Instance:LoadAsset(R.Asset.New('gone.png', R.AssetType.Texture2D), function(a) end, function(a) failed = a.url end)");
            PlayerLoop.Tick(0.1f);
            // After one tick only two of the three assets are loaded, so the group callback has
            // not run yet.
            Assert.Null(w.Eval("loaded"));
            PlayerLoop.Tick(0.1f);
            Assert.Equal("0.33,0.67,1.00", w.Eval("string.format('%.2f,%.2f,%.2f', progress[1], progress[2], progress[3])"));
            // The loaded list is indexed from 0 as a C# list. The sprite takes the file name
            // without its extension.
            Assert.Equal("a", ((Sprite)w.Eval("loaded[0].sprite")).name);
            Assert.Equal("hello", w.Eval("ResManager.Instance:GetAsset('b.txt').text"));
            Assert.Equal(new byte[] { 1, 2, 3 }, w.Eval("loaded[2].bytes"));
            Assert.Equal("gone.png", w.Eval("failed"));

            // The cache and the failed list keep each type apart: the caller gets the type it asks for.
            w.Run(@"
                local R = ResManager
                R.Instance:LoadAsset(R.Asset.New('note.png', R.AssetType.Texture2D), function(a) end, function(a) note = 'failed' end)");
            // The text in note.png does not decode as an image, so the Texture2D request calls the
            // failure handler.
            PlayerLoop.Tick(0.1f);
            Assert.Equal("failed", w.Eval("note"));
            // a.png is already cached as a Sprite and note.png has just failed as a Texture2D.
            // Asking for both as Bytes shows that neither the cache entry nor the failure answers
            // a request of another type.
            w.Run(@"
                local R = ResManager
                R.Instance:LoadAsset(R.Asset.New('a.png', R.AssetType.Bytes), function(a) raw = a end)
                R.Instance:LoadAsset(R.Asset.New('note.png', R.AssetType.Bytes), function(a) note = a end, function(a) note = 'failed' end)");
            PlayerLoop.Tick(0.1f);
            // A PNG file is longer than 8 bytes, so a true result means the raw file came back
            // rather than the cached sprite.
            Assert.Equal(true, w.Eval("raw.bytes ~= nil and raw.bytes.Length > 8"));
            // "not an image" is 12 bytes in UTF-8. Lua's `and` returns the Length, which comes
            // back as a double.
            Assert.Equal(12.0, w.Eval("note ~= 'failed' and note.bytes.Length"));
        }
    }

    [Fact]
    public void LuaLoadsABundleAfterItsDependency()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // The manifest entry names "common" as the dependency of "ui". "ui" is written under
            // Util.DataPath but "common" only under StreamingAssets, so loading "ui" has to find
            // its dependency in the other folder.
            Zip(Util.DataPath + "manifest", "AssetBundleManifest.txt", "{\"ui\":[\"common\"],\"common\":[]}");
            Zip(Util.DataPath + "ui", "panel.txt", "panel");
            Zip(Streaming("common"), "font.txt", "font");
            w.Start();
            w.Run(@"
                local abm = LuaFramework.AssetBundleManager.Instance
                abm:LoadAssetBundleManifest('manifest', function()
                    abm:LoadAsset('ui', function(b) ui = b; common = abm:GetAssetBundle('common') end)
                    abm:LoadAsset('none', function(b) end, function() failed = true end)
                end)");
            PlayerLoop.Tick(0.1f);
            // The archive entry is panel.txt, but the bundle asset is looked up as "panel".
            Assert.Equal("panel", ((AssetBundle)w.Eval("ui")).LoadAsset<TextAsset>("panel").text);
            Assert.Equal("font", ((AssetBundle)w.Eval("common")).LoadAsset<TextAsset>("font").text);
            // "none" has no file, so its failure handler runs while the other load inside the same
            // manifest callback still succeeds.
            Assert.Equal(true, w.Eval("failed"));
        }
    }

    [Fact]
    public void LuaHelpersHashCallLuaAndSendAnalytics()
    {
        List<string> log = new List<string>();
        // Records only the condition text of each log message; the test searches it for the
        // analytics line.
        Application.LogCallback onLog = (c, st, t) => log.Add(c);
        Application.logMessageReceived += onLog;
        // The platform is set to Android so that SendEventMap's message shows up in the log. The
        // finally block sets it to LinuxEditor afterwards, not back to whatever it was before.
        Application.platform = RuntimePlatform.Android;
        try
        {
            using (LuaWorld w = new LuaWorld())
            {
                w.Start();
                // Sum returns two values; CallMethod hands both back as an object array of doubles
                // (5 and 6 for 2 and 3).
                w.Run("Calc = { Sum = function(a, b) return a + b, a * b end }");
                // Compares against a fixed lowercase hex MD5 digest.
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", w.Eval("LuaFramework.Util.md5('abc')"));
                Assert.Equal(new object[] { 5.0, 6.0 }, w.Eval("LuaFramework.Util.CallMethod('Calc', 'Sum', 2, 3)"));
                // DataPath is the persistent path with a trailing slash on this platform.
                Assert.Equal(Application.persistentDataPath + "/", w.Eval("LuaFramework.Util.DataPath"));
                w.Run("LuaFramework.Util.SendEventMap('level_end', { level = 3, win = true })");
            }
        }
        finally
        {
            Application.logMessageReceived -= onLog;
            Application.platform = RuntimePlatform.LinuxEditor;
        }
        // Find returns null if no such line was logged, and Assert.Contains then fails on the
        // null.
        string sent = log.Find(l => l.StartsWith("AnalyticsManager.sendEventByMap(level_end, {"));
        Assert.Contains("level=3", sent);
        Assert.Contains("win=true", sent);
    }

    [Fact]
    public void LuaStopsAMusicByItsGuid()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // An 8-byte wav under data/Resources, which is enough for PlayMusic to find a clip by
            // name.
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(Application.dataPath, "Resources")).FullName, "theme.wav"), new byte[8]);
            w.Start();
            // Each PlayMusic call returns its own GUID string. Stopping one by its id leaves the
            // other source playing and makes that id unknown.
            w.Run(@"
                local audio = AudioManager.Instance
                id = audio:PlayMusic('theme.wav', 0.5, true)
                other = audio:PlayMusic('theme.wav')
                source = audio:GetMusicByGUID(id)
                audio:StopMusicByGUID(id)");
            AudioSource source = (AudioSource)w.Eval("source");
            Assert.False(source.isPlaying);
            Assert.Null(w.Eval("AudioManager.Instance:GetMusicByGUID(id)"));
            Assert.True(((AudioSource)w.Eval("AudioManager.Instance:GetMusicByGUID(other)")).isPlaying);
            Assert.True(Guid.TryParse((string)w.Eval("id"), out _));
        }
    }

    [Fact]
    public void LuaDownloadWritesTheServedBytesAndAMissingUrlFails()
    {
        string prefix = Serve(new Dictionary<string, string> { { "/file.bin", "served bytes" } });
        using (LuaWorld w = new LuaWorld())
        {
            w.Start();
            // The server prefix is pasted into the Lua source as a string literal. "missing" gets
            // a 404, so that download takes the failure path.
            w.Run("URL = '" + prefix + @"'
                local dl = AppUpdateAndDownloader.Instance
                dl:DownloadAFile(URL .. 'file.bin', 'dl', 'f.bin', function(p) progress = p end, function() done = true end, function() done = false end)
                dl:DownloadAFile(URL .. 'missing', 'dl', 'm.bin', function(p) end, function() missing = 'written' end, function() missing = 'failed' end)");
            // Waits until both downloads have reported; done ends as true or false, and missing as
            // 'written' or 'failed'.
            Until(() => w.Eval("done") != null && w.Eval("missing") != null);
            Assert.Equal(true, w.Eval("done"));
            // The last progress value reported is 1.0.
            Assert.Equal(1.0, w.Eval("progress"));
            Assert.Equal("served bytes", File.ReadAllText(Path.Combine(Application.persistentDataPath, "dl", "f.bin")));
            Assert.Equal("failed", w.Eval("missing"));
            // A failed download leaves no file behind.
            Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "dl", "m.bin")));
        }
    }

    [Fact]
    public void LuaEmitterReachesItsMaxAndCompletes()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Start();
            // maxParticles 10 with a lifespan and duration of 1 s, stepped 40 times by 0.1 s,
            // which is 4 s in all. That leaves room for the emitter to fill up, stop emitting and
            // let every particle die.
            w.Run(@"
                local cfg = require('Particle2DConfig').New()
                cfg.maxParticles = 10; cfg.lifespan = 1; cfg.isLooop = false; cfg.defaultDuration = 1
                cfg.speed = 2; cfg.gravityY = -1; cfg.startSize = 1; cfg.endSize = 0
                ps = Particle2D.New()
                ps:SetParticle2DConfigVO(cfg)
                ps.OnComplete = function() completed = ps.isOver end
                ps:Play()
                most = 0
                for i = 1, 40 do
                    ps:AdvanceTime(0.1)
                    if ps.numParticles > most then most = ps.numParticles; verts = ps.vertices.Length end
                end");
            Assert.Equal(10.0, w.Eval("most"));
            // Four vertices per particle quad: 10 particles give 40.
            Assert.Equal(40.0, w.Eval("verts"));
            // The handler stores isOver at the moment OnComplete runs, so true means the emitter
            // is already over when it reports completion.
            Assert.Equal(true, w.Eval("completed"));
            // Once every particle has died, the mesh holds no vertices.
            Assert.Empty(((Particle2D)w.Eval("ps")).mesh.vertices);
        }
    }

    [Fact]
    public void LuaSetsAppAndScreenSettings()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Start();
            // The first rectangle has a negative width and height. Intersect returns a hit flag
            // and two rectangles, and the first comes back normalised to x 0, y 0, width 2, height
            // 2.
            w.Run(@"
                GlobalManager.Instance.frameRate = 30
                GlobalManager.Instance.multiTouchEnabled = false
                center = Native2dScreenUtil.GetScreenCenter()
                hit, a, b = MathUtil.Intersect({ x = 2, y = 2, width = -2, height = -2 }, { x = 1, y = 1, width = 2, height = 2 })
                perm = PERMISSION.kWriteExternalStorage");
            Assert.Equal(30, Application.targetFrameRate);
            Assert.False(Input.multiTouchEnabled);
            // 960 is half of a 1920-pixel screen width.
            Assert.Equal(960.0, w.Eval("center.x"));
            Assert.Equal(true, w.Eval("hit"));
            Assert.Equal("0,0,2,2", w.Eval("a.x .. ',' .. a.y .. ',' .. a.width .. ',' .. a.height"));
            Assert.Equal(PERMISSION.kWriteExternalStorage, w.Eval("perm"));
        }
    }

    // ---- rules the jobs rest on ----

    [Fact]
    public void ResManagerLoadsAtMostMaxLoadingCountAFrameAndRemembersFailures()
    {
        // Three small text files, so with maxLoadingCount 2 they need two frames.
        for (int i = 0; i < 3; i++) File.WriteAllText(Streaming("t" + i + ".txt"), "text " + i);
        ResManager res = ResManager.Instance;
        res.maxLoadingCount = 2;
        List<int> frames = new List<int>();
        for (int i = 0; i < 3; i++) res.LoadAsset(new ResManager.Asset("t" + i + ".txt", ResManager.AssetType.Text), a => frames.Add(Time.frameCount));
        PlayerLoop.Tick(0.1f);
        PlayerLoop.Tick(0.1f);
        // Time.frameCount taken inside each callback: the first tick is frame 1 and loads two
        // assets, and the second tick loads the third.
        Assert.Equal(new[] { 1, 1, 2 }, frames);

        // A missing file fails at once after its first try, until it is taken off the failed list.
        int failed = 0;
        ResManager.Asset missing = new ResManager.Asset("late.txt", ResManager.AssetType.Text);
        // The first try fails on the tick. Writing the file afterwards does not help: the second
        // LoadAsset fails at once, with no tick, because the url is on the failed list.
        res.LoadAsset(missing, null, a => failed++);
        PlayerLoop.Tick(0.1f);
        File.WriteAllText(Streaming("late.txt"), "here now");
        res.LoadAsset(missing, null, a => failed++);
        Assert.Equal(2, failed);
        // The failed entry is removed by url and AssetPath; after that the same Asset loads the
        // new text.
        res.RemoveFailedAsset("late.txt", ResManager.AssetPath.StreamingAssets);
        string text = null;
        res.LoadAsset(missing, a => text = a.text);
        PlayerLoop.Tick(0.1f);
        Assert.Equal("here now", text);

        // Assets not marked cached are not kept.
        ResManager.Asset once = new ResManager.Asset("t0.txt", ResManager.AssetType.Text, ResManager.AssetPath.StreamingAssets) { cached = false };
        // Drops the t0.txt loaded earlier, so a null GetAsset below can only come from this
        // uncached load.
        res.DisposeAsset("t0.txt");
        res.LoadAsset(once, null);
        PlayerLoop.Tick(0.1f);
        Assert.Null(res.GetAsset("t0.txt"));
    }

    [Fact]
    public void ResManagerDisposalRules()
    {
        Png(Streaming("a.png"), 4, 2);
        Png(Streaming("ui/b.png"), 2, 2);
        Png(Path.Combine(Application.dataPath, "Resources", "r.png"), 2, 2);
        ResManager res = ResManager.Instance;
        // With searchPath "ui", b.png is found in StreamingAssets/ui.
        res.searchPath = "ui";
        ResManager.Asset[] group =
        {
            new ResManager.Asset("a.png", ResManager.AssetType.Texture2D),
            new ResManager.Asset("b.png", ResManager.AssetType.Sprite, ResManager.AssetPath.StreamingAssets, true),
            new ResManager.Asset("r", ResManager.AssetType.Texture2D, ResManager.AssetPath.Resources),
        };
        res.LoadGroup(group, null);
        PlayerLoop.Tick(0.1f);
        Texture2D a = group[0].texture, r = group[2].texture;
        Sprite b = group[1].sprite;
        // a.png is 4 pixels wide and ui/b.png is 2, so a width of 2 shows the search path was
        // used.
        Assert.Equal(2, b.rect.width);

        // By texture or sprite, the asset leaves the cache and its objects are destroyed.
        res.DisposeAsset((Texture)a);
        res.DisposeAsset(b);
        PlayerLoop.Tick(0.1f);
        // Unity's overloaded == reports destroyed objects as null, so this checks that both were
        // destroyed.
        Assert.True(a == null && b == null);
        Assert.Null(res.GetAsset("a.png"));

        // Resources assets are shared: DisposeAll only drops them unless destroyPrefab.
        res.DisposeAll();
        PlayerLoop.Tick(0.1f);
        // The Resources texture is still alive, but it is no longer in the cache.
        Assert.True(r != null);
        Assert.Null(res.GetAsset("r", ResManager.AssetPath.Resources));

        // RemoveAssetDontDispose leaves the objects alive; a scene load disposes the cache only
        // when asked to.
        res.LoadAsset(new ResManager.Asset("a.png", ResManager.AssetType.Texture2D), null);
        PlayerLoop.Tick(0.1f);
        Texture2D kept = res.GetAsset("a.png").texture;
        // The texture leaves the cache but is not destroyed; the next LoadAsset makes a new
        // texture for a.png.
        res.RemoveAssetDontDispose("a.png");
        res.LoadAsset(new ResManager.Asset("a.png", ResManager.AssetType.Texture2D), null);
        PlayerLoop.Tick(0.1f);
        // disposeAssetsOnSceneLoad is still false at this point, so the scene load keeps the
        // cache.
        SceneManager.LoadScene("next");
        Assert.NotNull(res.GetAsset("a.png"));
        res.disposeAssetsOnSceneLoad = true;
        SceneManager.LoadScene("other");
        PlayerLoop.Tick(0.1f);
        Assert.Null(res.GetAsset("a.png"));
        // kept was removed from the cache before the scene load, so the scene disposal did not
        // destroy it.
        Assert.True(kept != null);
    }

    [Fact]
    public void ResManagerReadsSpriteSheetsAndStreamingSprites()
    {
        Png(Streaming("sheet.png"), 8, 8);
        // Each line is a name followed by x, y, width and height in pixels. "right" covers the
        // right half of the 8x8 image.
        File.WriteAllText(Streaming("sheet.txt"), "left 0 0 4 8\nright 4 0 4 8\n");
        ResManager res = ResManager.Instance;
        ResManager.Asset sheet = null;
        res.LoadAsset(new ResManager.Asset("sheet.png", ResManager.AssetType.Sprites), a => sheet = a);
        Sprite shown = null;
        // The test expects 50 pixels per unit from this call, which is not the Vector2 it passes.
        res.LoadSpriteFromStreamingAsset("sheet.png", s => shown = s, new Vector2(16f, 16f));
        string missing = null;
        // The missing file's name is passed to the last callback.
        res.LoadTexture2DFromStreamingAsset("none.png", null, true, true, n => missing = n);
        PlayerLoop.Tick(0.1f);
        Assert.Equal(new Rect(4, 0, 4, 8), sheet.sprites["right"].rect);
        Assert.Equal(50f, shown.pixelsPerUnit);
        Assert.Equal("none.png", missing);
        // The pivot comes back in pixels; dividing by the 8-pixel sheet size gives the normalised
        // (0, 1) that was passed in.
        Assert.Equal(new Vector2(0f, 1f), sheet.CreateSprite(new Vector2(0f, 1f)).pivot / 8f);
    }

    [Fact]
    public void BundleFailsWithoutItsDependencyAndDisposeAllKeepsNamedBundles()
    {
        string data = Application.persistentDataPath;
        // A chain of three bundles: ui needs atlas, and atlas needs fonts. fonts is written only
        // later.
        Zip(Path.Combine(data, "manifest"), "AssetBundleManifest.txt", "{\"ui\":[\"atlas\"],\"atlas\":[\"fonts\"],\"fonts\":[]}");
        Zip(Path.Combine(data, "ui"), "ui.txt", "ui");
        Zip(Streaming("atlas"), "atlas.txt", "atlas");
        AssetBundleManager abm = AssetBundleManager.Instance;
        abm.LoadAssetBundleManifest("manifest", () => { });
        // Dependencies are listed deepest first: fonts before atlas.
        Assert.Equal(new[] { "fonts", "atlas" }, abm.GetDependBundles("ui"));
        bool failed = false;
        // fonts is missing, so ui fails and is not kept.
        abm.LoadAsset("ui", b => { }, () => failed = true);
        PlayerLoop.Tick(0.1f);
        Assert.True(failed);
        Assert.Null(abm.GetAssetBundle("ui"));

        Zip(Path.Combine(data, "fonts"), "fonts.txt", "fonts");
        abm.LoadAsset("ui", b => { });
        PlayerLoop.Tick(0.1f);
        // Bundles named in the array survive DisposeAll; all the others are dropped.
        abm.DisposeAll(new[] { "fonts" });
        Assert.NotNull(abm.GetAssetBundle("fonts"));
        Assert.Null(abm.GetAssetBundle("atlas"));
        Assert.Null(abm.GetAssetBundle("ui"));
    }

    [Fact]
    public void AudioVolumesFollowPlayingSourcesAndBackgroundMusicKeepsPlaying()
    {
        Directory.CreateDirectory(Path.Combine(Application.dataPath, "Resources", "sound"));
        File.WriteAllBytes(Path.Combine(Application.dataPath, "Resources", "sound", "bg.wav"), new byte[8]);
        File.WriteAllBytes(Path.Combine(Application.dataPath, "Resources", "sound", "hit.wav"), new byte[8]);
        AudioManager audio = AudioManager.Instance;
        // With searchPath "sound", plain clip names resolve to files under Resources/sound.
        audio.searchPath = "sound";
        audio.PlaySoundEffect("hit.wav", 0.8f);
        string music = audio.PlayMusic("bg.wav", 0.5f, true);
        audio.PlayBgMusic("bg.wav");
        // A clip that cannot be found gives null instead of a GUID.
        Assert.Null(audio.PlayMusic("none.wav"));

        // The values are chosen so that both the music played at 0.5 and the background source end
        // at a volume of 0.25.
        audio.volume = 0.5f;
        audio.bgMusicVolume = 0.25f;
        Assert.Equal(0.25f, audio.GetMusicByGUID(music).volume);
        Assert.Equal(0.25f, audio.BgmAudioSource.volume);

        // The same background clip goes on; StopAll(false) leaves it playing.
        audio.BgmAudioSource.time = 3f;
        // Starting the same background clip again does not restart it: its time stays at 3.
        audio.PlayBgMusic("bg.wav", true);
        Assert.Equal(3f, audio.BgmAudioSource.time);
        // StopAll(false) ends the other music but not the background track; StopAll() with no
        // argument ends that too.
        audio.StopAll(false);
        Assert.Null(audio.GetMusicByPath("bg.wav"));
        Assert.True(audio.BgmAudioSource.isPlaying);
        audio.StopAll();
        Assert.False(audio.BgmAudioSource.isPlaying);
    }

    [Fact]
    public void DownloaderFailsOnTimeoutSkipsExistingFilesAndUpdatesOnlyToNewerVersions()
    {
        string prefix = Serve(new Dictionary<string, string>
        {
            { "/version", "{\"version\":5,\"url\":\"{prefix}pack/game.zip\"}" },
            { "/pack/game.zip", "package" },
        });
        AppUpdateAndDownloader dl = AppUpdateAndDownloader.Instance;
        bool failed = false;
        // "/hang" is never answered. The download is still pending after 1 s of game time but has
        // failed after 16 s, so its timeout falls between the two.
        dl.DownloadAFile(prefix + "hang", "f", "h.bin", null, null, () => failed = true);
        PlayerLoop.Tick(1f);
        Assert.False(failed);
        PlayerLoop.Tick(15f);
        PlayerLoop.Tick(0.1f);
        Assert.True(failed);

        bool complete = false;
        // x.bin already exists before the download starts.
        File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "f")).FullName, "x.bin"), "old");
        // With the last argument true and the file already present, the completion handler runs at
        // once, without a tick, even though the URL would give a 404.
        dl.DownloadAFile(prefix + "missing", "f", "x.bin", null, () => complete = true, null, true);
        Assert.True(complete);

        List<string> events = new List<string>();
        dl.OnNoUpdate = () => events.Add("none");
        dl.OnComplete = path => events.Add(File.ReadAllText(path));
        dl.OnFail = e => events.Add("fail");
        // The server reports version 5. Passing 5 raises OnNoUpdate; passing 4 fetches the package
        // from the JSON's url, and OnComplete gets the path of a file holding "package".
        dl.UpdateGame(prefix + "version", 5);
        Until(() => events.Count == 1);
        dl.UpdateGame(prefix + "version", 4);
        Until(() => events.Count == 2);
        Assert.Equal(new[] { "none", "package" }, events);
    }

    [Fact]
    public void LoopingAndRadialEmittersFollowTheirConfig()
    {
        // A radial, looping emitter with min and max radius both 2, so every particle sits on a
        // circle of radius 2.
        Particle2DConfig config = new Particle2DConfig
        {
            maxParticles = 50, lifespan = 1f, isLooop = true, emitterType = Particle2D.EmitterType.Radial,
            maxRadius = 2f, minRadius = 2f, rotatePerSecond = 90f, startSize = 1f, endSize = 1f,
        };
        Particle2D ps = new Particle2D();
        ps.SetParticle2DConfigVO(config);
        // capacity 5 limits the live particles to 5, well below maxParticles 50.
        ps.capacity = 5;
        bool completed = false;
        ps.OnComplete = () => completed = true;
        ps.Play();
        for (int i = 0; i < 30; i++) ps.AdvanceTime(0.1f);
        Assert.Equal(5, ps.numParticles);
        // Five quads of four vertices each.
        Assert.Equal(20, ps.vertices.Length);
        // Every quad's centre stays on the circle of radius 2 around the emitter.
        for (int q = 0; q < 5; q++)
        {
            // Vertices 0 and 2 are opposite corners of a quad, so their midpoint is its centre.
            Vector3 c = (ps.vertices[q * 4] + ps.vertices[q * 4 + 2]) / 2f;
            Assert.Equal(2f, Mathf.Sqrt(c.x * c.x + c.y * c.y), 3);
        }

        // A looping emitter that is stopped ends without OnComplete.
        ps.Stop();
        // Two more seconds, longer than the 1 s lifespan, so every particle has died.
        for (int i = 0; i < 20; i++) ps.AdvanceTime(0.1f);
        Assert.True(ps.isOver);
        Assert.False(ps.isPlaying);
        Assert.False(completed);

        // World space: particles stay where they were emitted while the object moves.
        GameObject go = new GameObject("emitter");
        ps.simulationSpace = Space.World;
        // Attaches the emitter to the object's transform, and Populate(1) adds one particle.
        ps.Init(go.transform, false);
        ps.Populate(1);
        Vector3 before = ps.vertices[0];
        go.transform.position = new Vector3(10f, 0f, 0f);
        ps.AdvanceTime(0f);
        // The object moved +10 on x, so the particle's vertex moves -10 in the emitter's own
        // space, leaving it still in the world.
        Assert.Equal(before.x - 10f, ps.vertices[0].x, 3);
    }

    [Fact]
    public void SettingsHooksAndSmallHelpers()
    {
        GlobalManager gm = GlobalManager.Instance;
        List<string> events = new List<string>();
        gm.onAppResume.AddListener(() => events.Add("resume"));
        gm.onInterstitialWillShow.AddListener(() => events.Add("interstitial"));
        // A pause followed by an unpause raises onAppResume once.
        PlayerLoop.Broadcast("OnApplicationPause", true);
        PlayerLoop.Broadcast("OnApplicationPause", false);
        // The ad type's integer value goes into ad_type, which is what the message handler reads
        // to pick onInterstitialWillShow.
        string ad = "{\"ad_type\":" + (int)AdType.AdTypeInterstitialAds + "}";
        GameObject.Find("[PluginManager]").SendMessage("OnAdsExpanded", ad);
        Assert.Equal(new[] { "resume", "interstitial" }, events);

        AppConst.SetConfig("{\"appKey\":\"key\",\"UpdateMode\":true,\"resVersion\":3}");
        // DebugMode is absent from the JSON, and the assertion expects it to be false.
        Assert.True(AppConst.UpdateMode && AppConst.resVersion == 3 && AppConst.appKey == "key" && !AppConst.DebugMode);
        AppConst.SetConfig("{}");

        // ClearEvents empties one event of the target, ClearAllEvents the others too.
        Particle2D ps = new Particle2D();
        ps.OnComplete = () => { };
        AppUpdateAndDownloader dl = AppUpdateAndDownloader.Instance;
        dl.OnNoUpdate = () => { };
        dl.OnFail = s => { };
        // Events are cleared by field name; OnNoUpdate on the same object is untouched.
        Util.ClearEvents(dl, "OnFail");
        Assert.Null(dl.OnFail);
        Assert.NotNull(dl.OnNoUpdate);
        Util.ClearAllEvents(ps);
        Assert.Null(ps.OnComplete);
    }
}
