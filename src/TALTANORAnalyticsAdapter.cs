/*
 * Passes analytics calls from the game to a native Android analytics object, which every method
 * looks up through AndroidHelper. Each method invokes a Java method named by one of the static
 * strings, sending sessions, events, screen views, user properties and the debug flag. Most
 * arguments pass straight across. A string dictionary, however, is first copied into a Java
 * HashMap by javaMapFromDic so the Java side receives a map type it can read. One lazily created
 * shared instance is returned by getInstance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TALTANORAnalyticsAdapter 
{
	
	/// <summary>
	/// These names are matched against Java methods only when a call runs, so a misspelled or
	/// renamed one makes that call fail at run time, not at build time.
	/// </summary>
	static string _methodStartSession = "startSession";
	static string _methodStartAllSession = "startAllSessions";
	static string _methodEndSession = "endSession";
	static string _methodSendEvent = "sendEvent";
	static string _methodSendScreen = "sendScreenEvent";
	static string _methodSetDebugMode = "setDebugMode";
	static string _methodGetDebugMode = "getDebugMode";
	static string _methodSetGameObjName = "setGameObjName";
	static string _methodSendEventByMap = "sendEventByMap";
	static string _methodSetSubAppName = "setSubAppName";
	static string _methodSetUserPropery = "setUserProperties";

	static TALTANORAnalyticsAdapter _instance = null;

	private string _gameObjName;

	private TALTANORAnalyticsAdapter()
	{
	}
	
	public static TALTANORAnalyticsAdapter getInstance()
	{
		if (_instance == null)
		{
			_instance = new TALTANORAnalyticsAdapter();
		}
		return _instance;
	}

	/// <summary>
	/// 开始统计平台的某个会话
	/// </summary>
	/// <param name="type">统计平台类型</param>
	public void startSession(int type)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodStartSession, type);
	}


	/// <summary>
	/// 开始所有统计平台的会话
	/// </summary>
	public void startAllSession()
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodStartAllSession);
	}

	/// <summary>
	/// 结束会话
	/// </summary>
	public void endSession()
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodEndSession);
	}

	/// <summary>
	/// 发送一个事件
	/// </summary>
	/// <param name="action">事件名字</param>
	/// <param name="label">事件标签</param>
	public void sendEvent(string action , string label)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendEvent, action, label);
	}

    /// <summary>
    /// Reuses the sendEvent Java name with four arguments, so the Java side picks its overload by
    /// argument count and types; value travels as a Java long.
    /// </summary>
    public void sendEvent(string category, string action, string label , long value)
    {
        AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendEvent, category, action, label, value);
    }

    public void sendSubAppName(string name)
    {
        AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetSubAppName, name);
    }

	/// <summary>
	/// 发送事件通过Map
	/// </summary>
	/// <param name="eventName">事件名</param>
	/// <param name="dic">对应的map，标签：值</param>
	public void sendEventByMap(string eventName , Dictionary<string ,string >dic)
	{
		using (AndroidJavaObject map = javaMapFromDic(dic))
		{
			AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendEventByMap, eventName, map);
		}
		
	}

	/// <summary>
	/// 发送屏幕事件
	/// </summary>
	/// <param name="screenName">屏幕名</param>
	public void sendScreen(string screenName)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendScreen, screenName);
	}

	/// <summary>
	/// 设置DebugMode
	/// </summary>
	/// <param name="debug">true表示开启debug模式</param>
	public void setDebugMode(bool debug)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetDebugMode, debug);
	}

	/// <summary>
	/// 获取DebugMode
	/// </summary>
	/// <returns>保持着debugMode的状态，true表示开启debug</returns>
	public bool getDebugMode()
	{
		return AndroidHelper.getAnalyticsManagerAndroidObject().Call<bool>(_methodGetDebugMode);
	}
	/// <summary>
	/// 设置该插件所依附的游戏对象名
	/// </summary>
	/// <param name="name">游戏对象名</param>
	public void setGameObjName(string name)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetGameObjName, name);
	}

	/// <summary>
	/// Builds a java.util.HashMap holding a Java String copy of every key and value; for example,
	/// {"level": "3"} becomes a map with "level" mapped to "3". An empty dictionary gives an empty
	/// map, and a null one throws when the loop starts.
	/// </summary>
	AndroidJavaObject javaMapFromDic(Dictionary<string, string> dic)
	{ 
		AndroidJavaObject jo = new AndroidJavaObject("java.util.HashMap");
		// The put method ID is looked up once before the loop, using its full JNI signature, and
		// is reused for every entry.
		IntPtr method_Put = AndroidJNIHelper.GetMethodID(jo.GetRawClass(), "put",
		                            "(Ljava/lang/Object;Ljava/lang/Object;)" +
		                            "Ljava/lang/Object;");
		// A single two-slot argument array is refilled for each entry rather than allocated per
		// pair.
		object[] args = new object[2];
		foreach (KeyValuePair<string, string> kvp in dic)
		{
			using (AndroidJavaObject k = new AndroidJavaObject(
				"java.lang.String", kvp.Key))
			{
				using (AndroidJavaObject v = new AndroidJavaObject(
					"java.lang.String", kvp.Value))
				{
					args[0] = k;
					args[1] = v;
					// The previous value that put returns is discarded; the using blocks then
					// release the C# wrappers for k and v, while the map keeps its own references
					// to the strings.
					AndroidJNI.CallObjectMethod(jo.GetRawObject(),
					                            method_Put, AndroidJNIHelper.CreateJNIArgArray(args));
				}
			}
		}
		return jo;
	}


    /// <summary>
    /// 设置UserProperty
    /// </summary>
    /// <param name="property">property名字</param>
    /// <param name="name">property对应的值</param>
    public void setUserProperty(string property, string name)
    {
        AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetUserPropery, property, name);
    }
    
}
