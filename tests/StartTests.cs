/*
 * Runs the game on an empty save and checks three things: the seeded score of 15000 and its label,
 * that one tap on WeedPacket adds one to tatalreput and to the score, and that a restart keeps the
 * save.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void EmptySaveIsSeededAndShown()
    {
        Host host = Play.Fresh();
        Assert.Empty(Engine.Exceptions);
        Assert.Equal("15000", Play.Pref("gamescore"));
        Assert.Equal("$ 15,000", host.Show("gameScoreLabel"));
    }

    [Fact]
    public void TapOnWeedPacketEarnsTatalreput()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Tap("WeedPacket");
        Assert.Equal("1", Play.Pref("tatalreput"));
        Assert.Equal("15001", Play.Pref("gamescore"));
        Assert.Equal("$ 15,001", host.Show("gameScoreLabel"));
    }

    [Fact]
    public void SaveSurvivesARestartWithoutSeedingAgain()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Tap("WeedPacket");
        host.Wait(60);
        Assert.Empty(Engine.Exceptions);
        host = Play.Restart(host);
        // Seeding again would have reset this to 15000.
        Assert.Equal("15001", Play.Pref("gamescore"));
    }
}
