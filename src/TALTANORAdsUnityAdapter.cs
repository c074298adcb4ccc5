/*
 * Forwards ad requests from the game to a native Android ads object. Each public method looks up
 * that object through AndroidHelper and calls a Java method by the name held in one of the string
 * fields below, passing the ad type and any other arguments unchanged. One lazily created shared
 * instance serves all callers, and it keeps no ad state of its own. Results such as whether an ad
 * showed or how big the banner is come straight from the Java side.
 */
#pragma warning disable 219

using UnityEngine;

public class TALTANORAdsUnityAdapter {


	//名称必须与Android端一致
	string _methodShowAd = "showAd";
	string _methodRemoveAd = "removeAd";
	string _methodPosition = "setBannerPosition";
	string _methodSetGameObjName = "setGameObjName";

	string _methodGetBannerWidth = "getAdBannerWidth";
	string _methodGetBannerHeight = "getAdBannerHeight";


	string _methodStopAdsRequest = "interruptAds";
	string _methodStartAdsRequest = "recoveryAds";

	static TALTANORAdsUnityAdapter _instance =null;

	private string _gameObjName;

	private TALTANORAdsUnityAdapter()
	{
	}

	/// <summary>
	/// 获取SingleTon
	/// </summary>
	public static TALTANORAdsUnityAdapter getInstance()
	{
		if (_instance == null)
		{
			_instance = new TALTANORAdsUnityAdapter();
		}
		return _instance;
	}


	/// <summary>
	/// 展示广告
	/// </summary>
	/// <param name="adType">广告类型</param>
	public  bool showAd(int adType)
	{
		// Returns whatever boolean the Java showAd method gives for this ad type, and nothing here
		// checks the type value first.
		bool b = AndroidHelper.getAdsManagerAndroidObject().Call<bool>(_methodShowAd, adType);
		return b;
	}

	/// <summary>
	/// 移除某一类型广告
	/// </summary>
	/// <param name="adType">广告类型</param>
	public  void removeAd(int adType)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodRemoveAd, adType);
	}


	/// <summary>
	/// 设置横幅位置
	/// </summary>
	/// <param name="adType">广告类型</param>
	/// <param name="bannerPosition">横幅位置</param>
	public  void setPosition(int adType, int bannerPosition)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodPosition, adType, bannerPosition);
	}

	/// <summary>
	/// 设置该插件所依附的游戏对象名
	/// </summary>
	/// <param name="name">游戏对象名</param>
	public void setGameObjName(string name)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodSetGameObjName, name);
	}


	/// <summary>
	/// 获取横幅大小
	/// </summary>
	/// <param name="adType">广告类型</param>
	/// <returns>横幅大小</returns>
	public Vector2 getBannerSize(int adType)
	{
		// Width and height come from two separate Java calls made in that order; for example, 320
		// and 50 give a Vector2 of (320, 50).
		int width = AndroidHelper.getAdsManagerAndroidObject().Call<int>(_methodGetBannerWidth, adType);
		int height = AndroidHelper.getAdsManagerAndroidObject().Call<int>(_methodGetBannerHeight, adType);

		return new Vector2(width, height);
	}


	/// <summary>
	/// 开始广告请求
	/// </summary>
	public void StartAdsRequests()
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodStartAdsRequest);
	}

	/// <summary>
	/// 停止广告请求
	/// </summary>
	public void StopAdsRequests()
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodStopAdsRequest);
	}
}
