using UnityEngine;
using System.Collections.Generic;

public class AnalyticsSDKScript
{

    public AnalyticsSDKScript()
    {

    }

    // 开始追踪 0 -> addtional ，1 -> ranking
    public void StartSession(int types)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAnalyticsAdapter.getInstance().startSession(types);
        }
#endif
    }

	// 启动所有追踪
	public void StartAllSessions()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAnalyticsAdapter.getInstance().startAllSession();
        }
#endif
    }

	// 结束追踪
	public void EndSession()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAnalyticsAdapter.getInstance().endSession();
        }
#endif
    }

	// 报告事件 - action 事件名, label 事件标签
	public void SendEvent(string action, string label)
	{
#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().sendEvent(action, label);
		}
#endif
	}

	// 报告事件
	public void SendEvent(string category, string action, string label, long value)
	{
#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().sendEvent (category, action, label, value);
		}
#endif
	}

	public void SendScreenEvent(string screenName)
	{
#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().sendScreen (screenName);
		}
#endif
	}

	// 报告事件
	public void SendEvent (string eventName, Dictionary<string, string> data)
	{
#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().sendEventByMap (eventName, data);
		}
#endif
	}

	// 发送子应用程序的名称
	public void SendSubAppName(string name) {
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().sendSubAppName (name);
		}
#endif
	}



	// 设置调试开关
	public void SetDebugMode(bool bIsDebug)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			TALTANORAnalyticsAdapter.getInstance().setDebugMode(bIsDebug);
        }
#endif   
    }

	// 获取调试开关，默认为true
	public bool GetDebugMode()
    {
        bool curDebugMode = true;
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
			curDebugMode = TALTANORAnalyticsAdapter.getInstance().getDebugMode();
        }
#endif   
        return curDebugMode;
    }

	// 设置用户属性
	public void SetUserProperty( string key, string value)
	{
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			TALTANORAnalyticsAdapter.getInstance().setUserProperty(key, value);
		}
		#endif
	}

}
