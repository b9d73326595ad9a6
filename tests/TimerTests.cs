using System;
using UnityEngine;
using Xunit;

public class TimerTests
{
    /// <summary>Moves a saved start time back, as if that long had passed with the game closed.</summary>
    static void MoveBack(string key, int seconds) =>
        PlayerPrefs.SetString(key, DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key))).AddSeconds(-seconds).ToBinary().ToString());

    [Fact]
    public void AdBufferCountsDownAndTheMagicBallOpensAgain()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Press("magicBallVideoClick");
        host.Wait(10);
        Assert.Equal("290", Play.Pref("watchadtimerbuffer"));
        host.Press("MagicBallClick");
        Assert.Equal("inactive", host.Show("MagicBallPopUp"));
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
        MoveBack("sysStringmagicmoneyperclick", 1000);
        MoveBack("sysStringmagicmoneyperclicktwohours", 7200);
        host = Play.Restart(host);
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
        Assert.Equal("10", Play.Pref("earnedvalue"));
        host.Press("collectFarmClick");
        Assert.Equal("15010", Play.Pref("gamescore"));
        Assert.Equal("0", Play.Pref("earnedvalue"));
        // An hour away earns 3600, cut to the capacity.
        MoveBack("sysString", 3600);
        host = Play.Restart(host);
        Assert.Equal("1000", Play.Pref("earnedvalue"));
        Assert.Empty(Engine.Exceptions);
    }
}
