// Stand-in for com.common.android.iap.SSCIAPHelper on a phone whose store takes no payment: no purchase is ever granted.
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;
using com.unity3d.player;

namespace com.common.android.iap
{
    public class SSCIAPHelper
    {
        public static SSCIAPHelper instance = new SSCIAPHelper();

        // The billing platform: 32 is Google Play.
        public static int platformCode = 32;

        // Google Play billing response code for "billing unavailable" (7 would be "already owned").
        const int BILLING_UNAVAILABLE = 3;

        string gameObjName;

        void Send(string method, string message)
        {
            UnityPlayer.UnitySendMessage(gameObjName, method, message);
        }

        public void setGameObjName(string name)
        {
            gameObjName = name;
        }

        // Nothing was ever bought here, so there is nothing to restore or query.
        public void onQuery_Native(bool query)
        {
            Debug.Log("SSCIAPHelper.onQuery_Native(" + query + "): no purchases");
            Send("OnRestoreQuerySuccess", "");
        }

        public void onPurchase_Native(string sku, string skuType)
        {
            Fail("onPurchase_Native", sku, skuType);
        }

        public void onSbuscription_Native(string sku, string skuType)
        {
            Fail("onSbuscription_Native", sku, skuType);
        }

        void Fail(string call, string sku, string skuType)
        {
            Debug.Log("SSCIAPHelper." + call + "(" + sku + ", " + skuType + "): billing unavailable");
            Send("OnProductRequestBegin", "");
            Send("OnPurchaseFailed", JsonSerializer.Serialize(new Dictionary<string, object> { { "product_id", sku }, { "response_index", BILLING_UNAVAILABLE } }));
            Send("OnProductRequestEnd", "");
        }

        // The ids asked for, with no price: the store gives none.
        public void queryProductsInfo(string[] skus)
        {
            List<Dictionary<string, string>> infos = new List<Dictionary<string, string>>();
            foreach (string sku in skus)
            {
                infos.Add(new Dictionary<string, string> { { "product_id", sku } });
            }
            Send("OnProductsInfos", JsonSerializer.Serialize(infos));
        }

        public void querySubscriptionInfo(string[] skuPrefixes)
        {
            foreach (string prefix in skuPrefixes)
            {
                Send("OnSubscriptionStatus", JsonSerializer.Serialize(new Dictionary<string, string> { { "is_valid", "0" }, { "id_prefix", prefix } }));
            }
        }
    }
}
