using UnityEngine;

// 最新游戏广播，结果由 NBViewDidShow 等回调
public class NewsBlastScript
{
    public NewsBlastScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void SetGameObjectNameForNB(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("setGameObjName", gameObjectName);
        }
#endif
    }

    // 开始展示
    public void StartNews(bool force = false)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("startNews", force);
        }
#endif
    }

    // 取消展示
    public void CancelShowNewsBlast()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("cancelNews");
        }
#endif
    }
}
