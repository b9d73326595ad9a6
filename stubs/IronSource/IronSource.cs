// Stand-in for the ironSource ad SDK (global namespace): no ad is fetched, so nothing comes of
// init or loadInterstitial.
public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    public void init(string appKey, params string[] adUnits) { }

    public void validateIntegration() { }

    public void loadInterstitial() { }
}

public static class IronSourceAdUnits
{
    public static string REWARDED_VIDEO => "rewardedvideo";

    public static string INTERSTITIAL => "interstitial";

    public static string OFFERWALL => "offerwall";

    public static string BANNER => "banner";
}
