using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests
{
    [Fact]
    public void MagicBallVideoPaysByAdMobThenByUnityAds()
    {
        // A score of 500 and a magic count of 3 make the ball offer a doubled balance, so the
        // video turns 500 into 1000, shown as "$ 1,000".
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "500");
        PlayerPrefs.SetInt("magicautoclickonce", 3);
        PlayerPrefs.SetInt("magicautoclick", 3);
        host.Press("MagicBallClick");
        Assert.Equal("Double Your Balance by watching an ad", host.Show("magicballLabel"));
        host.Press("magicBallVideoClick");
        Assert.Equal(1, AdMob.rewardedShown);
        Assert.Equal("1000", Play.Pref("gamescore"));
        Assert.Equal("$ 1,000", host.Show("gameScoreLabel"));
        Assert.Equal("active", host.Show("watchAdpopupdoubleBalance"));
        Assert.Equal("1", Play.Pref("magicdoublebalanceAD"));
        // The double-balance cooldown is a day, 86400 s; InRange also accepts 86399 for the
        // counter, while the stored pref must read exactly 86400.
        Assert.True(CountDownTimer10.instance.activatetimer);
        Assert.InRange(CountDownTimer10.instance.counterValue, 86399, 86400);
        Assert.Equal("86400", Play.Pref("magicdoublebalance"));
        Assert.True(CountDownTimer1.instance.activatetimer);
        Assert.Equal("300", Play.Pref("watchadtimerbuffer"));
        Assert.Equal("1", Play.Pref("magicballshowadbuffer"));

        // The session's one rewarded AdMob video is used up: Unity Ads plays the next, slot 5.
        host.Press("magicBallVideoClick");
        Assert.Equal("magicball", Advertisement.shown[^1]);
        Assert.Equal(1, AdMob.rewardedShown);
        Assert.Equal("1", Play.Pref("magicmoneyoperationcapacity"));
        Assert.Equal("active", host.Show("watchAdpopupOperationCapacity"));
        Assert.True(CountDownTimer13.instance.activatetimer && CountDownTimer15.instance.activatetimer);
        // Slot 5 grants operation capacity for 7200 s, two hours, on CountDownTimer13 and
        // CountDownTimer15.
        Assert.Equal("7200", Play.Pref("magicoperationcapacitytwohoursmoney"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void TenthAdMobVideoPaysFortyPercentAndStartsTheLongCooldownOnce()
    {
        // A count of 9 makes the next video the tenth: it pays 40% of 1000, that is 400, clears
        // both counts, and starts the 300 s cooldown on CountDownTimer3 rather than on
        // CountDownTimer1.
        Host host = Play.Restart(Play.Fresh());
        PlayerPrefs.SetString("gamescore", "1000");
        PlayerPrefs.SetInt("magicautoclickonce", 9);
        PlayerPrefs.SetInt("magicautoclick", 9);
        host.Press("magicBallVideoClick");
        Assert.Equal("1400", Play.Pref("gamescore"));
        Assert.Equal("you earned $ 400", host.Show("watchAdpopupLabel"));
        Assert.Equal("1", Play.Pref("magicballshow"));
        Assert.Equal("0", Play.Pref("magicautoclick"));
        Assert.Equal("0", Play.Pref("magicautoclickonce"));
        Assert.True(CountDownTimer3.instance.activatetimer);
        Assert.Equal("300", Play.Pref("watchadtimer"));
        Assert.False(CountDownTimer1.instance.activatetimer);
    }

    [Fact]
    public void RefusedPurchasesAndAnEmptyRestoreChangeNothing()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "1234567");
        string[] keys = { "gamescore", "purchasednoads", "noFbiOnpurchase", "starterpackdiamondtycoon", "starterpackBrought" };
        // Snapshot of the purchase-related prefs, joined into one string; with no PayNextPurchase
        // every store press is refused and must leave the snapshot unchanged and every store popup
        // closed.
        string before = string.Join(",", System.Array.ConvertAll(keys, Play.Pref));
        foreach (string handler in new[] { "doubleBalanceClick", "Deal1Click", "Restoreclick" })
        {
            host.Press(handler);
            Assert.Equal(before, string.Join(",", System.Array.ConvertAll(keys, Play.Pref)));
            Assert.Equal("inactive", host.Show("storeWaitPopUp"));
            Assert.Equal("inactive", host.Show("commonIAPPopup"));
            Assert.Equal("inactive", host.Show("autoclickerPopUp"));
        }
        // Nothing was bought, so the banner is still up.
        Assert.True(AdViewTest.instance.bannerShown);
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void PaidPurchaseGrantsOnceAndTheNextPurchaseIsUnpaidAgain()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "1234567");
        // Only the next purchase is paid: the doubling gives 1234567 × 2 = 2469134, shown cut to
        // "$ 2.46M", and the second press, now unpaid, leaves that score alone.
        IAP.PayNextPurchase();
        host.Press("doubleBalanceClick");
        Assert.Equal("2469134", Play.Pref("gamescore"));
        Assert.Equal("$ 2.46M", host.Show("gameScoreLabel"));
        Assert.Equal("1", Play.Pref("noFbiOnpurchase"));
        Assert.Equal("active", host.Show("commonIAPPopupLables[5]"));
        Assert.Equal("inactive", host.Show("storeWaitPopUp"));
        host.Press("doubleBalanceClick");
        Assert.Equal("2469134", Play.Pref("gamescore"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void StarterPackPaysItsMoneyOnlyTheFirstTime()
    {
        Host host = Play.Fresh();
        IAP.PayNextPurchase();
        // The fresh score of 15000 plus the pack's 6000000 gives 6015000; a second paid buy adds
        // no money and opens no autoclicker popup.
        host.Press("Deal1Click");
        Assert.Equal("6015000", Play.Pref("gamescore"));
        Assert.Equal("active", host.Show("specialDealPopUpLabel[0]"));
        host.Press("autoclickerOkayClick");
        IAP.PayNextPurchase();
        host.Press("Deal1Click");
        Assert.Equal("6015000", Play.Pref("gamescore"));
        Assert.Equal("inactive", host.Show("autoclickerPopUp"));
        Assert.Equal("1", Play.Pref("starterpackBrought"));
    }

    [Fact]
    public void RemoveAdsTakesTheBannerDownAndStopsInterstitials()
    {
        Host host = Play.Fresh();
        // Closing the tutorial readies an AdMob interstitial; after ads are removed, a 121 s wait,
        // an opened panel and the quit prompt must still show none from AdMob, or from the
        // Audience Network, whose count is taken before the wait.
        host.Press("tutorialCloseClick");
        Assert.True(AdMob.isInterstitialReady());
        IAP.PayNextPurchase();
        host.Press("removeAdsClick");
        Assert.Equal("1", Play.Pref("purchasednoads"));
        Assert.Equal(1, AdViewTest.instance.destroyed);
        Assert.False(AdViewTest.instance.bannerShown);
        Assert.Equal("active", host.Show("commonIAPPopupLables[10]"));
        host.Press("commonIAPPopupClick");
        int facebookShown = AudienceNetwork.InterstitialAd.shown;
        host.Wait(121);
        host.Press("OperationsClick");
        Assert.Equal("active", host.Show("Operations"));
        host.Back();
        Assert.Equal("active", host.Show("QuitApplication"));
        host.Wait(1);
        Assert.Equal(0, AdMob.interstitialsShown);
        Assert.Equal(facebookShown, AudienceNetwork.InterstitialAd.shown);
        Assert.Empty(Engine.Exceptions);
    }
}
