// Stand-in for com.common.android.utils.MkSDK: unityIsReady answers OnNetworkIsReady to the SDK's game object.
using UnityEngine;
using com.unity3d.player;
using com.common.android.ads;

namespace com.common.android.utils
{
    public class MkSDK
    {
        public static MkSDK instance = new MkSDK();

        // The answer goes to the game object named to the ads manager, which the game sets first.
        public void unityIsReady()
        {
            Debug.Log("MkSDK.unityIsReady");
            UnityPlayer.UnitySendMessage(AdsManager.instance.gameObjName, "OnNetworkIsReady", "");
        }
    }
}
