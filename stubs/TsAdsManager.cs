// Stand-in for the ad service (TsAdsManager): no ads are shown here, so initialising them does
// nothing.
public static class TsAdsManager
{
    public static void InitializeAdmobInterstitial() { }
}
