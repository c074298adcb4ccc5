// Stand-in for com.common.android.ads.AdsManager on a phone with no ad network: no ad is ever loaded, so none shows.
using UnityEngine;

namespace com.common.android.ads
{
    public class AdsManager
    {
        public static AdsManager instance = new AdsManager();

        // The game object that SDK answers go to (MkSDK answers there too).
        internal string gameObjName;

        public void setGameObjName(string name)
        {
            gameObjName = name;
            Debug.Log("AdsManager.setGameObjName(" + name + ")");
        }

        public bool showAd(int adType)
        {
            Debug.Log("AdsManager.showAd(" + adType + "): no ad ready");
            return false;
        }

        public void removeAd(int adType)
        {
            Debug.Log("AdsManager.removeAd(" + adType + ")");
        }

        public void setBannerPosition(int adType, int position)
        {
            Debug.Log("AdsManager.setBannerPosition(" + adType + ", " + position + ")");
        }

        // No banner is loaded, so it takes no room.
        public int getAdBannerWidth(int adType)
        {
            Debug.Log("AdsManager.getAdBannerWidth(" + adType + "): no banner");
            return 0;
        }

        public int getAdBannerHeight(int adType)
        {
            Debug.Log("AdsManager.getAdBannerHeight(" + adType + "): no banner");
            return 0;
        }

        public void interruptAds()
        {
            Debug.Log("AdsManager.interruptAds");
        }

        public void recoveryAds()
        {
            Debug.Log("AdsManager.recoveryAds");
        }
    }
}
