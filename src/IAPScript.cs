using UnityEngine;

// 内购: 购买、恢复、商品信息、订阅
public class IAPScript
{
    public IAPScript()
    {

    }

    // 设置game object名字，以便信息可以直接返回给unity.
    public void SetGameObjectNameForIAP(string gameObjectName)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().setGameObjectName(gameObjectName);
        }
#endif
    }

    // 购买
    public void PurchaseById(string productId, SkuType skuType)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().purchase(productId, SkuString(skuType));
        }
#endif
    }

    // 恢复购买(原生端一次恢复全部)
    public void RestorePurchaseById(string productId)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().restore();
        }
#endif
    }

    // 恢复全部购买
    public void RestoreAllPurchases()
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().restore();
        }
#endif
    }

    // 请求商品信息
    public void requestProductInfo(string[] iapIds)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().queryProductsInfo(iapIds);
        }
#endif
    }

    // 查询订阅状态
    public void updateSubscriptionInfo(string subscriptionIDPrefix)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().querySuscriptionInfo(new string[] { subscriptionIDPrefix });
        }
#endif
    }

    // 订阅
    public void subscribe(string subscriptionID, SkuType skuType)
    {
#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            TALTANORIapAdapter.getInstance().subscription(subscriptionID, SkuString(skuType));
        }
#endif
    }

    static string SkuString(SkuType skuType)
    {
        return skuType == SkuType.Subscription ? "subs" : "inapp";
    }
}
