using UnityEngine;

// 动态权限
public class RuntimePermissionScript
{
    public RuntimePermissionScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void setGameObjectName(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORPermissionAdapter.getInstance().setGameObjectName(gameObjectName);
        }
#endif
    }

    // 请求权限，结果由 onPermissionGranted / onPermissionDenied 回调
    public void requestRuntimePermissions(int requestCode, long permission)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORPermissionAdapter.getInstance().requestRuntimePermissions(requestCode, permission);
        }
#endif
    }
}
