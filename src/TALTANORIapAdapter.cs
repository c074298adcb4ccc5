/*
 * Sends in-app purchase and subscription requests from the game to a native Android billing object
 * obtained through AndroidHelper, with each method calling one Java method by the name in a static
 * field. restore and query call the same Java method and differ only in the boolean they pass:
 * false for restore and true for query. SKU lists are turned into Java String arrays by
 * javaArrayFromCS before being sent. One lazily created shared instance is handed out by
 * getInstance.
 */
#pragma warning disable 219
using UnityEngine;
using System;

public class TALTANORIapAdapter 
{
	
	static string _methodSetGameObjName = "setGameObjName";
	static string _methodQueryNative = "onQuery_Native";
	static string _methodPurchaseNative = "onPurchase_Native";
	static string _methodQueryProductsInfo = "queryProductsInfo";
	static string _methodQuerySubscriptionInfo = "querySubscriptionInfo";
	static string _methodSubscription = "onSbuscription_Native";


	static TALTANORIapAdapter _instance = null;

	public TALTANORIapAdapter()
	{
	}

	/// <summary>
	/// 取得SSCIapAdapter单例
	/// </summary>
	/// <returns>返回SSCIapAdapter单例</returns>
	public static TALTANORIapAdapter getInstance()
	{
		if(_instance == null)
		{
			_instance = new TALTANORIapAdapter();
		}
		return _instance;
	}

	
	public void setGameObjectName(string name)
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodSetGameObjName , name);
	}

	/// <summary>
	/// 恢复购买
	/// </summary>
	public void restore()
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodQueryNative , false);
	}

	/// <summary>
	/// 初始化query数据
	/// </summary>
	public void query()
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodQueryNative , true);
	}

	/// <summary>
	/// 进行购买
	/// </summary>
	/// <param name="sku">商品的唯一标识</param>
	/// <param name="skuType">类型,可直接传"inapp"</param>
	public void purchase(string sku , string skuType)
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodPurchaseNative , sku , skuType);
	}

	/// <summary>
	/// 根据商品唯一标识查询价格
	/// </summary>
	/// <param name="skus">商品id数组，false执行查询时需要</param>
	public void queryProductsInfo(string[] skus)
	{
		using (AndroidJavaObject javaSkus = javaArrayFromCS(skus))
		{
			AndroidHelper.getIapManagerAndroidObject().Call(_methodQueryProductsInfo , javaSkus);
		}
	}

	/// <summary>
	/// 订阅商品
	/// </summary>
	/// <param name="sku">订阅商品的唯一标识</param>
	/// <param name="skuType">类型,可直接传"subs"</param>
	public  void subscription(string sku  , string skuType)
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodSubscription ,sku , skuType);
	}


	/// <summary>
	/// 查询订阅商品价格
	/// </summary>
	/// <param name="skuPrefixs">订阅商品的唯一标识数组,false查询时需要</param>
	public void querySuscriptionInfo(string[] skuPrefixs)
	{
		using (AndroidJavaObject javaSkuPrefixs = javaArrayFromCS(skuPrefixs))
		{
			AndroidHelper.getIapManagerAndroidObject().Call(_methodQuerySubscriptionInfo, javaSkuPrefixs);
		}
	}


	/// <summary>
	/// Creates a Java String[] of the same length through java.lang.reflect.Array and fills each
	/// slot with a new Java String; for example, {"coins_100", "no_ads"} becomes a two-element
	/// String[] in the same order. An empty array gives a zero-length Java array, and a null one
	/// throws on values.Length.
	/// </summary>
	AndroidJavaObject javaArrayFromCS(string[] values)
	{
		using (AndroidJavaClass arrayClass = new AndroidJavaClass("java.lang.reflect.Array"))
		using (AndroidJavaClass stringClass = new AndroidJavaClass("java.lang.String"))
		{
			AndroidJavaObject arrayObject
			= arrayClass.CallStatic<AndroidJavaObject>("newInstance", stringClass, values.Length);
			for (int i = 0; i < values.Length; ++i)
			{
				using (AndroidJavaObject element = new AndroidJavaObject("java.lang.String", values[i]))
				{
					arrayClass.CallStatic("set", arrayObject, i, element);
				}
			}
			return arrayObject;
		}
	}


}
