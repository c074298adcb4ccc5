/*
 * Runs PluginManager's jobs twice: first from Lua scripts in a LuaWorld, then directly from C#.
 * The SDK's replies arrive through Phone, which sends UnitySendMessage to the "[PluginManager]"
 * object. Because xUnit builds a new instance per test, the constructor gives each test a reset
 * PlayerLoop, an Android platform with network, English, its own persistent folder and the service
 * singletons rebuilt by FreshPhone. OnLog copies every logged message into log, and assertions
 * compare those lines with the expected SDK call strings. Time moves only through Frames, so
 * one-second guards and timeouts fall on known ticks, and Dispose puts the static Application and
 * SDK state back.
 */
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

// PluginManager's jobs on the Android stand-in: each from Lua through PluginManagerWrap, as the game's
// scripts reach them, then the rules they rest on, entered from C# as Unity would create the object.
public class PluginManagerTests : IDisposable
{
    readonly List<string> log = new List<string>();
    /// <summary>
    /// A new folder name per test instance, so files written under persistentDataPath never carry
    /// over between tests; Dispose deletes it with its contents.
    /// </summary>
    readonly string persistent = Path.Combine(Path.GetTempPath(), "pm-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The interface service from the freshly built phone; tests read its alerts, language and
    /// loadingViewShown to see what the player would be shown.
    /// </summary>
    InternalInterfaceManager screen;

    public PluginManagerTests()
    {
        // Reset first so no PluginManager left by an earlier test survives; the next
        // PluginManager.Instance is then built under the settings below.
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
        // LinuxEditor is set back before FreshPhone so the next test's constructor starts from the
        // same neutral platform and untouched SDK services.
        Application.platform = RuntimePlatform.LinuxEditor;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        FreshPhone();
        Directory.Delete(persistent, true);
    }

    /// <summary>
    /// Keeps only the message text, so assertions match whole lines such as "AdsManager.showAd(1):
    /// no ad ready".
    /// </summary>
    void OnLog(string condition, string stackTrace, LogType type) { log.Add(condition); }

    // A phone as it is switched on: every SDK service anew, and no handle cached on the C# side.
    internal static InternalInterfaceManager FreshPhone()
    {
        // Drops any class a test registered for AdsManager, such as ReadyInterstitials, so it
        // cannot leak into the next test.
        AndroidJavaObject.classes.Remove("com.common.android.ads.AdsManager");
        foreach (Type t in typeof(AndroidJavaObject).Assembly.GetTypes())
        {
            // Every type in the SDK assembly under a com.common.android namespace that has a
            // public field named instance gets a new object in that static field, clearing
            // whatever state the last test left in it.
            FieldInfo f = t.Namespace != null && t.Namespace.StartsWith("com.common.android") ? t.GetField("instance") : null;
            if (f != null) f.SetValue(null, Activator.CreateInstance(t));
        }
        UnityPlayer.currentActivity = new UnityPlayerActivity();
        // Clears each private static AndroidJavaObject field of AndroidHelper, so no handle to a
        // previous phone's services is reused.
        foreach (FieldInfo f in typeof(AndroidHelper).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            if (f.FieldType == typeof(AndroidJavaObject)) f.SetValue(null, null);
        return InternalInterfaceManager.instance;
    }

    // The phone answering through UnitySendMessage, as the SDK would.
    static void Phone(string method, string message = "") { UnityPlayer.UnitySendMessage("[PluginManager]", method, message); }

    /// <summary>
    /// Takes the first line of Resources/pluginmanager_&lt;lang&gt;.txt that starts with "key=" and
    /// returns everything after the '='. A missing key throws, so a renamed text fails loudly
    /// instead of comparing with null.
    /// </summary>
    static string Text(string lang, string key)
    {
        foreach (string line in File.ReadAllLines(Path.Combine(Application.dataPath, "Resources", "pluginmanager_" + lang + ".txt")))
            if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
        throw new KeyNotFoundException(key);
    }

    /// <summary>
    /// Builds the JSON the SDK sends with ad callbacks, with ad_type as the enum's integer and
    /// error_msg serialized as null when there is no error.
    /// </summary>
    static string Ad(AdType t, string error = null)
    {
        return JsonSerializer.Serialize(new Dictionary<string, object> { { "ad_type", (int)t }, { "error_msg", error } });
    }

    /// <summary>
    /// The 0.001 slack stops an extra tick at the end: Frames(1.25f) ticks at t = 0, 0.25, 0.5,
    /// 0.75 and 1.0, five ticks of 0.25 seconds.
    /// </summary>
    static void Frames(float seconds, float step = 0.25f)
    {
        for (float t = 0; t < seconds - 0.001f; t += step) PlayerLoop.Tick(step);
    }

    // ---- the jobs from Lua, through PluginManagerWrap ----

    // LuaManager on a temp data folder that holds the plugin texts; the script gathers what it sees with add(...).
    static LuaWorld StartLua()
    {
        // Copies the pluginmanager_*.txt texts into the world's own data folder, so the localized
        // texts are also found there.
        string texts = Path.Combine(Application.dataPath, "Resources");
        LuaWorld w = new LuaWorld();
        Directory.CreateDirectory(Path.Combine(w.DataPath, "Resources"));
        foreach (string f in Directory.GetFiles(texts, "pluginmanager_*.txt"))
            File.Copy(f, Path.Combine(w.DataPath, "Resources", Path.GetFileName(f)));
        // Off the phone the scripts load from <dataPath>/Lua; the SDK calls then run as on the phone.
        Application.platform = RuntimePlatform.LinuxEditor;
        w.Start();
        // Set back to Android after Start, so calls made from the scripts take the phone path.
        Application.platform = RuntimePlatform.Android;
        // pm is the live PluginManager. add turns each argument into a string with tostring, joins
        // them with commas and appends the result to r, and Gathered joins r with spaces. For
        // example, add('shown', t, true) records "shown,AdTypeRewardedAds,true". Because
        // select('#', ...) counts trailing nils, a nil argument becomes "nil" instead of
        // shortening the entry.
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
            // No network: a dialog; a second request within the second is ignored.
            Application.internetReachability = NetworkReachability.NotReachable;
            w.Run(@"pm.OnAdsShowHandler = pm.OnAdsShowHandler + function(t) add('shown', t, pm:CheckAdIsShowed(t)) end
                pm.OnAdsRemoveHandler = pm.OnAdsRemoveHandler + function(t) add('removed', t, pm:CheckScreenAdIsShowed()) end
                add(pm:ShowRewardAdOrShowCrossIfRewardNotReady())
                add(pm:ShowRewardAdOrShowCrossIfRewardNotReady())");
            // Waiting past the one-second guard lets the next request through.
            Frames(1.25f);
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            // With network but no reward ready, the request still returns false and shows
            // Ads_loading_problem. Its callback stays registered, though, so the later OnRewarded
            // answer reaches it, with isskipped 0 arriving as false.
            w.Run("add(pm:ShowRewardAdOrShowCrossIfRewardNotReady(function(item, amount, skipped) add(item, amount, skipped) end))");
            // Audio is paused while the rewarded ad is expanded. The show handler sees
            // CheckAdIsShowed true, and by the time the remove handler runs CheckScreenAdIsShowed
            // is already false.
            Phone("OnAdsExpanded", Ad(AdType.AdTypeRewardedAds));
            Assert.True(AudioListener.pause);
            Phone("OnRewarded", "{\"item_name\":\"coins\",\"amount\":5,\"isskipped\":0}");
            Phone("OnAdsCollapsed", Ad(AdType.AdTypeRewardedAds));
            Assert.False(AudioListener.pause);
            Assert.Equal("false false false shown,AdTypeRewardedAds,true coins,5,false removed,AdTypeRewardedAds,false", Gathered(w));
            Assert.Equal(new[] { Text("en", "Ad_Unlock_NoNetwork"), Text("en", "Ads_loading_problem") }, screen.alerts);
        }
    }

    [Fact]
    public void Lua_InterstitialReward()
    {
        using (LuaWorld w = StartLua())
        {
            // With no interstitial ready, the loading view stays up while showAd(1) is retried.
            // The callback gets false only after 4.5 to 5.5 seconds, after six attempts, and then
            // the view is removed and one alert is shown.
            w.Run("pm:ShowInterstitialRewardAd(function(ok) add('interstitial', ok) end)");
            Assert.True(screen.loadingViewShown);
            Frames(4.5f);
            Assert.Equal("", Gathered(w));
            Frames(1f);
            Assert.Equal("interstitial,false", Gathered(w));
            Assert.False(screen.loadingViewShown);
            Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);
            Assert.Equal(6, log.Count(l => l == "AdsManager.showAd(1): no ad ready"));
        }
    }

    [Fact]
    public void Lua_BannerAndRemoval()
    {
        using (LuaWorld w = StartLua())
        {
            // showBannerSceneIdx is the scene index at which banners begin, so loading Level1 must
            // not ask the phone for a banner and loading Level2 must.
            w.Run("pm.showBannerSceneIdx = 2");
            SceneManager.LoadScene("Level1");
            Frames(1f);
            Assert.DoesNotContain("AdsManager.showAd(0): no ad ready", log);
            SceneManager.LoadScene("Level2");
            Frames(1f);
            Assert.Contains("AdsManager.showAd(0): no ad ready", log);

            // Setting IsAdRemovedByIAP removes each AdType in turn, and with no banner on the
            // phone GetBannerSize reads 0,0. StopAdsRequests and StartAdsRequests reach
            // interruptAds and recoveryAds in that order, and they are the only log lines ending
            // in "Ads".
            w.Run(@"pm.IsAdRemovedByIAP = true
                add(pm.IsAdRemovedByIAP)
                local ads = pm.adsPlugin
                ads:SetPosition(0, 2)
                local size = ads:GetBannerSize()
                add(size.x, size.y)
                ads:StopAdsRequests()
                ads:StartAdsRequests()");
            Assert.Equal("true 0,0", Gathered(w));
            foreach (AdType t in Enum.GetValues(typeof(AdType)))
                Assert.Contains("AdsManager.removeAd(" + (int)t + ")", log);
            Assert.Contains("AdsManager.setBannerPosition(0, 2)", log);
            Assert.Contains("AdsManager.getAdBannerHeight(2720): no banner", log);
            Assert.Equal(new[] { "AdsManager.interruptAds", "AdsManager.recoveryAds" }, log.Where(l => l.EndsWith("Ads")));
            // The removal outlives the object: the next start reads it back.
            PlayerLoop.Reset();
            Assert.True(PluginManager.Instance.IsAdRemovedByIAP);
        }
    }

    [Fact]
    public void Lua_Purchases()
    {
        using (LuaWorld w = StartLua())
        {
            // The default phone fails every store call. PurchaseById('no_ads') gives start, failed
            // and end in that order, and isIap is still true right after. RestoreAllPurchases
            // finds nothing, so its handler gets nil ids and No_Restore is shown. GetIAPInfos
            // passes the requested ids back as JSON, and subscription reports false.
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
            // A later restore answer marks its ids bought and shows Restore_Success.
            Phone("OnRestoreQuerySuccess", "{\"product_ids\":[\"cap\"]}");
            Assert.Equal(true, w.Eval("pm:IsPurchased('cap')"));
            Assert.Equal("start failed,{\"product_id\":\"no_ads\",\"response_index\":3} end true,false restored,nil " +
                "infos,[{\"product_id\":\"hat\"}] subscribed,false restored,cap", Gathered(w));
            Assert.Equal(new[] { Text("en", "Purchase_Fail"), Text("en", "No_Restore"), Text("en", "Restore_Success") }, screen.alerts);
            // isIap clears only after time passes, not at the failure itself.
            Frames(1f);
            Assert.Equal(false, w.Eval("pm.isIap"));
        }
    }

    [Fact]
    public void Lua_Analytics()
    {
        using (LuaWorld w = StartLua())
        {
            // On the phone the debug flag is the phone's (off), not the default (on).
            w.Run(@"local a = pm.analyticsPlugin
                a:StartSession(1)
                a:StartAllSessions()
                a:EndSession()
                a:SendEvent('level_end', '3')
                a:SendEvent('game', 'level_end', '3', 42)
                a:SendScreenEvent('menu')
                a:SendSubAppName('paint')
                a:SetUserProperty('age', '7')
                add(a:GetDebugMode())
                a:SetDebugMode(true)");
            Assert.Equal("false", Gathered(w));
            // Each wrap call reaches AnalyticsManager once and in call order. The four-argument
            // SendEvent keeps its category and value, and the bool reaches the SDK as "True".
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
            // The phone answers before RequestPermission returns, with granted false and the code
            // as a string.
            w.Run("pm.OnPermissionAction = function(granted, code) add(granted, code) end pm:RequestPermission()");
            Assert.Equal("false,100", Gathered(w));
        }
    }

    [Fact]
    public void Lua_MoreGamesNewsRateShareAndDialogs()
    {
        // More games are reached through the adapter, which splits the phone's list of icons.
        MoreGames.instance.iconsPath = "a.png,,b.png,";
        // getIconsPath splits the phone's comma list and drops empty entries. An empty list gives
        // null, not an empty array.
        Assert.Equal(new[] { "a.png", "b.png" }, TALTANORMoreGamesAdapter.getInstance().getIconsPath());
        MoreGames.instance.iconsPath = "";
        Assert.Null(TALTANORMoreGamesAdapter.getInstance().getIconsPath());

        using (LuaWorld w = StartLua())
        {
            // NBViewDidShow sets newsblastIsShow, and StartNews clears it again. HasRated is false
            // until RateUs is called.
            Phone("NBViewDidShow");
            w.Run(@"add(pm.newsblastIsShow)
                pm.newsBlast:StartNews()
                add(pm.newsblastIsShow, pm:HasRated())
                pm:RateUs()
                add(pm:HasRated())
                pm.OnShareDidSuccessed = pm.OnShareDidSuccessed + function() add('shared') end
                pm.OnShareDidFailed = pm.OnShareDidFailed + function() add('share failed') end
                pm.OnImageSaveSuccessed = pm.OnImageSaveSuccessed + function() add('saved') end
                pm.OnImageSaveFailed = pm.OnImageSaveFailed + function() add('save failed') end
                pm.OnPickImageFromAlbum = function(path) add('picked', path) end
                pm.OnPickTextureFromAlbum = function(t) picked = t end
                pm.internalSDk:showLoadingView()
                pm.internalSDk:popAlertDialog('hello')");
            Assert.True(screen.loadingViewShown);
            w.Run("pm.internalSDk:removeLoadingView()");
            Assert.False(screen.loadingViewShown);
            Phone("NBViewDidShow");
            // Either NBViewDidClickCancel or viewDidClickOK clears newsblastIsShow.
            Phone("NBViewDidClickCancel");
            Assert.Equal(false, w.Eval("pm.newsblastIsShow"));
            Phone("NBViewDidShow");
            Phone("viewDidClickOK");
            Assert.Equal(false, w.Eval("pm.newsblastIsShow"));
            // isShowRate follows the store view, set on willShow and cleared on dismissed.
            Phone("willShowStoreProductViewController");
            Assert.Equal(true, w.Eval("pm.isShowRate"));
            Phone("dismissedStoreProductViewController");
            Assert.Equal(false, w.Eval("pm.isShowRate"));

            // Each share and save answer fires its own event once, in the order sent.
            Phone("OnShareSuccessed");
            Phone("OnShareFailed");
            Phone("OnSaveImageSuccessed");
            Phone("OnSaveImageFailed");
            File.WriteAllBytes(Path.Combine(w.DataPath, "pic.png"), new Texture2D(3, 2).EncodeToPNG());
            // The doubled slash is collapsed before OnPickImageFromAlbum gets the path, and
            // OnPickTextureFromAlbum gets the file loaded at its 3×2 size.
            Phone("OnPickImageFinished", JsonSerializer.Serialize(new Dictionary<string, string> { { "path", w.DataPath + "//pic.png" } }));
            Assert.Equal("true false,false true shared share failed saved save failed picked," + w.DataPath + "/pic.png", Gathered(w));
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
            // With no network, each PurchaseById only shows Purchase_No_Network, so the alert's
            // language shows the choice made.
            Application.internetReachability = NetworkReachability.NotReachable;
            // Unless supportLocalization is set, the system language is not asked.
            Application.systemLanguage = SystemLanguage.ChineseTraditional;
            w.Run("pm:PurchaseById('x')");
            // ChineseSimplified selects zh, and French gives en.
            w.Run("pm:SetLanguage('ChineseSimplified') pm:PurchaseById('x')");
            Assert.Equal("zh", screen.language);
            w.Run("pm:SetLanguage('French') pm:PurchaseById('x')");
            Assert.Equal("en", screen.language);
            // A new PluginManager with supportLocalization on takes the system language, so
            // ChineseTraditional leads to the zh text.
            PlayerLoop.Reset();
            PluginManager pm = PluginManager.Instance;
            pm.supportLocalization = true;
            pm.PurchaseById("x");
            Assert.Equal(new[] { Text("en", "Purchase_No_Network"), Text("zh", "Purchase_No_Network"), Text("en", "Purchase_No_Network"), Text("zh", "Purchase_No_Network") }, screen.alerts);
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
            // The user-data callback fires only for the first OnUserDataIsReady.
            // OnNeedUpgradeVersion passes true only for "true", and "no" becomes false.
            Phone("OnNetworkIsReady");
            Phone("OnUserDataIsReady", "u1");
            Phone("OnUserDataIsReady", "u2");
            Phone("OnRestoreUserDataSuccessfully", "d");
            Phone("OnRestoreUserDataFailed", "e");
            Phone("OnNeedUpgradeVersion", "true");
            Phone("OnNeedUpgradeVersion", "no");
            Assert.Equal("network user,u1 restored,d restore failed,e upgrade,true upgrade,false", Gathered(w));
            Assert.False(UnityPlayer.currentActivity.isFinishing());
            // QuitGame finishes the current activity.
            w.Run("pm:QuitGame()");
            Assert.True(UnityPlayer.currentActivity.isFinishing());
        }
    }

    // ---- the rules those jobs rest on ----

    // A phone whose ad network has interstitials ready (and nothing else); registered by Java class name.
    public class ReadyInterstitials
    {
        /// <summary>
        /// Built by AndroidJavaObject when registered under the AdsManager class name. showAd
        /// succeeds only for interstitials, so reward requests fall back to the cross interstitial.
        /// </summary>
        public static ReadyInterstitials instance = new ReadyInterstitials();
        public void setGameObjName(string name) { }
        public bool showAd(int adType) { return adType == (int)AdType.AdTypeInterstitialAds; }
    }

    [Fact]
    public void ShownInterstitial_CollapseGivesCrossRewardOrInterstitialReward()
    {
        // FreshPhone removes this registration, so only this test uses ReadyInterstitials.
        AndroidJavaObject.classes["com.common.android.ads.AdsManager"] = typeof(ReadyInterstitials);
        PluginManager pm = PluginManager.Instance;
        List<string> got = new List<string>();
        // The request returns true because an interstitial was shown in place of the reward. On
        // collapse the callback gets item RewardCross, amount 1 and skipped false.
        Assert.True(pm.ShowRewardAdOrShowCrossIfRewardNotReady((item, amount, skipped) => got.Add(item + amount + skipped)));
        Phone("OnAdsExpanded", Ad(AdType.AdTypeInterstitialAds));
        Assert.True(AudioListener.pause);
        Phone("OnAdsCollapsed", Ad(AdType.AdTypeInterstitialAds));
        Assert.False(AudioListener.pause);

        // Waits out the one-second guard before the next request.
        Frames(1f);
        // With an interstitial ready no loading view is needed, and the first collapse calls back
        // true.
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

        // A failure during a shown rewarded ad resumes audio, clears its shown state, fires the
        // timeout handler and shows Ads_loading_problem.
        Phone("OnAdsExpanded", Ad(AdType.AdTypeRewardedAds));
        Phone("OnAdsFailed", Ad(AdType.AdTypeRewardedAds, "VIDEO_PLAYBACK_ERROR"));
        Assert.False(AudioListener.pause);
        Assert.False(pm.CheckAdIsShowed(AdType.AdTypeRewardedAds));
        Assert.Equal(new[] { Text("en", "Ads_loading_problem") }, screen.alerts);

        // The interstitial failure fires a timeout but no alert, and the banner's NO_FILL fires
        // neither. OnAdsWillCollapse reaches OnAdsWillRemoveHandler.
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

        // GetIAPInfos returns one product_id object per requested id, in request order.
        pm.GetIAPInfos(new[] { "hat", "cap" });
        pm.UpdateSubscriptionInfo("vip");
        Assert.Equal(new[] { "bought:hat", "restored:none", "restored:cap,coat", "bought:scarf",
            "infos:[{\"product_id\":\"hat\"},{\"product_id\":\"cap\"}]", "subscribed:False" }, got);
    }

    [Fact]
    public void OffThePhone_NothingReachesTheSdkAndDebugModeDefaultsOn()
    {
        // Off Android, RequestPermission gets no answer, SetDebugMode(false) leaves debug on, and
        // the reward request returns false with no alert and nothing logged.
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
}
