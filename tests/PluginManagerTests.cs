using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using com.common.android;
using com.common.android.moregame;
using com.unity3d.player;

// PluginManager's jobs on the Android stand-in, entered from C# as Unity would create the object.
public class PluginManagerTests : IDisposable
{
    readonly List<string> log = new List<string>();
    readonly string persistent = Path.Combine(Path.GetTempPath(), "pm-tests-" + Guid.NewGuid().ToString("N"));
    InternalInterfaceManager screen;

    public PluginManagerTests()
    {
        PlayerLoop.Reset();
        Application.platform = RuntimePlatform.Android;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Application.systemLanguage = SystemLanguage.English;
        Application.persistentDataPath = persistent;
        Application.logMessageReceived += OnLog;
        AudioListener.pause = false;
        screen = FreshPhone();
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        PlayerLoop.Reset();
        Application.platform = RuntimePlatform.LinuxEditor;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        FreshPhone();
        Directory.Delete(persistent, true);
    }

    void OnLog(string condition, string stackTrace, LogType type) { log.Add(condition); }

    // A phone as it is switched on: every SDK service anew, and no handle cached on the C# side.
    internal static InternalInterfaceManager FreshPhone()
    {
        AndroidJavaObject.classes.Remove("com.common.android.ads.AdsManager");
        foreach (Type t in typeof(AndroidJavaObject).Assembly.GetTypes())
        {
            FieldInfo f = t.Namespace != null && t.Namespace.StartsWith("com.common.android") ? t.GetField("instance") : null;
            if (f != null) f.SetValue(null, Activator.CreateInstance(t));
        }
        UnityPlayer.currentActivity = new UnityPlayerActivity();
        foreach (FieldInfo f in typeof(AndroidHelper).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            if (f.FieldType == typeof(AndroidJavaObject)) f.SetValue(null, null);
        return InternalInterfaceManager.instance;
    }

    // The phone answering through UnitySendMessage, as the SDK would.
    static void Phone(string method, string message = "") { UnityPlayer.UnitySendMessage("[PluginManager]", method, message); }

    static string Text(string lang, string key)
    {
        foreach (string line in File.ReadAllLines(Path.Combine(Application.dataPath, "Resources", "pluginmanager_" + lang + ".txt")))
            if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
        throw new KeyNotFoundException(key);
    }

    static string Ad(AdType t, string error = null)
    {
        return JsonSerializer.Serialize(new Dictionary<string, object> { { "ad_type", (int)t }, { "error_msg", error } });
    }

    static void Frames(float seconds, float step = 0.25f)
    {
        for (float t = 0; t < seconds - 0.001f; t += step) PlayerLoop.Tick(step);
    }

    // ---- the jobs ----

    [Fact]
    public void RewardAd_NoNetworkAndNoAdGiveDialogs_PhoneCallbacksDriveAudioEventsAndReward()
    {
        PluginManager pm = new GameObject().AddComponent<PluginManager>();
        List<string> rewards = new List<string>();
        List<AdType> shown = new List<AdType>(), removed = new List<AdType>();
        pm.OnAdsShowHandler += shown.Add;
        pm.OnAdsRemoveHandler += removed.Add;

        Application.internetReachability = NetworkReachability.NotReachable;
        Assert.False(pm.ShowRewardAdOrShowCrossIfRewardNotReady());
        Assert.False(pm.ShowRewardAdOrShowCrossIfRewardNotReady());
        Assert.Equal(new[] { Text("en", "Ad_Unlock_NoNetwork") }, screen.alerts);

        Frames(1.25f);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Assert.False(pm.ShowRewardAdOrShowCrossIfRewardNotReady((item, amount, skipped) => rewards.Add(item + amount + skipped)));
        Assert.Equal(Text("en", "Ads_loading_problem"), screen.alerts.Last());

        Phone("OnAdsExpanded", Ad(AdType.AdTypeRewardedAds));
        Assert.True(AudioListener.pause);
        Assert.True(pm.CheckAdIsShowed(AdType.AdTypeRewardedAds));
        Phone("OnRewarded", "{\"item_name\":\"coins\",\"amount\":5,\"isskipped\":1}");
        Phone("OnAdsCollapsed", Ad(AdType.AdTypeRewardedAds));
        Assert.False(AudioListener.pause);
        Assert.False(pm.CheckScreenAdIsShowed());
        Assert.Equal(new[] { "coins5True" }, rewards);
        Assert.Equal(new[] { AdType.AdTypeRewardedAds }, shown);
        Assert.Equal(new[] { AdType.AdTypeRewardedAds }, removed);
    }

    [Fact]
    public void InterstitialReward_RetriesFiveSecondsThenDialogAndFalse()
    {
        PluginManager pm = PluginManager.Instance;
        List<bool> results = new List<bool>();
        pm.ShowInterstitialRewardAd(results.Add);
        Assert.True(screen.loadingViewShown);

        Frames(4.5f);
        Assert.Empty(results);
        Frames(1f);
        Assert.Equal(new[] { false }, results);
        Assert.False(screen.loadingViewShown);
        Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);
        Assert.Equal(6, log.Count(l => l == "AdsManager.showAd(1): no ad ready"));
    }

    [Fact]
    public void Banner_ShowsFromItsSceneIndex_RemovalByIapPersistsAndRemovesAll_ScriptReachesAdsManager()
    {
        PluginManager pm = PluginManager.Instance;
        Frames(1f);
        Assert.DoesNotContain("AdsManager.showAd(0): no ad ready", log);
        SceneManager.LoadScene("Level1");
        Frames(1f);
        Assert.Contains("AdsManager.showAd(0): no ad ready", log);

        pm.IsAdRemovedByIAP = true;
        foreach (AdType t in Enum.GetValues(typeof(AdType)))
            Assert.Contains("AdsManager.removeAd(" + (int)t + ")", log);
        PlayerLoop.Reset();
        Assert.True(PluginManager.Instance.IsAdRemovedByIAP);

        AdsManagerScript ads = PluginManager.Instance.adsPlugin;
        ads.SetPosition((int)AdType.AdTypeBannerAds, 2);
        Assert.Equal(Vector2.zero, ads.GetBannerSize());
        ads.StopAdsRequests();
        ads.StartAdsRequests();
        Assert.Contains("AdsManager.setBannerPosition(0, 2)", log);
        Assert.Contains("AdsManager.getAdBannerHeight(2720): no banner", log);
        Assert.Equal(new[] { "AdsManager.interruptAds", "AdsManager.recoveryAds" }, log.Where(l => l.EndsWith("Ads")));
    }

    [Fact]
    public void Purchase_UnpaidStoreFails_WithDialogEventAndIapFlag()
    {
        PluginManager pm = PluginManager.Instance;
        List<string> fails = new List<string>(), events = new List<string>();
        pm.OnPurchaseFailEvent += fails.Add;
        pm.OnStartIapEvent += () => events.Add("start");
        pm.OnEndIapEvent += () => events.Add("end");

        pm.PurchaseById("no_ads");
        Assert.Equal(new[] { "start", "end" }, events);
        Assert.True(pm.isIap);
        Assert.Equal("no_ads", JsonDocument.Parse(fails.Single()).RootElement.GetProperty("product_id").GetString());
        Assert.Equal(new[] { Text("en", "Purchase_Fail") }, screen.alerts);
        Assert.False(pm.IsPurchased("no_ads"));
        Frames(1f);
        Assert.False(pm.isIap);
    }

    [Fact]
    public void Analytics_EveryCallReachesTheManager_DebugModeReadsBack()
    {
        AnalyticsSDKScript a = PluginManager.Instance.analyticsPlugin;
        a.StartSession(1);
        a.StartAllSessions();
        a.EndSession();
        a.SendEvent("level_end", "3");
        a.SendEvent("game", "level_end", "3", 42L);
        a.SendScreenEvent("menu");
        a.SendEvent("shop", new Dictionary<string, string> { { "item", "hat" }, { "price", "2" } });
        a.SendSubAppName("paint");
        a.SetUserProperty("age", "7");
        Assert.Equal(new[] {
            "AnalyticsManager.startSession(1)", "AnalyticsManager.startAllSessions", "AnalyticsManager.endSession",
            "AnalyticsManager.sendEvent(level_end, 3)", "AnalyticsManager.sendEvent(game, level_end, 3, 42)",
            "AnalyticsManager.sendScreenEvent(menu)", "AnalyticsManager.sendEventByMap(shop, {item=hat, price=2})",
            "AnalyticsManager.setSubAppName(paint)", "AnalyticsManager.setUserProperties(age, 7)" }, log);

        a.SetDebugMode(true);
        Assert.True(a.GetDebugMode());
        a.SetDebugMode(false);
        Assert.False(a.GetDebugMode());
    }

    [Fact]
    public void Permission_RequestIsAnsweredDenied()
    {
        PluginManager pm = PluginManager.Instance;
        List<string> answers = new List<string>();
        pm.OnPermissionAction = (granted, code) => answers.Add(granted + ":" + code);
        pm.RequestPermission();
        Assert.Equal(new[] { "False:100" }, answers);
    }

    [Fact]
    public void MoreGamesNewsRateShareAndDialogs()
    {
        PluginManager pm = PluginManager.Instance;
        Assert.Same(pm.moreGame, pm.moreGame);
        MoreGames.instance.iconsPath = "a.png,,b.png,";
        Assert.Equal(new[] { "a.png", "b.png" }, TALTANORMoreGamesAdapter.getInstance().getIconsPath());
        MoreGames.instance.iconsPath = "";
        Assert.Null(TALTANORMoreGamesAdapter.getInstance().getIconsPath());

        Phone("NBViewDidShow");
        Assert.True(pm.newsblastIsShow);
        pm.newsBlast.StartNews();
        Assert.False(pm.newsblastIsShow);
        Phone("NBViewDidShow");
        Phone("NBViewDidClickCancel");
        Assert.False(pm.newsblastIsShow);
        Phone("NBViewDidShow");
        Phone("viewDidClickOK");
        Assert.False(pm.newsblastIsShow);

        Assert.False(pm.HasRated());
        pm.RateUs();
        Assert.True(pm.HasRated());
        Phone("willShowStoreProductViewController");
        Assert.True(pm.isShowRate);
        Phone("dismissedStoreProductViewController");
        Assert.False(pm.isShowRate);

        Assert.Same(pm.sharePlugin, pm.sharePlugin);
        List<string> shares = new List<string>();
        pm.OnShareDidSuccessed += () => shares.Add("shared");
        pm.OnShareDidFailed += () => shares.Add("share failed");
        pm.OnImageSaveSuccessed += () => shares.Add("saved");
        pm.OnImageSaveFailed += () => shares.Add("save failed");
        Phone("OnShareSuccessed");
        Phone("OnShareFailed");
        Phone("OnSaveImageSuccessed");
        Phone("OnSaveImageFailed");
        Assert.Equal(new[] { "shared", "share failed", "saved", "save failed" }, shares);

        Texture2D picked = null;
        string pickedPath = null;
        pm.OnPickImageFromAlbum = p => pickedPath = p;
        pm.OnPickTextureFromAlbum = t => picked = t;
        File.WriteAllBytes(Path.Combine(persistent, "pic.png"), new Texture2D(3, 2).EncodeToPNG());
        Phone("OnPickImageFinished", JsonSerializer.Serialize(new Dictionary<string, string> { { "path", persistent + "//pic.png" } }));
        Assert.Equal(persistent + "/pic.png", pickedPath);
        Assert.Equal(3, picked.width);
        Assert.Equal(2, picked.height);

        pm.internalSDk.showLoadingView();
        Assert.True(screen.loadingViewShown);
        pm.internalSDk.removeLoadingView();
        Assert.False(screen.loadingViewShown);
        pm.internalSDk.popAlertDialog("hello");
        Assert.Equal(new[] { "hello" }, screen.alerts);
    }

    [Fact]
    public void Language_ChineseOrEnglishTextsAndTheInternalInterfaceIsTold()
    {
        PluginManager pm = PluginManager.Instance;
        Application.internetReachability = NetworkReachability.NotReachable;
        pm.SetLanguage("ChineseSimplified");
        pm.PurchaseById("x");
        Assert.Equal("zh", screen.language);
        pm.SetLanguage("French");
        pm.PurchaseById("x");
        Assert.Equal("en", screen.language);
        Assert.Equal(new[] { Text("zh", "Purchase_No_Network"), Text("en", "Purchase_No_Network") }, screen.alerts);

        // Unless supportLocalization is set, the system language is not asked.
        Application.systemLanguage = SystemLanguage.ChineseTraditional;
        PlayerLoop.Reset();
        PluginManager.Instance.PurchaseById("x");
        PlayerLoop.Reset();
        pm = PluginManager.Instance;
        pm.supportLocalization = true;
        pm.PurchaseById("x");
        Assert.Equal(new[] { Text("en", "Purchase_No_Network"), Text("zh", "Purchase_No_Network") }, screen.alerts.Skip(2));
    }

    [Fact]
    public void NetworkUserDataRestoreUpgradeAndQuit()
    {
        PluginManager pm = PluginManager.Instance;
        List<string> got = new List<string>();
        pm.AddNetworkCheckCallBack(m => got.Add("network"));
        Phone("OnNetworkIsReady");
        pm.AddUserDataCallBack(m => got.Add("user:" + m));
        Phone("OnUserDataIsReady", "u1");
        Phone("OnUserDataIsReady", "u2");
        pm.OnRestoreUserSuccess = m => got.Add("restored:" + m);
        pm.OnRestoreUserFail = m => got.Add("restore failed:" + m);
        Phone("OnRestoreUserDataSuccessfully", "d");
        Phone("OnRestoreUserDataFailed", "e");
        pm.OnUpgradeAction = b => got.Add("upgrade:" + b);
        Phone("OnNeedUpgradeVersion", "true");
        Phone("OnNeedUpgradeVersion", "no");
        Assert.Equal(new[] { "network", "user:u1", "restored:d", "restore failed:e", "upgrade:True", "upgrade:False" }, got);

        Assert.False(UnityPlayer.currentActivity.isFinishing());
        pm.QuitGame();
        Assert.True(UnityPlayer.currentActivity.isFinishing());
    }

    // ---- the rules those jobs rest on ----

    // A phone whose ad network has interstitials ready (and nothing else); registered by Java class name.
    public class ReadyInterstitials
    {
        public static ReadyInterstitials instance = new ReadyInterstitials();
        public void setGameObjName(string name) { }
        public bool showAd(int adType) { return adType == (int)AdType.AdTypeInterstitialAds; }
    }

    [Fact]
    public void ShownInterstitial_CollapseGivesCrossRewardOrInterstitialReward()
    {
        AndroidJavaObject.classes["com.common.android.ads.AdsManager"] = typeof(ReadyInterstitials);
        PluginManager pm = PluginManager.Instance;
        List<string> got = new List<string>();
        Assert.True(pm.ShowRewardAdOrShowCrossIfRewardNotReady((item, amount, skipped) => got.Add(item + amount + skipped)));
        Phone("OnAdsExpanded", Ad(AdType.AdTypeInterstitialAds));
        Assert.True(AudioListener.pause);
        Phone("OnAdsCollapsed", Ad(AdType.AdTypeInterstitialAds));
        Assert.False(AudioListener.pause);

        Frames(1f);
        pm.ShowInterstitialRewardAd(ok => got.Add("interstitial:" + ok));
        Assert.False(screen.loadingViewShown);
        Phone("OnAdsCollapsed", Ad(AdType.AdTypeInterstitialAds));
        // A later collapse is no longer tied to a reward request.
        Phone("OnAdsCollapsed", Ad(AdType.AdTypeInterstitialAds));
        Assert.Equal(new[] { "RewardCross1False", "interstitial:True" }, got);
    }

    [Fact]
    public void AdFailures_RestoreAudioFireTimeoutAndTellTheUserOnlyWhenWaiting()
    {
        PluginManager pm = PluginManager.Instance;
        List<string> got = new List<string>();
        pm.OnAdsShowTimeoutHandler += t => got.Add("timeout:" + t);
        pm.OnAdsWillRemoveHandler += t => got.Add("will remove:" + t);

        Phone("OnAdsExpanded", Ad(AdType.AdTypeRewardedAds));
        Phone("OnAdsFailed", Ad(AdType.AdTypeRewardedAds, "VIDEO_PLAYBACK_ERROR"));
        Assert.False(AudioListener.pause);
        Assert.False(pm.CheckAdIsShowed(AdType.AdTypeRewardedAds));
        Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);

        Phone("OnAdsFailed", Ad(AdType.AdTypeInterstitialAds, "INTERSTITIAL_SHOWING_ERROR"));
        Phone("OnAdsFailed", Ad(AdType.AdTypeBannerAds, "NO_FILL"));
        Phone("OnAdsWillCollapse", Ad(AdType.AdTypeBannerAds));
        Assert.Single(screen.alerts);
        Assert.Equal(new[] { "timeout:AdTypeRewardedAds", "timeout:AdTypeInterstitialAds", "will remove:AdTypeBannerAds" }, got);

        // A banner on screen is not a screen ad.
        Phone("OnAdsExpanded", Ad(AdType.AdTypeBannerAds));
        Assert.True(pm.CheckAdIsShowed(AdType.AdTypeBannerAds));
        Assert.False(pm.CheckScreenAdIsShowed());
    }

    [Fact]
    public void PurchaseRules_CacheNetworkRestoreOwnedInfosAndSubscriptions()
    {
        PluginManager pm = PluginManager.Instance;
        List<string> got = new List<string>();
        pm.OnPurchaseSuccessEvent += id => got.Add("bought:" + id);
        pm.OnRestoreQuerySuccessEvent += ids => got.Add("restored:" + (ids == null ? "none" : string.Join(",", ids)));
        pm.OnIapInfosActions = infos => got.Add("infos:" + infos);
        pm.OnSubscriptionSuccessAction = ok => got.Add("subscribed:" + ok);

        // Bought before: no store call.
        PlayerPrefs.SetInt("Iap_hat", 1);
        pm.PurchaseById("hat");
        // No network: only the dialog.
        Application.internetReachability = NetworkReachability.NotReachable;
        pm.PurchaseById("cap");
        pm.RestoreAllPurchases();
        pm.Subscribe("vip");
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Assert.DoesNotContain(log, l => l.StartsWith("SSCIAPHelper"));
        Assert.Equal(new[] { Text("en", "Already_Purchased"), Text("en", "Purchase_No_Network"), Text("en", "Purchase_No_Network"), Text("en", "Purchase_No_Network") }, screen.alerts);
        screen.alerts.Clear();

        // Nothing to restore on this phone; a restore answer with ids marks them bought.
        pm.RestorePurchaseById("cap");
        Phone("OnRestoreQuerySuccess", "{\"product_ids\":[\"cap\",\"coat\"]}");
        Assert.True(pm.IsPurchased("cap") && pm.IsPurchased("coat"));
        // On Google Play (platformCode 32) response 7 means the item is owned already.
        Phone("OnPurchaseFailed", "{\"product_id\":\"scarf\",\"response_index\":7}");
        Assert.True(pm.IsPurchased("scarf"));
        Assert.Equal(new[] { Text("en", "No_Restore"), Text("en", "Restore_Success"), Text("en", "Already_Purchased") }, screen.alerts);

        pm.GetIAPInfos(new[] { "hat", "cap" });
        pm.UpdateSubscriptionInfo("vip");
        Assert.Equal(new[] { "bought:hat", "restored:none", "restored:cap,coat", "bought:scarf",
            "infos:[{\"product_id\":\"hat\"},{\"product_id\":\"cap\"}]", "subscribed:False" }, got);
    }

    [Fact]
    public void OffThePhone_NothingReachesTheSdkAndDebugModeDefaultsOn()
    {
        Application.platform = RuntimePlatform.LinuxEditor;
        PluginManager pm = PluginManager.Instance;
        List<string> answers = new List<string>();
        pm.OnPermissionAction = (granted, code) => answers.Add(code);
        pm.RequestPermission();
        pm.analyticsPlugin.SetDebugMode(false);
        Assert.True(pm.analyticsPlugin.GetDebugMode());
        Assert.False(pm.ShowRewardAdOrShowCrossIfRewardNotReady());
        Assert.Empty(answers);
        Assert.Empty(screen.alerts);
        Assert.Empty(log);
    }

    // ---- the jobs from Lua, through PluginManagerWrap ----

    // LuaManager on a temp data folder that holds the plugin texts; the script gathers what it sees with add(...).
    static LuaWorld StartLua()
    {
        string texts = Path.Combine(Application.dataPath, "Resources");
        LuaWorld w = new LuaWorld();
        Directory.CreateDirectory(Path.Combine(w.DataPath, "Resources"));
        foreach (string f in Directory.GetFiles(texts, "pluginmanager_*.txt"))
            File.Copy(f, Path.Combine(w.DataPath, "Resources", Path.GetFileName(f)));
        // Off the phone the scripts load from <dataPath>/Lua; the SDK calls then run as on the phone.
        Application.platform = RuntimePlatform.LinuxEditor;
        w.Start();
        Application.platform = RuntimePlatform.Android;
        w.Run(@"pm = PluginManager.Instance
            r = {}
            function add(...)
                local t = {}
                for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
                r[#r + 1] = table.concat(t, ',')
            end");
        return w;
    }

    static string Gathered(LuaWorld w) { return (string)w.Eval("table.concat(r, ' ')"); }

    [Fact]
    public void Lua_RewardAd()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run(@"pm.OnAdsShowHandler = pm.OnAdsShowHandler + function(t) add('shown', t) end
                pm.OnAdsRemoveHandler = pm.OnAdsRemoveHandler + function(t) add('removed', t) end
                add(pm:ShowRewardAdOrShowCrossIfRewardNotReady(function(item, amount, skipped) add(item, amount, skipped) end))
                add(pm:ShowRewardAdOrShowCrossIfRewardNotReady())");
            Phone("OnAdsExpanded", Ad(AdType.AdTypeRewardedAds));
            Assert.True(AudioListener.pause);
            Phone("OnRewarded", "{\"item_name\":\"coins\",\"amount\":5,\"isskipped\":0}");
            Phone("OnAdsCollapsed", Ad(AdType.AdTypeRewardedAds));
            Assert.False(AudioListener.pause);
            Assert.Equal("false false shown,AdTypeRewardedAds coins,5,false removed,AdTypeRewardedAds", Gathered(w));
            Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_InterstitialReward()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run("pm:ShowInterstitialRewardAd(function(ok) add('interstitial', ok) end)");
            Frames(4.5f);
            Assert.Equal("", Gathered(w));
            Frames(1f);
            Assert.Equal("interstitial,false", Gathered(w));
            Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_BannerAndRemoval()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run("pm.showBannerSceneIdx = 2");
            SceneManager.LoadScene("Level1");
            Frames(1f);
            Assert.DoesNotContain("AdsManager.showAd(0): no ad ready", log);
            SceneManager.LoadScene("Level2");
            Frames(1f);
            Assert.Contains("AdsManager.showAd(0): no ad ready", log);

            w.Run(@"pm.IsAdRemovedByIAP = true
                add(pm.IsAdRemovedByIAP)
                local ads = pm.adsPlugin
                ads:SetPosition(0, 2)
                local size = ads:GetBannerSize()
                add(size.x, size.y)
                ads:StopAdsRequests()
                ads:StartAdsRequests()");
            Assert.Equal("true 0,0", Gathered(w));
            Assert.Equal(1, PlayerPrefs.GetInt("IsAdRemovedByIAP", 0));
            Assert.Contains("AdsManager.removeAd(3)", log);
            Assert.Contains("AdsManager.setBannerPosition(0, 2)", log);
            Assert.Equal(new[] { "AdsManager.interruptAds", "AdsManager.recoveryAds" }, log.Where(l => l.EndsWith("Ads")));
        }
    }

    [Fact]
    public void Lua_Purchases()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run(@"pm.OnPurchaseFailEvent = pm.OnPurchaseFailEvent + function(m) add('failed', m) end
                pm.OnStartIapEvent = pm.OnStartIapEvent + function() add('start') end
                pm.OnEndIapEvent = pm.OnEndIapEvent + function() add('end') end
                pm.OnRestoreQuerySuccessEvent = pm.OnRestoreQuerySuccessEvent + function(ids) add('restored', ids and ids[0]) end
                pm.OnIapInfosActions = function(infos) add('infos', infos) end
                pm.OnSubscriptionSuccessAction = function(ok) add('subscribed', ok) end
                pm:PurchaseById('no_ads')
                add(pm.isIap, pm:IsPurchased('no_ads'))
                pm:RestoreAllPurchases()
                pm:GetIAPInfos({'hat'})
                pm:UpdateSubscriptionInfo('vip')");
            Phone("OnRestoreQuerySuccess", "{\"product_ids\":[\"cap\"]}");
            Assert.Equal(true, w.Eval("pm:IsPurchased('cap')"));
            Assert.Equal("start failed,{\"product_id\":\"no_ads\",\"response_index\":3} end true,false restored,nil " +
                "infos,[{\"product_id\":\"hat\"}] subscribed,false restored,cap", Gathered(w));
            Assert.Equal(new[] { Text("en", "Purchase_Fail"), Text("en", "No_Restore"), Text("en", "Restore_Success") }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_Analytics()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run(@"local a = pm.analyticsPlugin
                a:StartSession(1)
                a:StartAllSessions()
                a:EndSession()
                a:SendEvent('level_end', '3')
                a:SendEvent('game', 'level_end', '3', 42)
                a:SendScreenEvent('menu')
                a:SendSubAppName('paint')
                a:SetUserProperty('age', '7')
                a:SetDebugMode(true)
                add(a:GetDebugMode())");
            Assert.Equal("true", Gathered(w));
            Assert.Equal(new[] {
                "AnalyticsManager.startSession(1)", "AnalyticsManager.startAllSessions", "AnalyticsManager.endSession",
                "AnalyticsManager.sendEvent(level_end, 3)", "AnalyticsManager.sendEvent(game, level_end, 3, 42)",
                "AnalyticsManager.sendScreenEvent(menu)", "AnalyticsManager.setSubAppName(paint)",
                "AnalyticsManager.setUserProperties(age, 7)", "AnalyticsManager.setDebugMode(True)" }, log.Where(l => l.StartsWith("AnalyticsManager.")));
        }
    }

    [Fact]
    public void Lua_Permission()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run("pm.OnPermissionAction = function(granted, code) add(granted, code) end pm:RequestPermission()");
            Assert.Equal("false,100", Gathered(w));
        }
    }

    [Fact]
    public void Lua_MoreGamesNewsRateShareAndDialogs()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run(@"add(pm.moreGame ~= nil)
                pm.newsBlast:StartNews()
                add(pm.newsblastIsShow, pm:HasRated())
                pm:RateUs()
                add(pm:HasRated())
                pm.OnShareDidSuccessed = pm.OnShareDidSuccessed + function() add('shared') end
                pm.OnImageSaveFailed = pm.OnImageSaveFailed + function() add('save failed') end
                pm.OnPickTextureFromAlbum = function(t) add('picked') picked = t end
                pm.internalSDk:showLoadingView()
                pm.internalSDk:popAlertDialog('hello')");
            Assert.True(screen.loadingViewShown);
            Phone("NBViewDidShow");
            Assert.Equal(true, w.Eval("pm.newsblastIsShow"));
            Phone("OnShareSuccessed");
            Phone("OnSaveImageFailed");
            File.WriteAllBytes(Path.Combine(w.DataPath, "pic.png"), new Texture2D(3, 2).EncodeToPNG());
            Phone("OnPickImageFinished", JsonSerializer.Serialize(new Dictionary<string, string> { { "path", Path.Combine(w.DataPath, "pic.png") } }));
            Assert.Equal("true false,false true shared save failed picked", Gathered(w));
            Texture2D picked = (Texture2D)w.Eval("picked");
            Assert.Equal(3, picked.width);
            Assert.Equal(2, picked.height);
            Assert.Equal(new[] { "hello" }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_Language()
    {
        using (LuaWorld w = StartLua())
        {
            Application.internetReachability = NetworkReachability.NotReachable;
            w.Run("pm:SetLanguage('ChineseSimplified') pm:PurchaseById('x')");
            Assert.Equal("zh", screen.language);
            w.Run("pm:SetLanguage('French') pm:PurchaseById('x')");
            Assert.Equal("en", screen.language);
            Assert.Equal(new[] { Text("zh", "Purchase_No_Network"), Text("en", "Purchase_No_Network") }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_NetworkUserDataRestoreUpgradeAndQuit()
    {
        using (LuaWorld w = StartLua())
        {
            w.Run(@"pm:AddNetworkCheckCallBack(function(m) add('network') end)
                pm:AddUserDataCallBack(function(m) add('user', m) end)
                pm.OnRestoreUserSuccess = function(m) add('restored', m) end
                pm.OnRestoreUserFail = function(m) add('restore failed', m) end
                pm.OnUpgradeAction = function(b) add('upgrade', b) end");
            Phone("OnNetworkIsReady");
            Phone("OnUserDataIsReady", "u1");
            Phone("OnRestoreUserDataSuccessfully", "d");
            Phone("OnRestoreUserDataFailed", "e");
            Phone("OnNeedUpgradeVersion", "true");
            Assert.Equal("network user,u1 restored,d restore failed,e upgrade,true", Gathered(w));
            w.Run("pm:QuitGame()");
            Assert.True(UnityPlayer.currentActivity.isFinishing());
        }
    }
}
