// 广告类型
public enum AdType
{
    /// <summary>
    /// Members take the default values 0 to 3 in declaration order.
    /// </summary>
    AdTypeBannerAds,
    AdTypeInterstitialAds,
    AdTypeNativeAds,
    AdTypeRewardedAds
}
