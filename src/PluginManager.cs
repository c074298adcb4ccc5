/*
 * Acts as a single persistent hub between game code and native mobile SDK wrappers for ads, in-app
 * purchases, rating, news popups, sharing, analytics, runtime permissions and version checks.
 * Awake keeps the first instance alive across scenes and destroys later copies. Each wrapper is
 * created lazily and handed this GameObject's name, and the private methods taking one string are
 * the callbacks that native code reaches by that name. Those callbacks parse JSON payloads with
 * JsonUtility and update shared state: which ad types are on screen, the reward-request status and
 * the PlayerPrefs purchase flags. They then raise C# events or stored Action callbacks, while
 * alert text comes from a key=value localization table loaded on first lookup.
 */
using System.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PluginManager : MonoBehaviour {

	/// <summary>
	/// Keys into the localization table; GetLocalization returns an empty string for any key the
	/// loaded text does not define.
	/// </summary>
	private const string AdUnlockNoNetwork = "Ad_Unlock_NoNetwork";
	private const string AdLoadProblem = "Ads_loading_problem";

	private const string AlreadyPurchased = "Already_Purchased";
	private const string PurchaseNoNetwork = "Purchase_No_Network";
	private const string PurchaseFail = "Purchase_Fail";
	private const string PurchaseSuccess = "Purchase_Success";
	private const string PurchaseCancel = "Purchase_Cancel";

	private const string RestoreFail = "Restore_Fail";
	private const string NoRestore = "No_Restore";
	private const string RestoreSuccess = "Restore_Success";

	private const string PurchaseNotReady = "Purchase_Not_Ready";

	[Header("Localization")]
	public bool supportLocalization = false;
	[SerializeField]
	private TextAsset english;
	[SerializeField]
	private TextAsset chinese;
	/// <summary>
	/// Filled by LoadLocalization; while it is empty, the next GetLocalization call loads a
	/// language first.
	/// </summary>
	private Dictionary<string, string> _localization = new Dictionary<string, string>();
	/// <summary>
	/// Language name last passed to SetLanguage; because it starts empty, the first non-empty name
	/// never matches it.
	/// </summary>
	private string _currentLang =  string.Empty;

    #region 本地数据
    [Space]
	public bool autoShowBanner = true;
	/// <summary>
	/// CheckIfBannerCanShow waits until the active scene's build index reaches this value; with the
	/// default 1, no banner is requested while scene 0 is active.
	/// </summary>
	public int showBannerSceneIdx = 1;
		
	/// <summary>
	/// PlayerPrefs key that holds 1 once ads are removed by purchase; Awake reads it, and any value
	/// above 0 counts.
	/// </summary>
	private string keyForAdRemovedByIAP = "IsAdRemovedByIAP";
	private bool m_isAdRemovedByIAP = false;
	#endregion

    #region 单实例
    private static PluginManager m_instance;
	#endregion

	void Awake() 
	{
		// A second PluginManager, for example one placed in a later scene, destroys its own
		// GameObject, so only the first instance survives scene loads.
		if (m_instance) 
		{
			Destroy (gameObject);
			return;
		}

		// The name is set before any lazy wrapper below is built, since each wrapper receives
		// gameObject.name when it is created.
		gameObject.name = "[PluginManager]";
		m_instance = this;
		DontDestroyOnLoad (gameObject);

		#region 本地数据
		m_isAdRemovedByIAP = PlayerPrefs.GetInt (keyForAdRemovedByIAP, 0) > 0;
		if (autoShowBanner && !IsAdRemovedByIAP) {
			// Started by name so it runs as a coroutine; if the current scene already passes the
			// index check, the banner request runs immediately inside this call.
			StartCoroutine("CheckIfBannerCanShow");
		}
		#endregion
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			// Reading the property creates and names the internal SDK wrapper at startup on
			// Android and iOS.
			InternalSDKManagerScript androidInternal = internalSDk;
		}
	}

	public void SetLanguage(string lang) 
	{
		// A repeated non-empty name returns without reloading; an empty or null name always falls
		// through and reloads English, since it matches none of the Chinese names.
		if (!string.IsNullOrEmpty(lang) && _currentLang.Equals(lang)) {
			return;
		}
		_currentLang = lang;
		_localization.Clear();
		// Only these three exact names select Chinese: a system language of "ChineseSimplified"
		// loads the zh table, while "Japanese" or "English" loads the English one.
		if (lang ==  "ChineseSimplified" || lang == "ChineseTraditional" || lang == "Chinese") {
			internalSDk.setLanguage("zh");
			LoadLocalization(chinese , "pluginmanager_zh");
		} else {
			internalSDk.setLanguage("en");
			LoadLocalization(english , "pluginmanager_en");
		}
	}

	/// <summary>
	/// The serialized asset wins, and the Resources file is used only when none is assigned; if
	/// both are missing, the table stays empty.
	/// </summary>
	private void LoadLocalization(TextAsset ta , string fileName) {
		if (ta == null) {
			ta = Resources.Load<TextAsset>(fileName);
		}
		if (ta != null) {
			string[] lines = ta.text.Split('\n');
			for (int i = 0, l = lines.Length; i < l; ++i) {
				string lineString = lines[i];
				// Lines of 0 or 1 characters, such as blank lines, are skipped.
				if (lineString.Length < 2) {
					continue;
				}
				// Only the text between the first and second '=' becomes the value:
				// "Purchase_Fail=Failed" stores Failed under Purchase_Fail, and a later line with
				// the same key overwrites the earlier one.
				string[] entry = lineString.Split('=');
                if (entry.Length > 1) {
					_localization[entry[0]] = entry[1];
				}
			}
		}
	}

	private string GetLocalization(string key) {
		// Lazy load: with localization support off the English table is always used; otherwise the
		// device language picks the table.
		if (_localization.Count == 0) {
			if (supportLocalization) {
				SetLanguage(Application.systemLanguage.ToString());
			} else {
				SetLanguage("English");
			}
		}
		if (_localization.ContainsKey(key)) {
			return _localization[key];
		}
		return string.Empty; 
	}

    #region  网络&用户数据同步

    public static bool netAvailable
    {
        // True for any reachable network, carrier data or local area network.
        get => Application.internetReachability != NetworkReachability.NotReachable;
    }

    public static bool isWifi
    {
        // Only ReachableViaLocalAreaNetwork counts, so a carrier data connection reads as false.
        get => Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }


    public bool IsAdRemovedByIAP
    {
        get => m_isAdRemovedByIAP;
        set
        {
            // Only true is acted on, so assigning false leaves both the field and the stored flag
            // unchanged. Setting true persists the flag immediately and asks the wrapper to remove
            // every ad type.
            if (value)
            {
                m_isAdRemovedByIAP = value;
                PlayerPrefs.SetInt(keyForAdRemovedByIAP, 1);
                PlayerPrefs.Save();
                RemoveAllAds();
            }
        }
    }

    /// [单实例]
    /// <summary>
    /// 获取PluginManager单实例，不存在时自动创建
    /// </summary>
    public static PluginManager Instance
    {
        get
        {
            // AddComponent runs Awake on the new component at once, which sets m_instance, renames
            // the object and marks it DontDestroyOnLoad, so the returned component is the new
            // singleton.
            if (m_instance == null)
            {
                var obj = new GameObject("[PluginManager]");
                return obj.AddComponent<PluginManager>();
            }
            return m_instance;
        }
    }


    /// <summary>
    /// 通知原生unity已经准备好
    /// </summary>
    private void NotifyUnityIsReady()
    {
        try
        {
            // Creates the ads wrapper first if nothing has touched adsPlugin yet, using the same
            // naming step as the adsPlugin getter.
            if (null == m_adsPlugin)
            {
                m_adsPlugin = new AdsManagerScript();
                m_adsPlugin.SetGameObjectName(gameObject.name);
            }
            // Calls unityIsReady on the static instance of the native Java class; on any
            // exception, including on non-Android platforms, only a log line is written.
            AndroidJavaClass sdkClass = new AndroidJavaClass("com.common.android.utils.MkSDK");
            AndroidJavaObject sdk = sdkClass.GetStatic<AndroidJavaObject>("instance");
            sdk.Call("unityIsReady");
        }
        catch (Exception e)
        {
            Debug.Log("Something is wrong while atempt to notify unity is ready ");
        }
    }


    private IEnumerator CheckIfBannerCanShow()
    {
        if (IsAdRemovedByIAP)
        {
            yield return null;
        }
        // Polls twice a second until the active scene's build index reaches showBannerSceneIdx,
        // then requests a banner once.
        while (SceneManager.GetActiveScene().buildIndex < showBannerSceneIdx)
        {
            yield return new WaitForSeconds(0.5f);
        }
        adsPlugin.ShowAd((int)AdType.AdTypeBannerAds);
    }
    #endregion

    #region 更多游戏

    private MoreGameManagerScript m_moreGamePage;

	public MoreGameManagerScript moreGame 
	{
		get 
		{
			if (null == m_moreGamePage) 
			{
				// Created on first access and kept for the life of this object, like the other
				// wrapper getters.
				m_moreGamePage = new MoreGameManagerScript ();
			}
			return m_moreGamePage;
		}
	}

	#endregion



	#region 最新游戏
	/// <summary>
	/// Tracks whether the news popup is on screen; the four native callbacks below set it, and only
	/// NBViewDidShow sets it to true.
	/// </summary>
	private bool m_newsblastIsShow = false;
	public bool newsblastIsShow 
	{
		get { return m_newsblastIsShow; }
	}

	private NewsBlastScript m_newsBlast;

	public NewsBlastScript newsBlast 
	{
		get 
		{
			if (m_newsBlast == null) 
			{
				m_newsBlast = new NewsBlastScript ();
				m_newsBlast.SetGameObjectNameForNB (this.gameObject.name);
			}
			return m_newsBlast;
		}
	}

	/**
	 * 最新游戏广播回调
	 */
	void NBViewDidShow() {
		m_newsblastIsShow = true;
	}

	void NBViewDidNotShow() {
		m_newsblastIsShow = false;
	}

	void NBViewDidClickCancel() {
		m_newsblastIsShow = false;
	}

	void viewDidClickOK() {
		m_newsblastIsShow = false;
	}

	#endregion

	#region 弹出评价
	/// <summary>
	/// True between the native will-show and dismissed callbacks for the store product view.
	/// </summary>
	private bool m_isShowRate = false;

	public bool isShowRate 
	{
		get { return m_isShowRate; }
	}

	private RateToolScript m_rateTool;

	public RateToolScript rateTool 
	{
		get 
		{
			if (m_rateTool == null) 
			{
				m_rateTool = new RateToolScript ();
				m_rateTool.SetGameObjectNameForRT (this.gameObject.name);
			}
			return m_rateTool;
		}
	}

	public void RateUs() {
        // Goes through Instance, which returns this same object once the singleton exists.
        Instance.internalSDk.rateUs();
    }

    public bool HasRated() {
		return rateTool.HasRated ();
	}

    void willShowStoreProductViewController() {
        m_isShowRate = true;
    }

    void dismissedStoreProductViewController() {
        m_isShowRate = false;
    }

    #endregion


    #region 网络&用户数据同步
    #region 网络数据监测[OnNetworkIsReady]

    /// <summary>
    /// Holds at most one pending callback; a new registration replaces the old one.
    /// </summary>
    private Action<string> _OnNetworkSuccess;

	private void OnNetworkIsReady(string message) 
	{
		// One-shot: the callback is cleared after its first invocation, so later native notices
		// are dropped until a new callback is registered.
		if (_OnNetworkSuccess != null) 
		{
			_OnNetworkSuccess(message);
			_OnNetworkSuccess = null;
		}
	}

    #endregion


    #region 用户数据监测[OnUserDataIsReady]

    private Action<string> _OnUserSuccess;

    private void OnUserDataIsReady(string message) 
	{
		if (_OnUserSuccess != null) 
		{
			// Same one-shot rule as OnNetworkIsReady.
			_OnUserSuccess(message);
			_OnUserSuccess = null;
		}
	}
	#endregion


	public void AddNetworkCheckCallBack(Action<string> onNetworkIsReady) {
		_OnNetworkSuccess = onNetworkIsReady;
		// The callback is stored first and native code is then told Unity is ready;
		// OnNetworkIsReady later delivers the native reply to it once.
		NotifyUnityIsReady ();
	}

	public void AddUserDataCallBack(Action<string> onUserIsReady) {
		// Unlike the network check, this only stores the callback and sends nothing to native
		// code.
		_OnUserSuccess = onUserIsReady;
	}


	/// <summary>
	/// Unlike the one-shot callbacks above, these stay assigned and fire on every restore result.
	/// </summary>
	public Action<string> OnRestoreUserSuccess;
	public Action<string> OnRestoreUserFail;

    private void OnRestoreUserDataSuccessfully(string message) 
	{
		if (OnRestoreUserSuccess != null) 
		{
			OnRestoreUserSuccess(message);
		}
	}

    private void OnRestoreUserDataFailed(string message)
    {
        if (OnRestoreUserFail != null)
        {
            OnRestoreUserFail(message);
        }
    }
    #endregion

    #region 拉起对话框
    private InternalSDKManagerScript m_internalSDk;

	/// <summary>
	/// Used for alert dialogs, loading views, rating and language; created and named on first
	/// access.
	/// </summary>
	public InternalSDKManagerScript internalSDk 
	{
		get 
		{
			if (null == m_internalSDk) 
			{
				m_internalSDk = new InternalSDKManagerScript ();
				m_internalSDk.setGameObjectNameForInternal (this.gameObject.name);
			}
			return m_internalSDk;
		}
	}

	#endregion

    #region 广告插件
    private AdsManagerScript m_adsPlugin;

	public AdsManagerScript adsPlugin 
	{
		get 
		{
			if (null == m_adsPlugin) 
			{
				m_adsPlugin = new AdsManagerScript ();
				m_adsPlugin.SetGameObjectName (this.gameObject.name);
			}
			return m_adsPlugin;
		}
	}

	/// <summary>
	/// Set by ShowRewardAdOrShowCrossIfRewardNotReady and kept until replaced; receives the item
	/// name, amount and a skipped flag.
	/// </summary>
	public Action<string,int,bool> OnAdsRewardAction;
	/// <summary>
	/// Receives true when an interstitial shown through ShowInterstitialRewardAd closes, and false
	/// when one could not be shown.
	/// </summary>
	public Action<bool> OnInterstitialRewardAction;

    #region 广告处理
    public event Action<AdType> OnAdsShowHandler;
    public event Action<AdType> OnAdsRemoveHandler;
    public event Action<AdType> OnAdsWillRemoveHandler;
	public event Action<string,int,bool> OnAdsRewardHandler;
	public event Action<AdType> OnAdsShowTimeoutHandler;

	/// <summary>
	/// Handle to the retry coroutine, so a new request or an expanding ad can stop it.
	/// </summary>
	private Coroutine m_TestShowInterstitial;
	/// <summary>
	/// Records which request is in flight; OnAdsCollapsed uses it to decide whether closing an
	/// interstitial pays out.
	/// </summary>
	private RequestRewardAdStatus _requestingRewardAdStatus;
	/// <summary>
	/// Shared throttle for both reward entry points: each accepted call blocks further calls for
	/// one second.
	/// </summary>
	private bool _isCanRequestingReward = true;
    /// <summary>
    /// 展示广告，先展示激励视频广告，没有激励视频广告时再展示插播广告
    /// 展示结果由OnAdsRewardAction回调
    /// </summary>
    public bool ShowRewardAdOrShowCrossIfRewardNotReady(Action<string, int, bool> callBack = null) {
		// The throttle starts before the network check, so even a call that fails for lack of
		// network blocks the next one for one second.
		if (!_isCanRequestingReward) {
			return false;
		} else {
			Invoke("RequestRewardBlock" , 1f);
			_isCanRequestingReward = false;
		}


		if (!netAvailable) {		
			internalSDk.popAlertDialog (GetLocalization(AdUnlockNoNetwork));
			return false;
		}

		// 设置展示结果回调
		if (callBack != null) {
			// A null callBack keeps the previously stored action.
			OnAdsRewardAction = callBack;
		}

	    // The rewarded ad is tried first and the interstitial is the fallback. ShowAd returning
	    // true only means a show was started; the payout arrives later through OnRewarded or, for
	    // the fallback, as "RewardCross" in OnAdsCollapsed.
	    if (adsPlugin.ShowAd((int)AdType.AdTypeRewardedAds)) {
			_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusRewarding;
		    print ("PluginManager>>RequestRewardAdStatusRewarding:" + _requestingRewardAdStatus);
			return true;
		} else if(adsPlugin.ShowAd((int)AdType.AdTypeInterstitialAds)) {
		// 如果没有视频的话再展示插屏广告，成功的话设置跨版成功
		    _requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusCrossing;
		    print ("PluginManager>>RequestRewardAdStatusCrossing:" + _requestingRewardAdStatus);
			return true;
		} else {
            // Neither format could be shown, so no callback fires and the caller only sees false.
            internalSDk.popAlertDialog (GetLocalization(AdLoadProblem));
		    return false;
		}
	}

	/// <summary>
	/// Invoked one second after a reward request to reopen the throttle.
	/// </summary>
	void RequestRewardBlock() {
		_isCanRequestingReward = true;
	}

	public void ShowInterstitialRewardAd(Action<bool> callBack=null){
		if (!_isCanRequestingReward) {
			return;
		} else {
			Invoke("RequestRewardBlock" , 1f);
			_isCanRequestingReward = false;
		}


		if (!netAvailable) {		
			internalSDk.popAlertDialog (GetLocalization(AdUnlockNoNetwork));
			try {
				if (callBack != null) {
					callBack (false);
				}
			} catch (Exception e) {
				print ("PluginManager>>ShowInterstitialRewardAd 处理有异常:" + e.Message);
			}
			return;
		}

		if (callBack != null) {
			OnInterstitialRewardAction = callBack;
		}
		// Reset first, so a status left from an earlier request cannot make OnAdsCollapsed pay
		// out.
		_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusNone;
		if(adsPlugin.ShowAd((int)AdType.AdTypeInterstitialAds)) {
			_requestingRewardAdStatus = RequestRewardAdStatus.RequestInterstitialReward;

		} else {
			// A retry loop from an earlier call is stopped and its loading view removed before a
			// fresh loop shows a new one.
			if (m_TestShowInterstitial != null) {
				StopCoroutine (m_TestShowInterstitial);
				internalSDk.removeLoadingView ();

			}
			m_TestShowInterstitial = StartCoroutine (TestShowInterstitialRewardAd());
		}
	
	}
		
	/// <summary>
	/// Retries the interstitial once a second for up to five tries, so the user waits at most about
	/// five seconds behind a loading view. OnAdsExpanded also stops this coroutine when an ad
	/// opens. If every try fails, the load-problem alert shows and the stored callback gets false.
	/// </summary>
	IEnumerator TestShowInterstitialRewardAd() {
		internalSDk.showLoadingView ();
		for (int i = 0; i < 5; i++) {
			yield return new WaitForSeconds (1);
			if(adsPlugin.ShowAd((int)AdType.AdTypeInterstitialAds)) {
				_requestingRewardAdStatus = RequestRewardAdStatus.RequestInterstitialReward;
				internalSDk.removeLoadingView ();
				if (m_TestShowInterstitial != null) {
					StopCoroutine (m_TestShowInterstitial);
				}
				m_TestShowInterstitial = null;
				yield break;
			} 
		}
		internalSDk.removeLoadingView ();
		internalSDk.popAlertDialog (GetLocalization(AdLoadProblem));
		try {
			if (OnInterstitialRewardAction != null) {
				OnInterstitialRewardAction (false);
			}
		} catch (Exception e) {
			print ("PluginManager>>TestShowInterstitialRewardAd 处理有异常:" + e.Message);
		}
		m_TestShowInterstitial = null;
	}

	/// <summary>
	/// Whether each ad type is on screen: true after OnAdsExpanded, false after OnAdsCollapsed or a
	/// handled failure; types never reported are absent.
	/// </summary>
	private Dictionary<AdType,bool> m_adsShowedKV = new Dictionary<AdType,bool>();
    /// <summary>
    /// 返回是否有广告已经展示
    /// </summary>
    public bool CheckScreenAdIsShowed() {
		// Banners are skipped, so only full-screen and native formats count.
		foreach (var type in m_adsShowedKV.Keys) {
			if (type != AdType.AdTypeBannerAds && m_adsShowedKV[type]) {
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// 返回广告是否已经展示
    /// </summary>
    public bool CheckAdIsShowed(AdType type) {
		// A type never reported counts as not shown.
		if (m_adsShowedKV.ContainsKey (type) && m_adsShowedKV[type]) {
			return true;
		}
		return false;
	}

	void OnAdsLoaded(string message) {
		Debug.Log("PluginManager>>OnAdsLoaded: " + message);
	}

	void OnAdsFailed(string message) {
		Debug.Log ("PluginManager>>OnAdsFailed: " + message + "   curr_status:" + _requestingRewardAdStatus);
		// The payload is JSON with error_msg and ad_type; ad_type stays -1 when the key is
		// missing.
		AdClass rewardAdData = JsonUtility.FromJson<AdClass>(message);
		AdType type = (AdType)rewardAdData.ad_type;
		// Only two combinations are handled: a playback error on a rewarded ad and a showing error
		// on an interstitial. Any other error is only logged.
		if (!string.IsNullOrEmpty (rewardAdData.error_msg)) {
			if (rewardAdData.error_msg == "VIDEO_PLAYBACK_ERROR" && type == AdType.AdTypeRewardedAds) {
				print ("PluginManager>>Ad Timeout: VIDEO_PLAYBACK_ERROR");
				// The rewarded attempt is marked failed, sound resumes and the type is cleared
				// from the shown map. An interstitial is then tried as a fallback; if it starts,
				// it is marked Crossing so that its close pays "RewardCross".
				_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusFailed;
				AudioListener.pause = false;
				m_adsShowedKV [type] = false;
				if (adsPlugin.ShowAd ((int)AdType.AdTypeInterstitialAds)) {
					// 如果没有视频的话再展示插屏广告，成功的话设置跨版成功
					_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusCrossing;
				} else {
					internalSDk.popAlertDialog (GetLocalization(AdLoadProblem));
				}
				try {
					if (OnAdsShowTimeoutHandler != null) {
						OnAdsShowTimeoutHandler (type);
					}
				} catch (Exception e) {
					print ("PluginManager>>OnAdsShowTimeoutHandler 处理有异常:" + e.Message);
				}
			} else if (rewardAdData.error_msg == "INTERSTITIAL_SHOWING_ERROR" && type == AdType.AdTypeInterstitialAds) {
				print ("PluginManager>>Ad Timeout: INTERSTITIAL_SHOWING_ERROR");
				// The problem alert appears only when the interstitial was requested as a reward
				// substitute; a plain interstitial failure raises just the timeout event.
				if (_requestingRewardAdStatus == RequestRewardAdStatus.RequestRewardAdStatusCrossing ||
				    _requestingRewardAdStatus == RequestRewardAdStatus.RequestInterstitialReward) {
					internalSDk.popAlertDialog (GetLocalization(AdLoadProblem));
				} 
				_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusFailed;
				AudioListener.pause = false;
				m_adsShowedKV [type] = false;
				try {
					if (OnAdsShowTimeoutHandler != null) {
						OnAdsShowTimeoutHandler (type);
					}
				} catch (Exception e) {
					print ("PluginManager>>OnAdsShowTimeoutHandler 处理有异常:" + e.Message);
				}
			} 
		}
	}

	void OnAdsWillCollapse(string message) {
		Debug.Log("PluginManager>>OnAdsWillCollapse: " + message);
		AdClass rewardAdData = JsonUtility.FromJson<AdClass>(message);
		AdType type = (AdType)rewardAdData.ad_type;
		// Each subscriber call is wrapped, so an exception in game code is logged instead of
		// escaping the native callback.
		try {
			if (OnAdsWillRemoveHandler!=null) {
				OnAdsWillRemoveHandler (type);
			}
		} catch (Exception e) {
			print ("PluginManager>>OnAdsWillRemoveHandler 处理有异常:" + e.Message);
		}
	}

	void OnAdsCollapsed(string message) {
		Debug.Log("PluginManager>>OnAdsCollapsed: " + message);
		AdClass rewardAdData = JsonUtility.FromJson<AdClass>(message);
		AdType type = (AdType)rewardAdData.ad_type;
		// Cleared before anything else, so handlers already see the ad as closed.
		m_adsShowedKV [type] = false;

		if (type == AdType.AdTypeInterstitialAds) {
			internalSDk.removeLoadingView ();
			// Crossing pays the fixed substitute reward "RewardCross" with amount 1, not skipped,
			// and InterstitialReward reports true. Any other status pays nothing.
			if (_requestingRewardAdStatus == RequestRewardAdStatus.RequestRewardAdStatusCrossing) {
				try {
					if (OnAdsRewardAction != null) {
						OnAdsRewardAction ("RewardCross", 1 , false);
					}
					if (OnAdsRewardHandler != null) {
						OnAdsRewardHandler ("RewardCross", 1 , false);
					}
				} catch (Exception e) {
					print ("PluginManager>>OnAdsRewardHandler 处理中有异常:" + e.Message);
				}
			} else if (_requestingRewardAdStatus == RequestRewardAdStatus.RequestInterstitialReward) {
				try {
					if (OnInterstitialRewardAction != null) {
						OnInterstitialRewardAction (true);
					}
				} catch (Exception e) {
					print ("PluginManager>>OnAdsRewardHandler 处理中有异常:" + e.Message);
				}
			}
			_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusNone;
		}
		// Sound resumes and the status resets for both full-screen formats; banner and native
		// closes leave both alone.
		if (type == AdType.AdTypeRewardedAds || type == AdType.AdTypeInterstitialAds) {
			AudioListener.pause = false;
			_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusNone;
		} 
		

		try {
			// OnAdsWillRemoveHandler fires here as well, after the collapse, in addition to its
			// call from OnAdsWillCollapse.
			if (OnAdsWillRemoveHandler!= null) {
				OnAdsWillRemoveHandler (type);
			}
		} catch (Exception e) {
			print ("PluginManager>>OnAdsWillRemoveHandler 处理有异常:" + e.Message);
		}
		try {
			if (OnAdsRemoveHandler!=null) {
				OnAdsRemoveHandler (type);
			}
		} catch (Exception e) {
			print ("PluginManager>>OnAdsRemoveHandler 处理有异常:" + e.Message);
		}


	}

	void OnAdsExpanded(string message) {
		AdClass rewardAdData = JsonUtility.FromJson<AdClass>(message);
		AdType type = (AdType)rewardAdData.ad_type;
		// An opening full-screen ad ends any interstitial retry loop. Audio pauses only when the
		// type is not already marked shown, so a repeated expand notice does not pause again.
		if (type == AdType.AdTypeRewardedAds || type == AdType.AdTypeInterstitialAds) {
			if (m_TestShowInterstitial != null) {
				StopCoroutine(m_TestShowInterstitial);
				m_TestShowInterstitial = null;
			}
			if (!m_adsShowedKV.ContainsKey(type) || !m_adsShowedKV[type]) {
				AudioListener.pause = true;
			}
		}
		m_adsShowedKV [type] = true;
		try {
			if (OnAdsShowHandler!=null) {
				OnAdsShowHandler (type);
			}
		} catch (Exception e) {
			print ("PluginManager>>OnAdsShowHandler 处理有异常:" + e.Message);
		}
	}

	void OnAdsClicked(string message) {
	}




	/// <summary>
	/// The status resets to None on any reward notice.
	/// </summary>
	void OnRewarded(string message) {
		_requestingRewardAdStatus = RequestRewardAdStatus.RequestRewardAdStatusNone;
	    RewardClass rewardAdData = JsonUtility.FromJson<RewardClass>(message);
	    print("PluginManager>>OnRewards:" + message);
		try {
			if (OnAdsRewardAction != null) {
				// isskipped arrives as an int, and any value above 0 is passed on as skipped; the
				// stored action and the event receive the same values.
				OnAdsRewardAction (rewardAdData.item_name, rewardAdData.amount , rewardAdData.isskipped > 0);
			}
			if (OnAdsRewardHandler!=null) {
				OnAdsRewardHandler (rewardAdData.item_name, rewardAdData.amount , rewardAdData.isskipped > 0);
			}
		} catch (Exception e) {
			print ("PluginManager>>OnAdsRewardHandler 处理中有异常:" + e.Message);
		}

	}



	// 移除所有广告
	public void RemoveAllAds() {
		// Asks the wrapper to remove each of the four ad types.
		adsPlugin.RemoveAd ((int)AdType.AdTypeBannerAds);
		adsPlugin.RemoveAd ((int)AdType.AdTypeInterstitialAds);
		adsPlugin.RemoveAd ((int)AdType.AdTypeNativeAds);
		adsPlugin.RemoveAd ((int)AdType.AdTypeRewardedAds);
	}
	#endregion
	#endregion

	#region IAP内购
	/// <summary>
	/// True while a product request runs and for 0.75 seconds after it ends.
	/// </summary>
	private bool m_isIap;
	public bool isIap{ get { return m_isIap;} }
	private IAPScript m_iapPlugin;

	/// <summary>
	/// When false, the already-purchased, purchase-failed and no-restore alerts raised from native
	/// callbacks are suppressed; restore-success alerts follow restoreSuccessAutoAlert instead.
	/// </summary>
	public bool iapAutoAlert = true;
	public bool restoreSuccessAutoAlert = true;

	private IAPScript iapPlugin {
		get {
			if (m_iapPlugin == null) {
				m_iapPlugin = new IAPScript ();
				m_iapPlugin.SetGameObjectNameForIAP (gameObject.name);
			}
			return m_iapPlugin;
		}
	}

    /// <summary>
    /// JSON payloads from native callbacks, parsed with JsonUtility, so field names must match the
    /// JSON keys exactly.
    /// </summary>
    [Serializable]
    private class AdClass
    {
        public string error_msg;
        public int ad_type = -1;
	}

    [Serializable]
    private class RewardClass
    {
        public string item_name;
        public int amount;
        public int isskipped = 0;
	}

	[Serializable]
    private class IapClass
    {
        public string product_id;
	}

	[Serializable]
    private class RestoreClass
    {
        public List<string> product_ids;
    }

	[Serializable]
    private class IapFailClass
    {
        public string product_id;
        public int response_index;
    }
   
	[Serializable]
    private class SubscribeInfo
    {
        /// <summary>
        /// Kept as a string; OnSubscriptionStatus treats only "1" as valid.
        /// </summary>
        public string is_valid;
        public string id_prefix;
    }

	[Serializable]
    private class PickImageFinished
    {
        public string path = String.Empty;
    }



	public event Action<string[]> OnRestoreQuerySuccessEvent;
	public event Action<string> OnRestoreSuccessEvent;
	public event Action<string> OnNoRestoreEvent;
	public event Action<string> OnRestoreFailEvent;
	public event Action<string> OnPurchaseSuccessEvent;
	public event Action<string> OnPurchaseFailEvent;
	public event Action OnStartIapEvent;
	public event Action OnEndIapEvent;

    /// <summary>
    /// 非消耗类型产品，购买前先从本地缓存读取，如果为已经购买，则直接回调购买成功，否则走iap购买流程。
    /// </summary>
    public void PurchaseById(string productId, SkuType skuType = SkuType.Managed)
    {
        // For Managed products a cached purchase short-circuits: the alert shows and success is
        // raised without contacting the store or checking the network.
        if (skuType == SkuType.Managed && IsPurchased(productId))
        {
			internalSDk.popAlertDialog(GetLocalization(AlreadyPurchased));

            if (null != OnPurchaseSuccessEvent)
            {
                OnPurchaseSuccessEvent(productId);
            }
            return;
        }

        if (!netAvailable)
        {
			internalSDk.popAlertDialog(GetLocalization(PurchaseNoNetwork));
			return;
        }
        
        iapPlugin.PurchaseById(productId, skuType);
    }


	/// 获取非消耗类型的历史购买
	public void RestorePurchaseById(string productId)
	{
		if (!netAvailable)
		{
			internalSDk.popAlertDialog(GetLocalization(PurchaseNoNetwork));
			return;
		}
		
		iapPlugin.RestorePurchaseById(productId);
	}
    
    /// 获取所有非消耗类型的历史购买
    public void RestoreAllPurchases()
    {
		if (!netAvailable)
		{
			internalSDk.popAlertDialog(GetLocalization(PurchaseNoNetwork));
			return;
		}
		
		iapPlugin.RestoreAllPurchases();
    }
    
    /// 本地缓存中是否已购买
	public bool IsPurchased(string iapId)
    {
        // Purchase cache: the key is "Iap_" plus the product id, for example "Iap_removeads", and
        // only a stored value of 1 counts.
        return PlayerPrefs.GetInt("Iap_"+iapId, 0) == 1;
    }


	/// 根据列表向appstore/googleplay请求商品信息，当商品信息获取成功后会调用{@link OnProductsInfos}回调
    public void GetIAPInfos(string[] iapIds) {
		// Results arrive through OnProductsInfos, which passes the raw message to
		// OnIapInfosActions.
		iapPlugin.requestProductInfo(iapIds);
	}
		
	public void UpdateSubscriptionInfo(string subscriptionIDPrefix)
    {
		if (!netAvailable)
		{
			internalSDk.popAlertDialog(GetLocalization(PurchaseNoNetwork));
			return;
        }
        iapPlugin.updateSubscriptionInfo(subscriptionIDPrefix);
	}
    
    public void Subscribe(string subscriptionID, SkuType skuType = SkuType.Managed)
    {
		if (!netAvailable)
		{
			internalSDk.popAlertDialog(GetLocalization(PurchaseNoNetwork));
			return;
        }
        iapPlugin.subscribe(subscriptionID, skuType);
	}

	public Action<bool> OnSubscriptionSuccessAction;

    void OnSubscriptionStatus(string message)
    {
        SubscribeInfo subscribeInfo = JsonUtility.FromJson<SubscribeInfo>(message);
		bool isSubscribe = false;
        // A null parse result or any value other than "1", such as "true", reports false.
        if (subscribeInfo != null && subscribeInfo.is_valid == "1")
        {
			isSubscribe = true;
        }

		if (OnSubscriptionSuccessAction != null) {
			OnSubscriptionSuccessAction (isSubscribe);
		}
	}

	void OnPurchaseSuccess(string message) {
        string productId = JsonUtility.FromJson<IapClass>(message).product_id;
        // Caches the purchase before raising the event, so IsPurchased is already true inside
        // handlers.
        PlayerPrefs.SetInt("Iap_" + productId, 1);
        PlayerPrefs.Save();
        if (null != OnPurchaseSuccessEvent) {
			OnPurchaseSuccessEvent(productId);
		}
	}

	void OnPurchaseFailed(string message) {
		// The extra handling runs only on Android when the native IAP class reports platformCode
		// 32; otherwise the fail event gets the raw message with no alert.
		if (Application.platform == RuntimePlatform.Android) {
			int platformCode = AndroidHelper.getIapManagerAndroidObject().GetStatic<int>("platformCode");
			if (platformCode == 32) {
				// Response index 7 is turned into a success, which caches the product and raises
				// the success event instead of the fail event; any other index only adds the
				// failure alert.
				IapFailClass iapFail = JsonUtility.FromJson<IapFailClass>(message);
				string productId = iapFail.product_id;
				int response_index = iapFail.response_index;
				//已购买
				if (response_index == 7) {
					if (iapAutoAlert) {
						internalSDk.popAlertDialog(GetLocalization(AlreadyPurchased));
					}
					PlayerPrefs.SetInt("Iap_" + productId, 1);
					PlayerPrefs.Save();
					if (null != OnPurchaseSuccessEvent) {
						OnPurchaseSuccessEvent(productId);
					}
					return;
				} else {
					if (iapAutoAlert) {
						internalSDk.popAlertDialog(GetLocalization(PurchaseFail));
					}
				}
			}
		}
		if (null != OnPurchaseFailEvent) {
			OnPurchaseFailEvent(message);
		}
	}

	void OnPurchaseCancelled(string message) {
	}

	void OnRestoreFailed(string message)
	{
		if (null != OnRestoreFailEvent)
		{
			OnRestoreFailEvent(message);
		}
	}

	void OnRestoreQuerySuccess(string message) {
		// An empty message means nothing to restore: subscribers get null and the no-restore alert
		// may show.
		if (string.IsNullOrEmpty(message)) {
			if (null != OnRestoreQuerySuccessEvent)
			{
				OnRestoreQuerySuccessEvent(null);
			}
			if (iapAutoAlert) {
				internalSDk.popAlertDialog(GetLocalization(NoRestore));
			}
		} else {
			if (restoreSuccessAutoAlert) {
				internalSDk.popAlertDialog(GetLocalization(RestoreSuccess));
			}
			// Every returned id is cached as purchased, with a save after each one, before
			// subscribers receive the id array.
			RestoreClass restore = JsonUtility.FromJson<RestoreClass>(message);
			if (restore != null && restore.product_ids != null) {
				foreach (var productId in restore.product_ids) {
					PlayerPrefs.SetInt("Iap_"+productId, 1);
					PlayerPrefs.Save();
				}

			}
			if (null != OnRestoreQuerySuccessEvent)
			{
				OnRestoreQuerySuccessEvent(restore.product_ids.ToArray());
			}
		}
	}

	void OnRestoreSuccess(string message) {
		if (restoreSuccessAutoAlert) {
			internalSDk.popAlertDialog(GetLocalization(RestoreSuccess));
		}
		// Same caching as a purchase success, done after the optional alert.
		string productId = JsonUtility.FromJson<IapClass>(message).product_id;
        PlayerPrefs.SetInt("Iap_" + productId, 1);
        PlayerPrefs.Save();
        if (null != OnRestoreSuccessEvent)
        {
			OnRestoreSuccessEvent(productId);
		}
	}

	void OnRestoreCancelled(string message){
	}

	void OnNoRestore(string message) 
	{
		if (iapAutoAlert) {
			internalSDk.popAlertDialog(GetLocalization(NoRestore));
		}
		if (null != OnNoRestoreEvent)
		{
			OnNoRestoreEvent(message);
		}

	}

	void OnProductRequestBegin(string message) 
	{
		if (null != OnStartIapEvent)
		{
			OnStartIapEvent();
		}

		// Cancelling a pending StopIap keeps the flag true when a new request begins within 0.75
		// seconds of the last one ending.
		CancelInvoke ("StopIap");
		m_isIap = true;
	}

	void OnProductRequestEnd(string message){
		if (null != OnEndIapEvent)
		{
			OnEndIapEvent();
		}
		// The flag stays true briefly after the request ends; an end at t=0 with no new begin
		// clears it at t=0.75.
		Invoke("StopIap" , 0.75f);
	}

	private void StopIap() {
		m_isIap = false;
	}

	void OnProductsNotReady(string message) {
	}

	public Action<string> OnIapInfosActions;

	void OnProductsInfos(string message) {
		if (OnIapInfosActions != null) {
			OnIapInfosActions (message);
		}
	}
	#endregion

	#region 分享插件
	public event Action OnImageSaveSuccessed;
	public event Action OnImageSaveFailed;
	public event Action OnShareDidSuccessed;
	public event Action OnShareDidFailed;
	public Action<string> OnPickImageFromAlbum;
	public Action<Texture2D> OnPickTextureFromAlbum;

	private ShareControllerScript m_sharePlugin;

	public ShareControllerScript sharePlugin {
		get {
			if (m_sharePlugin == null) {
				m_sharePlugin = new ShareControllerScript ();
				m_sharePlugin.SetGameObjectNameForShare (this.gameObject.name);
			}
			return m_sharePlugin;
		}
	}

	void OnShareSuccessed(string message) {
		if (this.OnShareDidSuccessed != null) 
		{
			this.OnShareDidSuccessed ();
		}
	}

	void OnShareFailed(string message) {
		if (this.OnShareDidFailed != null) 
		{
			this.OnShareDidFailed ();
		}
	}

	void OnSaveImageSuccessed(string message) {
		if (this.OnImageSaveSuccessed != null) 
		{
			this.OnImageSaveSuccessed ();
		}
	}

	void OnSaveImageFailed(string message) {
		if (this.OnImageSaveFailed != null) 
		{
			this.OnImageSaveFailed ();
		}
	}
    void OnPickImageFinished(string message)
    {
        // An empty message means no image was picked, so only the texture callback is told, with
        // null.
        if (!string.IsNullOrEmpty(message))
        {
            PickImageFinished pickImageFinished = JsonUtility.FromJson<PickImageFinished>(message);
            // Doubled slashes collapse to single ones, so "/a//b.jpg" becomes "/a/b.jpg".
            string pickPath = pickImageFinished.path.Replace("//", "/");
            if (OnPickImageFromAlbum != null)
            {
                OnPickImageFromAlbum(pickPath);
            }
            if (OnPickTextureFromAlbum != null)
            {
                try
                {
                    byte[] bytes = File.ReadAllBytes(pickPath);
                    // LoadImage resizes the texture to the decoded image, so the initial 2x2 size
                    // does not last; a failed file read throws and passes null instead.
                    Texture2D img = new Texture2D(2, 2, TextureFormat.RGB24, false);
                    img.LoadImage(bytes);
                    OnPickTextureFromAlbum(img);
                }
                catch
                {
                    OnPickTextureFromAlbum(null);
                }
            }

        }
        else if (OnPickTextureFromAlbum != null)
        {
            OnPickTextureFromAlbum(null);
        }
    }
    #endregion

    #region 数据统统计

    #region 统计插件

    private AnalyticsSDKScript m_analyticsPlugin;

	public AnalyticsSDKScript analyticsPlugin {
		get {
			// Unlike the other wrappers, this one is not given the GameObject name.
			if (m_analyticsPlugin == null) {
				m_analyticsPlugin = new AnalyticsSDKScript ();
			}
			return m_analyticsPlugin;
		}
	}

	#endregion

	#endregion

	#region 动态权限API
    public Action<bool, string> OnPermissionAction;

    private RuntimePermissionScript m_permissiom;

	public RuntimePermissionScript permissiom {
		get {
			if (m_permissiom == null) {
				m_permissiom = new RuntimePermissionScript ();
				m_permissiom.setGameObjectName (this.gameObject.name);
			}
			return m_permissiom;
		}
	}

	public void RequestPermission() {
        // Forwards a fixed request code and value to the permission wrapper; the reply comes back
        // through onPermissionGranted or onPermissionDenied with the request code as a string.
        permissiom.requestRuntimePermissions(100, 8388608L);
    }

    void onPermissionGranted(string requestCode) 
	{
		if (OnPermissionAction != null) 
		{
			OnPermissionAction (true, requestCode);
		}
	}

	void onPermissionDenied(string requestCode) 
	{
		if (OnPermissionAction != null) 
		{
			OnPermissionAction (false, requestCode);
		}
	}
	#endregion

	#region 版本升级
	public Action<bool> OnUpgradeAction;

	void OnNeedUpgradeVersion(string message) {
		bool _isNeedUpgradeVersion = false;
		// Only the exact text "true" means an upgrade is needed, so "True" or "1" report false.
		if (!string.IsNullOrEmpty (message) && message.Equals("true")) {
			_isNeedUpgradeVersion = true;
		}
		if (OnUpgradeAction != null) 
		{
			OnUpgradeAction (_isNeedUpgradeVersion);
		}
	}
	#endregion

	public void QuitGame() {
		// Calls quitGame on the Android helper object.
		AndroidHelper.getObj().Call("quitGame");
	}
	#region 内部枚举
	/// <summary>
	/// Progress of a reward-type ad request: Rewarding once a rewarded ad starts, Crossing when an
	/// interstitial stands in for it, InterstitialReward for ShowInterstitialRewardAd, Failed after
	/// a handled show error, and None when idle or finished.
	/// </summary>
	enum RequestRewardAdStatus {
		RequestRewardAdStatusNone = 0,
		RequestRewardAdStatusRewarding = 1,
		RequestRewardAdStatusCrossing = 2,
		RequestRewardAdStatusFailed = 3,
		RequestInterstitialReward = 4
}
	#endregion
}
