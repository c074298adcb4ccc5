using UnityEngine;


public class AdsManagerScript
{
    public AdsManagerScript()
    {

    }

	// 设置game object名字，以便信息可以直接返回给unity.
	public void SetGameObjectName(string gameObjectName)
	{
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAdsUnityAdapter.getInstance().setGameObjName(gameObjectName);
        }
		#endif
	}

	// 显示广告接口
	public bool ShowAd(int adType)
    {
        bool bRet = false;
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			bRet = TALTANORAdsUnityAdapter.getInstance().showAd(adType);
        }
#endif
        return bRet;
    }

	// 移除广告接口
    public void RemoveAd(int adType)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAdsUnityAdapter.getInstance().removeAd(adType);
        }
#endif
    }

	// 设置广告显示位置
    public void SetPosition(int adType, int positionType)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAdsUnityAdapter.getInstance().setPosition(adType, positionType);
        }
#endif  
    }

	public Vector2 GetBannerSize()
	{
		Vector2 size = new Vector2 ();
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			size = TALTANORAdsUnityAdapter.getInstance().getBannerSize(2720);
		}
		#endif  
		return size;
	}

    public void UnityIsReady()
    {
    }

	// 开始广告请求
	public void StartAdsRequests()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORAdsUnityAdapter.getInstance().StartAdsRequests();
        }
#endif
    }

	// 停止广告请求
	public void StopAdsRequests()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORAdsUnityAdapter.getInstance().StopAdsRequests();
        }
#endif
    }

}
