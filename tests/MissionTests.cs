/*
 * Checks the mission flow through saved prefs. Finishing a mission's last task completes that
 * mission and starts a cooldown that survives a restart; when the cooldown ends, the next mission
 * is offered. Skip buttons take the price when the score covers it and otherwise only open the
 * store.
 */
using UnityEngine;
using Xunit;

public class MissionTests
{
    [Fact]
    public void DoneMissionCompletesAndTheNextStartsAfterTheCooldown()
    {
        Host host = Play.Fresh();
        // These prefs place the game at mission 4 with its first two tasks done and territory 5 at
        // level 3.
        PlayerPrefs.SetInt("gamelevel", 2);
        for (int m = 1; m <= 3; m++) PlayerPrefs.SetInt("completedmission" + m, 1);
        PlayerPrefs.SetInt("completedmission4task1", 1);
        PlayerPrefs.SetInt("completedmission4task2", 1);
        PlayerPrefs.SetInt("missionindicator", 2);
        PlayerPrefs.SetString("territoriesLevel5", "3");
        host.Press("missionsClick");
        host.Wait(31); // task 3: no taps for 30 seconds
        Assert.Equal("1", Play.Pref("completedmission4"));
        // Completing mission 4 resets missionindicator to 0 and shows the wait object while the
        // cooldown runs.
        Assert.Equal("0", Play.Pref("missionindicator"));
        Assert.Equal("5", Play.Pref("missiontocomplete52")); // mission 5: Luanda by 2 more levels
        Assert.Equal("active", host.Show("missionWaitObject"));

        host.Wait(100);
        string left = Play.Pref("missionNexttimerbuffer");
        // The remaining cooldown is read 100 seconds in, and half a second after the restart it
        // holds the same value, so the countdown resumes from the saved figure.
        host = Play.Restart(host);
        host.Wait(0.5f);
        Assert.Equal(left, Play.Pref("missionNexttimerbuffer"));
        // Waiting one second past it ends the cooldown, and the missions button then shows mission
        // 5 with a 125K skip price.
        host.Wait(int.Parse(left) + 1);
        host.Press("missionsClick");
        Assert.Equal("0", Play.Pref("missionNexttimerbuffer"));
        Assert.Equal("inactive", host.Show("missionWaitObject"));
        Assert.Equal("Mission 5", host.Show("missionmissionLabel"));
        Assert.Equal("Skip for\n$ 125K", host.Show("missionPriceLabel[1]"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void SkipWithEnoughCashPaysAndMarksTheTask()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "200000");
        host.Wait(0.5f);
        host.Press("missions1skipbuttonclick");
        // Taking the 125000 skip price from 200000 leaves 75000, and task 1 of mission 1 is saved
        // as done without the store popup.
        Assert.Equal("75000", Play.Pref("gamescore"));
        Assert.Equal("1", Play.Pref("completedmission1task1"));
        Assert.Equal("inactive", host.Show("storePopUp"));
    }

    [Fact]
    public void SkipWithTooLittleCashOpensTheStoreOnly()
    {
        Host host = Play.Fresh();
        host.Wait(0.5f);
        // The fresh score of 15000 is too little, so only the store popup opens and the score
        // stays unchanged.
        host.Press("missions2skipbuttonclick");
        Assert.Equal("active", host.Show("storePopUp"));
        Assert.Equal("15000", Play.Pref("gamescore"));
        Assert.Equal("", Play.Pref("completedmission1task2"));
        Assert.Empty(Engine.Exceptions);
    }
}
