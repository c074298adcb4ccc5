// 商品类型: Managed 为非消耗品 ("inapp")，Subscription 为订阅 ("subs")
public enum SkuType
{
    Managed,
    Subscription
}
