/*
 * Tests the game's countdown timers through Host and PlayerPrefs: the ad buffer that keeps the
 * magic ball popup closed, boosts whose saved start times are moved back to fake time away, and
 * the farm that earns per second up to its capacity. Each test starts on a fresh save.
 * Play.Restart quits and reloads, so asserts after it check what the game rebuilds from the saved
 * start times.
 */
using UnityEngine;
using Xunit;

public class TimerTests
{
    [Fact]
    public void AdBufferCountsDownAndTheMagicBallOpensAgain()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Press("magicBallVideoClick");
        host.Wait(10);
        // Ten seconds in, 290 is left, so the buffer starts at 300.
        Assert.Equal("290", Play.Pref("watchadtimerbuffer"));
        host.Press("MagicBallClick");
        Assert.Equal("inactive", host.Show("MagicBallPopUp"));
        // The remaining 290 seconds run the buffer to zero and stop the timer, so the popup opens
        // again.
        host.Wait(290);
        Assert.Equal("0", Play.Pref("magicballshowadbuffer"));
        Assert.False(CountDownTimer1.instance.activatetimer);
        host.Press("MagicBallClick");
        Assert.Equal("active", host.Show("MagicBallPopUp"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void RestartRebuildsTheTimeLeftAndEndsWhatRanOut()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Tap("WeedPacket");
        for (int i = 0; i < 3; i++) host.Press("magicBallVideoClick");
        Assert.Equal("$ 1 + 25%", host.Show("terrotoryLabel"));
        Play.MoveBack("sysStringmagicmoneyperclick", 1000);
        Play.MoveBack("sysStringmagicmoneyperclicktwohours", 7200);
        host = Play.Restart(host);
        // A one-day boost moved back 1000 seconds has 86400 - 1000 = 85400 left, less the few
        // seconds played.
        Assert.InRange(CountDownTimer7.instance.counterValue, 85390, 85400);
        Assert.Equal("1", Play.Pref("magicmoneyperclick"));
        Assert.False(CountDownTimer9.instance.activatetimer);
        Assert.Equal("0", Play.Pref("magicmoneyperclicktwohours"));
        Assert.Equal("$ 1", host.Show("terrotoryLabel"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void FarmEarnsItsHourlyRateUpToCapacityAndStartsAgainAfterCollecting()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("totalhrs", "3600");
        PlayerPrefs.SetString("totalcapacity", "1000");
        host.Wait(10);
        // 3600 an hour is 1 a second, so 10 seconds earn 10.
        Assert.Equal("10", Play.Pref("earnedvalue"));
        host.Press("collectFarmClick");
        // Collecting adds the 10 to the seeded 15000 and empties the farm.
        Assert.Equal("15010", Play.Pref("gamescore"));
        Assert.Equal("0", Play.Pref("earnedvalue"));
        // An hour away earns 3600, cut to the capacity.
        Play.MoveBack("sysString", 3600);
        host = Play.Restart(host);
        Assert.Equal("1000", Play.Pref("earnedvalue"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void FarmEarnsTheLevelTierAndTheTwoHourBoostThatItsLabelShows()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("totalhrs", "3600000");
        PlayerPrefs.SetString("totalcapacity", "100000000");
        PlayerPrefs.SetInt("operationperhourvalue", 5);
        host.Press("collectFarmClick");
        host.Wait(10);
        // Level 5 adds 5%, so 1000 a second becomes 1050, and 10 seconds earn 10500.
        Assert.Equal("10500", Play.Pref("earnedvalue"));
        // An hour away at the same rate: 3,780,000.
        Play.MoveBack("sysString", 3600);
        host = Play.Restart(host);
        Assert.Equal("3790500", Play.Pref("earnedvalue"));
        PlayerPrefs.SetInt("operationperhourvalue", 0);
        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 15);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
        host = Play.Restart(host);
        host.Press("collectFarmClick");
        host.Wait(10);
        Assert.Equal("12500", Play.Pref("earnedvalue"));
        host.Wait(6);
        Assert.Equal("0", Play.Pref("magicmoneyoperationhourtwohours"));
        host.Press("collectFarmClick");
        host.Wait(10);
        // With the boost over, 10 seconds earn the plain 10000 again, against 12500 while it ran.
        Assert.Equal("10000", Play.Pref("earnedvalue"));
    }
}
