/*
 * Reaches a native Android cross-promotion object through AndroidHelper to read the file paths of
 * its promotion images, reload its data and open its full-screen view. Each method calls one Java
 * method named in a static field. The path getters return the Java string unchanged, except
 * getIconsPath, which splits a comma-separated list. One lazily created shared instance comes from
 * getInstance.
 */
#pragma warning disable 219
#pragma warning disable 649

using System;
using UnityEngine;
using System.Collections.Generic;

public class TALTANORMoreGamesAdapter
{
	
	static string _methodSetGameObjectName = "setGameObjName";

	static string _methodGetButtonImagePath = "getButtonImagePath";
	static string _methodGetDefaultAppIconPath = "getDefaultAppIconPath";
	static string _methodGetFirstAppIconPath = "getFirstAppIconPath";
	static string _methodGetSmallButtonImagePath = "getSmallButtonImagePath";
	static string _methodShow = "show";
	static string _methodGetIconsPath = "getIconsPathForUntiy3D";
	static string _methodRefresh = "init";

	static TALTANORMoreGamesAdapter _instance = null;

	public TALTANORMoreGamesAdapter()
	{
	}
	
	public  static TALTANORMoreGamesAdapter getInstance()
	{
		if (_instance == null)
		{
			_instance = new TALTANORMoreGamesAdapter();
		}
		return _instance;
	}
	
	public void setGameObjectName(string name)
	{
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodSetGameObjectName , name);
	}


	/// <summary>
	/// 获取图标轮播图片路径
	/// </summary>
	/// <returns>图片路径列表</returns>
	public List<string> getIconsPath()
	{
		// The Java side answers with one comma-separated string, and the empty object array means
		// no arguments are passed to it.
		string resultString = AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetIconsPath, new object[]{});
		// Returns null rather than an empty list when the Java string is null or empty, so callers
		// must check for null.
		if (resultString != null && resultString.Length > 0)
		{
            string[] paths = resultString.Split(new char[]{ ',' });
            List<string> pathList = new List<string>();
            foreach (string path in paths)
            {
                // Empty pieces from doubled or trailing commas are dropped: "a.png,,b.png," gives
                // two paths, and "," gives an empty list rather than null.
                if (path.Length > 0)
                {
                    pathList.Add(path);
                }
            }
            return pathList;
		}
		return null;
	}

	/// <summary>
	/// 获取Button图片路径
	/// </summary>
	/// <returns>图片路径</returns>
	public string getButtonImagePath()
	{
		return  AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetButtonImagePath , new object[]{});
	}
	
	/// <summary>
	/// 获取图标默认路径
	/// </summary>
	/// <returns>图片路径</returns>
	public string getDefaultAppIconPath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetDefaultAppIconPath , new object[]{});
	}

	/// <summary>
	/// 获取第一张图标路径
	/// </summary>
	/// <returns>图片路径</returns>
	public  string getFirstAppIconPath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetFirstAppIconPath , new object[]{} );
	}


	/// <summary>
	/// 获取小按钮图片路径
	/// </summary>
	/// <returns>图片路径</returns>
	public string getSmallButtonImagePath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetSmallButtonImagePath , new object[]{});
	}


	/// <summary>
	/// 刷新数据
	/// </summary>
	public void refresh()
	{
		// refresh maps to the Java method named init and takes no arguments.
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodRefresh);
	}

	/// <summary>
	/// 全屏精品推展示
	/// </summary>
	/// <param name="animation">从屏幕那个方向切入，参考DownloadingManager.java，默认2</param>
	public void show(int animation = 2)
	{
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodShow, animation);
	}





}
