using UnityEngine;

// 评价工具
public class RateToolScript
{
    public RateToolScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void SetGameObjectNameForRT(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("setGameObjName", gameObjectName);
        }
#endif
    }

    // 是否已评价
    public bool HasRated()
    {
        bool bRet = false;
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            bRet = AndroidHelper.getInternalAndroidObject().Call<bool>("hasRated");
        }
#endif
        return bRet;
    }
}
