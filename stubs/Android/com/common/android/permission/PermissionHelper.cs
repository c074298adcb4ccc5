// Stand-in for com.common.android.permission.PermissionHelper: the user denies every request.
using UnityEngine;
using com.unity3d.player;

namespace com.common.android.permission
{
    public class PermissionHelper
    {
        public static PermissionHelper instance = new PermissionHelper();

        string gameObjectName;

        public void setGameObjectName(string name)
        {
            gameObjectName = name;
        }

        public void requestRuntimePermissionsForUnity3D(int requestCode, long permissions)
        {
            Debug.Log("PermissionHelper.requestRuntimePermissionsForUnity3D(" + requestCode + ", " + permissions + "): denied");
            UnityPlayer.UnitySendMessage(gameObjectName, "onPermissionDenied", requestCode.ToString());
        }
    }
}
