using UnityEngine;

// 分享插件，结果由 OnShareSuccessed 等回调
public class ShareControllerScript
{
    public ShareControllerScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void SetGameObjectNameForShare(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("setGameObjName", gameObjectName);
        }
#endif
    }
}
