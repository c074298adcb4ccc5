/*
 * Gives the game handles to Android-side Java objects: the current Unity activity and the
 * singleton instances of the internal, ads, analytics, permission, more-games and IAP helper
 * classes. Each manager getter builds an AndroidJavaClass from a stored class-name string, reads
 * its static "instance" field and caches the result in a static field. Later calls reuse that
 * handle, so each lookup crosses into Java only once. No call order is required, since every
 * getter fetches its object on first use.
 */
using UnityEngine;

// 获取Android自己的java对象
public class AndroidHelper
{
    /// <summary>
    /// Created on the first getInstance call; the private constructor keeps callers from making
    /// others.
    /// </summary>
    private static AndroidHelper _instance = null;

    // android 自己java对象,如:activity等.
    private AndroidJavaObject _androidJavaObj = null;

    // 自己内部静态 java对象，用于与内部接口对象进行交互
    private static AndroidJavaObject _internalJavaObj = null;

    // 自己广告管理器 java对象，用于与广告管理器进行交互
    private static AndroidJavaObject _adsManagerJavaObj = null;

    // 自己分析管理器 java对象 ，用于与分析管理器交互
    private static AndroidJavaObject _analyticsManagerJavaObj = null;

    // 自己权限管理器 java对象 ，用于与权限管理器交互
    private static AndroidJavaObject _permissonManagerJavaObj = null;

    // 自己更多游戏管理器 java对象，用于打开更多游戏页面
    private static AndroidJavaObject _moregameManagerJavaObj = null;

    // 自己IAP管理器 java对象 ，用于与IAP管理器交互
    private static AndroidJavaObject _iapManagerJavaObj = null;

    /// <summary>
    /// Fully qualified Java class names read by the getters below; each must name a class with a
    /// static "instance" field, or the lookup fails.
    /// </summary>
    private static string _internalPkgName = "com.common.android.InternalInterfaceManager";

    private static string _adsManagerPkgName = "com.common.android.ads.AdsManager";

    private static string _analyticsManagerPkgName = "com.common.android.analyticscenter.AnalyticsManager";

    private static string _permissionMangerPkgName = "com.common.android.permission.PermissionHelper";

    private static string _moregameMangerPkgName = "com.common.android.moregame.MoreGames";

    private static string _iapMangerPkgName = "com.common.android.iap.SSCIAPHelper";

    private AndroidHelper() { }

    /// <summary>
    /// Returns the same object on every call after the first.
    /// </summary>
    public static AndroidHelper getInstance() {
        if (_instance == null) {
            _instance = new AndroidHelper();
        }
        return _instance;
    }

    /// <summary>
    /// Reads UnityPlayer.currentActivity once and keeps it per helper instance, so later calls
    /// return that first activity handle.
    /// </summary>
    public AndroidJavaObject getAndroidJavaObject() {
        if (_androidJavaObj == null) {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            _androidJavaObj = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
        return _androidJavaObj;
    }

    /// <summary>
    /// Unlike getAndroidJavaObject, this is static and looks up currentActivity fresh on every
    /// call, caching nothing.
    /// </summary>
    public static AndroidJavaObject getObj() {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        return jo;
    }

    // 获取静态句柄对象
    public static AndroidJavaObject getInternalAndroidObject() 
    {
        // The null check runs on every call, so a lookup that leaves the field null is simply
        // tried again next time.
        if (_internalJavaObj == null) 
        {
            AndroidJavaClass jc = new AndroidJavaClass(_internalPkgName);
            _internalJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
        }
        return _internalJavaObj;
    }

    // 获取广告管理器句柄对象
    public static AndroidJavaObject getAdsManagerAndroidObject()
    {
        // Same lazy lookup as getInternalAndroidObject, using the ads manager class name.
        if (_adsManagerJavaObj == null)
        {
            AndroidJavaClass jc = new AndroidJavaClass(_adsManagerPkgName);
            _adsManagerJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
        }
        return _adsManagerJavaObj;
    }

    // 获取分析管理器句柄对象
    public static AndroidJavaObject getAnalyticsManagerAndroidObject()
    {
        if (_analyticsManagerJavaObj == null)
        {
            AndroidJavaClass jc = new AndroidJavaClass(_analyticsManagerPkgName);
            _analyticsManagerJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
        }
        return _analyticsManagerJavaObj;
    }

    // 获取权限管理器句柄对象
    public static AndroidJavaObject getPermissionManagerAndroidObject()
    {
        if (_permissonManagerJavaObj == null)
        {
            AndroidJavaClass jc = new AndroidJavaClass(_permissionMangerPkgName);
            _permissonManagerJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
        }
        return _permissonManagerJavaObj;
    }

    // 获取更多游戏管理器句柄对象
	public static AndroidJavaObject getMoregamesManagerAndroidObject()
	{
		// Same lazy lookup, using the more-games class name.
		if (_moregameManagerJavaObj == null)
		{
			AndroidJavaClass jc = new AndroidJavaClass(_moregameMangerPkgName);
			_moregameManagerJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
		}
		return _moregameManagerJavaObj;
	}

    // 获取IAP管理器句柄对象
    public static AndroidJavaObject getIapManagerAndroidObject()
    {
        // Same lazy lookup, using the IAP helper class name; the handle is kept for the life of
        // the process.
        if (_iapManagerJavaObj == null)
        {
            AndroidJavaClass jc = new AndroidJavaClass(_iapMangerPkgName);
            _iapManagerJavaObj = jc.GetStatic<AndroidJavaObject>("instance");
        }
        return _iapManagerJavaObj;
    }
}
