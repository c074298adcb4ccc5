/*
 * App-level settings and hooks. frameRate and multiTouchEnabled go straight to the engine. When the
 * app comes back from the background, an interstitial is shown first if resumeShowAd is set, then
 * onAppResume is invoked. onInterstitialWillShow is invoked when PluginManager reports that an
 * interstitial is being shown.
 */
using UnityEngine;
using UnityEngine.Events;

public class GlobalManager : MonoBehaviour
{
    private static GlobalManager m_instance;
    private PluginManager m_plugin;

    public bool resumeShowAd = false;
    public UnityEvent onAppResume = new UnityEvent();
    public UnityEvent onInterstitialWillShow = new UnityEvent();

    public static GlobalManager Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("GlobalManager");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<GlobalManager>();
            }
            return m_instance;
        }
    }

    public int frameRate
    {
        get { return Application.targetFrameRate; }
        set { Application.targetFrameRate = value; }
    }

    public bool multiTouchEnabled
    {
        get { return Input.multiTouchEnabled; }
        set { Input.multiTouchEnabled = value; }
    }

    private void Awake()
    {
        m_instance = this;
        m_plugin = PluginManager.Instance;
        m_plugin.OnAdsShowHandler += OnAdsShow;
    }

    private void OnDestroy()
    {
        if (m_instance == this) m_instance = null;
        if (m_plugin != null) m_plugin.OnAdsShowHandler -= OnAdsShow;
    }

    private void OnAdsShow(AdType type)
    {
        if (type == AdType.AdTypeInterstitialAds && onInterstitialWillShow != null) onInterstitialWillShow.Invoke();
    }

    private void OnApplicationPause(bool paused)
    {
        if (paused) return;
        if (resumeShowAd) PluginManager.Instance.adsPlugin.ShowAd((int)AdType.AdTypeInterstitialAds);
        if (onAppResume != null) onAppResume.Invoke();
    }
}
