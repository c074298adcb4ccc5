using UnityEngine;

// 内部接口: 对话框、加载界面、语言、评价
public class InternalSDKManagerScript
{
    public InternalSDKManagerScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void setGameObjectNameForInternal(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("setGameObjName", gameObjectName);
        }
#endif
    }

    // 设置语言 "zh" / "en"
    public void setLanguage(string lang)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("setLanguage", lang);
        }
#endif
    }

    // 评价
    public void rateUs()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("rateUs");
        }
#endif
    }

    // 弹出对话框
    public void popAlertDialog(string message)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("popAlertDialog", message);
        }
#endif
    }

    // 显示加载界面
    public void showLoadingView()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("showLoadingView");
        }
#endif
    }

    // 移除加载界面
    public void removeLoadingView()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AndroidHelper.getInternalAndroidObject().Call("removeLoadingView");
        }
#endif
    }
}
