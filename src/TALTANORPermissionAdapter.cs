/*
 * Forwards runtime permission requests from the game to a native Android permission object
 * obtained through AndroidHelper, with each method calling one Java method by the name in a static
 * field. One lazily created shared instance comes from getInstance.
 */
#pragma warning disable 219

using UnityEngine;

public class TALTANORPermissionAdapter
{

	static string _methodRequestRuntimePermission = "requestRuntimePermissionsForUnity3D";
	static string _methodSetGameObjectName = "setGameObjectName";

	static TALTANORPermissionAdapter _instance = null;

	public TALTANORPermissionAdapter()
	{
	}

	/// <summary>
	/// 取得SSCPermissionAdapter单例
	/// </summary>
	/// <returns>TALTANORPermissionAdapter单例</returns>
	public static TALTANORPermissionAdapter getInstance()
	{
		if (_instance == null)
		{
			_instance = new TALTANORPermissionAdapter();
		}
		return _instance;
	}


	public void setGameObjectName(string name)
	{
		AndroidHelper.getPermissionManagerAndroidObject().Call(_methodSetGameObjectName , name);
	}


	/// <summary>
	/// 请求权限
	/// </summary>
	/// <param name="requestCode">请求码</param>
	/// <param name="permission">请求权限</param>
	public  void requestRuntimePermissions(int requestCode, long permission)
	{
		// The request code and the permission value go across unchanged, as a Java int and a Java
		// long.
		AndroidHelper.getPermissionManagerAndroidObject().Call(_methodRequestRuntimePermission, requestCode, permission);
	}
}
