// Stand-in for the ironSource ad SDK (global namespace): init and loadInterstitial are recorded;
// no ad is fetched.
public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    public bool initialized { get; private set; }

    public int interstitialsLoaded { get; private set; }

    public void init(string appKey, params string[] adUnits) => initialized = true;

    public void validateIntegration() { }

    public void loadInterstitial() => interstitialsLoaded++;
}

public static class IronSourceAdUnits
{
    public static string REWARDED_VIDEO => "rewardedvideo";

    public static string INTERSTITIAL => "interstitial";

    public static string OFFERWALL => "offerwall";

    public static string BANNER => "banner";
}
