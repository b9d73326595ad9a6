/*
 * Drives the game through a Host from Play.Fresh or Play.Restart by pressing named buttons,
 * tapping the weed packet, waiting and pressing back, then reads object states with Show and saved
 * values with Play.Pref. The first group follows whole flows, and the second checks the rules
 * behind them. Restart keeps the saved prefs, so prefs written before it set up the next launch.
 * Static values such as the share count, opened URLs, the interstitial counter, the quit request
 * and the system memory size live outside the host, and several tests end by checking that
 * Engine.Exceptions is empty.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Reads whether the AudioSource on the camera's object is enabled, which lets a test check the
    /// sound setting after a restart without making a tap.
    /// </summary>
    static bool SoundEnabled(Host host) => host.game.mycamera.gameObject.GetComponent<AudioSource>().enabled;

    /// <summary>The sounds a tap on the weed packet plays (the `Sound:` lines on standard error).</summary>
    static int SoundsOfATap(Host host)
    {
        // Standard error is swapped for a StringWriter around the tap and restored in finally, so
        // a tap that throws cannot leave later output captured.
        System.IO.TextWriter error = System.Console.Error;
        System.IO.StringWriter played = new System.IO.StringWriter();
        System.Console.SetError(played);
        try { host.Tap("WeedPacket"); }
        finally { System.Console.SetError(error); }
        // Multiline makes ^ match at each line start, so every line beginning with Sound: counts
        // once: with sound off a tap gives 0, and with sound on it gives 1.
        return System.Text.RegularExpressions.Regex.Matches(played.ToString(), "^Sound: ", System.Text.RegularExpressions.RegexOptions.Multiline).Count;
    }

    static void Tap(Host host, int times)
    {
        // Every tap goes to the same WeedPacket object, and the tutorial tests use 7 or 8 of them
        // to stop just before or at the end of the hand step.
        for (int i = 0; i < times; i++) host.Tap("WeedPacket");
    }

    // ---- the jobs, one each ----

    [Fact]
    public void SoundAndMusicOffAreAppliedAgainAtTheNextStart()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        host.Press("SoundOff");
        host.Press("MusicOff");
        // Sound off silences the tap and music off deactivates BgAudio at once, before any
        // restart.
        Assert.Equal(0, SoundsOfATap(host));
        Assert.Equal("inactive", host.Show("BgAudio"));
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("specialdealofferonetime", 1);
        // After the restart the AudioSource stays disabled and BgAudio stays inactive, so both
        // settings were saved and applied again at start; switching them back on gives one sound
        // per tap.
        host = Play.Restart(host);
        Assert.False(SoundEnabled(host));
        Assert.Equal("inactive", host.Show("BgAudio"));
        host.Press("SoundOn");
        host.Press("MusicOn");
        Assert.Equal(1, SoundsOfATap(host));
        Assert.Equal("active", host.Show("BgAudio"));
    }

    [Fact]
    public void TutorialChainRunsFromTheHandToTheLastStep()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        Assert.Equal("active", host.Show("tutorialHand"));
        // Eight taps end the hand step: the score goes from the fresh 15000 to 15007, one less
        // than the 15008 the same taps give once the tutorial is skipped, and tutorial1 replaces
        // the hand.
        Tap(host, 8);
        Assert.Equal("15007", Play.Pref("gamescore"));
        Assert.Equal("inactive", host.Show("tutorialHand"));
        Assert.Equal("active", host.Show("tutorial1"));
        // Each close reveals the next step's panel: tutorial1 opens Territory, tutorial2 opens
        // Reputation and the bottom bar, tutorial4 opens Operations, and tutorial10 then tutorial6
        // lead to tutorial11.
        host.Press("tutorial1CloseClick");
        Assert.Equal("active", host.Show("Territory"));
        host.Press("tutorial2CloseClick");
        Assert.Equal("active", host.Show("Reputation"));
        Assert.Equal("active", host.Show("bottom"));
        host.Press("tutorial4CloseClick");
        Assert.Equal("active", host.Show("Operations"));
        host.Press("tutorial10CloseClick");
        host.Press("tutorial6CloseClick");
        Assert.Equal("active", host.Show("tutorial11"));
        // Closing the last step saves didtutorialfinish as 1 and closes Operations again.
        host.Press("tutorial11CloseClick");
        Assert.Equal("1", Play.Pref("didtutorialfinish"));
        Assert.Equal("inactive", host.Show("Operations"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void EditTutorialRunsItsFiveSteps()
    {
        Host host = Play.Fresh();
        host.Press("normaltutorialYesClick");
        // With gamelevel 3 saved, EditClick opens the first edit-tutorial step.
        PlayerPrefs.SetInt("gamelevel", 3);
        host.Press("EditClick");
        Assert.Equal("active", host.Show("edittutorial1"));
        // Steps are closed in order from 1 to 5, and the last close hides step 5 and saves
        // didedittutorialfinish as 1.
        for (int step = 1; step <= 5; step++) host.Press("edittutorial" + step + "CloseClick");
        Assert.Equal("inactive", host.Show("edittutorial5"));
        Assert.Equal("1", Play.Pref("didedittutorialfinish"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void SpecialDealShowsOnTheSecondLaunchAndItsCloseStartsTheTimers()
    {
        Host host = Play.Fresh();
        // The first launch shows no deal; the popup appears from the second launch on, showing
        // stage one with the 6M coins label.
        Assert.Equal("inactive", host.Show("specialDealPopup"));
        host = Play.Restart(host);
        Assert.Equal("active", host.Show("specialDealPopup"));
        Assert.Equal("active", host.Show("deal1normal"));
        Assert.Equal("Get\n6M\nCoins", host.Show("specialDeal1Deal1Label"));
        // The tutorial is skipped before the popup is closed, and the close saves stage counter 1
        // and starts the 86400 and 172800 second timers.
        host.Press("normaltutorialYesClick");
        host.Press("specialDealPopupClose");
        Assert.Equal("1", Play.Pref("specialdealoffercloseonce"));
        Assert.Equal("86400", Play.Pref("specialfoodtimer"));
        Assert.Equal("172800", Play.Pref("specialtwofoodtimer"));
        // The deal icon reopens the popup with the stage-one deal under the two-deals title.
        host.Press("specialDealPopupClick");
        Assert.Equal("active", host.Show("deal1"));
        Assert.Equal("Two Special Deals !", host.Show("specialDealLabel"));
        // While the timers run, a restart keeps the popup closed and shows only the icon object.
        host = Play.Restart(host);
        Assert.Equal("inactive", host.Show("specialDealPopup"));
        Assert.Equal("active", host.Show("specialDealObject"));
        // Two days later the two-day timer ends and the next launch offers stage 1.
        Play.MoveBack("sysStringSpecialfood", 172800);
        Play.MoveBack("sysStringspecialtwofood", 172800);
        host = Play.Restart(host);
        // Once both saved stamps lie 172800 seconds back, the launch shows deal2, and closing it
        // raises the counter to 2 and restarts both timers with the same lengths.
        Assert.Equal("active", host.Show("specialDealPopup"));
        Assert.Equal("active", host.Show("deal2"));
        host.Press("specialDealPopupClose");
        Assert.Equal("2", Play.Pref("specialdealoffercloseonce"));
        Assert.Equal("86400", Play.Pref("specialfoodtimer"));
        Assert.Equal("172800", Play.Pref("specialtwofoodtimer"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void MenusAndTabsOpenAndClose()
    {
        Host host = Play.Fresh();
        host.Press("normaltutorialYesClick");
        // MenuClick opens Territory first, and the reputation tab replaces it and shows the
        // instant 2 MILLION boost.
        host.Press("MenuClick");
        Assert.Equal("active", host.Show("Territory"));
        host.Press("ReputationTabClick");
        Assert.Equal("inactive", host.Show("Territory"));
        Assert.Equal("Instant 2 MILLION", host.Show("reputationCashBoost"));
        // After the operations tab has been opened and closed once, the next MenuClick opens
        // Operations instead of Territory.
        host.Press("OperationsTabClick");
        host.Press("OperationsClose");
        host.Press("MenuClick");
        Assert.Equal("active", host.Show("Operations"));
        host.Press("OperationsClose");
        // With firsttime3 at 1, StoreClick shows the store notification popup and advances the
        // pref to 2.
        PlayerPrefs.SetInt("firsttime3", 1);
        host.Press("StoreClick");
        Assert.Equal("active", host.Show("storeNofificationIconPopup"));
        Assert.Equal("2", Play.Pref("firsttime3"));
        host.Press("storeNofificationIconPopupClose");
        // RankingTabClick shows settingScroll inside the store.
        host.Press("RankingTabClick");
        Assert.Equal("active", host.Show("settingScroll"));
        host.Press("StoreClose");
        host.Press("FarmClick");
        Assert.Equal("active", host.Show("farm"));
        host.Press("FarmClose");
        // With the score set to 0, StudentClick shows storePopUp, and that popup's button closes
        // it and opens the store.
        PlayerPrefs.SetString("gamescore", "0");
        host.Press("StudentClick");
        Assert.Equal("active", host.Show("storePopUp"));
        host.Press("StorePopUPClick");
        Assert.Equal("inactive", host.Show("storePopUp"));
        Assert.Equal("active", host.Show("store"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void SettingsLinksShareAndOpenTheirAddresses()
    {
        Host host = Play.Fresh();
        // The share counter is static, so the test compares against the value read before the
        // press rather than a fixed number.
        int shares = ScreenshotFinishedSaving.shares;
        host.Press("share");
        Assert.Equal(shares + 1, ScreenshotFinishedSaving.shares);
        host.Press("rateUs");
        // Each link is checked against the newest entry in Application.openedURLs, which index ^1
        // selects.
        Assert.Equal("market://details", Application.openedURLs[^1]);
        host.Press("MoreGames");
        Assert.Equal("active", host.Show("moreGamesPopup"));
        host.Press("moreGamesCafe");
        Assert.Equal("http://moregames.example/cafe", Application.openedURLs[^1]);
        host.Press("feedback");
        Assert.Equal("https://feedback.example/form", Application.openedURLs[^1]);
        // After feedback the fifth ranking box, at index 4, is active.
        Assert.Equal("active", host.Show("rankingTransperntBox[4]"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void FeedbackCompletesItsMissionTaskAfterEightSeconds()
    {
        Host host = Play.Fresh();
        // With mission 20 saved as done, feedback counts towards task 3 of mission 21.
        PlayerPrefs.SetInt("completedmission20", 1);
        host.Press("feedback");
        // At 7.5 seconds nothing shows yet; the extra 0.5 reaches 8 seconds, when the popup
        // appears with the feedback task text and completedmission21task3 is saved as 1.
        host.Wait(7.5f);
        Assert.Equal("inactive", host.Show("missionPopup"));
        host.Wait(0.5f);
        Assert.Equal("active", host.Show("missionPopup"));
        Assert.Equal("Give us Suggestions / Feedback \nfrom Settings", host.Show("missionPopupLabel"));
        Assert.Equal("1", Play.Pref("completedmission21task3"));
        // Three more seconds and the popup is gone again.
        host.Wait(3);
        Assert.Equal("inactive", host.Show("missionPopup"));
    }

    [Fact]
    public void BackKeyOpensTheQuitDialogWithAnInterstitialAndYesQuits()
    {
        Host host = Play.Fresh();
        // The first back press opens the quit dialog and shows one interstitial;
        // applicationQuitYesClose hides it, and a second back press followed by
        // applicationQuitYesClick sets Application.quitRequested.
        host.Back();
        Assert.Equal("active", host.Show("QuitApplication"));
        Assert.Equal(1, Prime31.AdMob.interstitialsShown);
        host.Press("applicationQuitYesClose");
        Assert.Equal("inactive", host.Show("QuitApplication"));
        host.Back();
        host.Press("applicationQuitYesClick");
        Assert.True(Application.quitRequested);
    }

    // ---- the rules they rest on ----

    [Fact]
    public void SoundOrMusicSavedAsNeitherZeroNorOneKeepsTheSceneState()
    {
        Host host = Play.Fresh();
        // Saved values of 2 mean neither off nor on, so after the restart the sound source stays
        // enabled and BgAudio stays active, as the scene has them.
        PlayerPrefs.SetInt("sound", 2);
        PlayerPrefs.SetInt("music", 2);
        host = Play.Restart(host);
        Assert.True(SoundEnabled(host));
        Assert.Equal("active", host.Show("BgAudio"));
    }

    [Fact]
    public void SkippingTheTutorialAfterTheHandStepClosesItForGood()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        // normaltutorialClick opens the skip dialog: No only closes it, while Yes ends the
        // tutorial, hiding the hand and showing the bottom bar.
        host.Press("normaltutorialClick");
        host.Press("normaltutorialNoClick");
        Assert.Equal("inactive", host.Show("normalTUTYesNo"));
        host.Press("normaltutorialClick");
        host.Press("normaltutorialYesClick");
        Assert.Equal("inactive", host.Show("tutorialHand"));
        Assert.Equal("active", host.Show("bottom"));
        // After the skip all eight taps count, giving 15008, and tutorial1 never opens.
        Tap(host, 8);
        Assert.Equal("15008", Play.Pref("gamescore"));
        Assert.Equal("inactive", host.Show("tutorial1"));
    }

    [Fact]
    public void QuittingBetweenTheHandStepAndTheLastStepStartsTheGameOver()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        // Seven taps stop one short of ending the hand step; after the restart the score is back
        // at 15000, specialdealoffer is 1 and the tutorial shows again.
        Tap(host, 7);
        host = Play.Restart(host);
        Assert.Equal("15000", Play.Pref("gamescore"));
        Assert.Equal("1", Play.Pref("specialdealoffer"));
        Assert.Equal("active", host.Show("tutorial"));
    }

    [Fact]
    public void EditTutorialYesSkipsItAndNoKeepsTheStep()
    {
        Host host = Play.Fresh();
        host.Press("normaltutorialYesClick");
        PlayerPrefs.SetInt("gamelevel", 3);
        host.Press("EditClick");
        host.Press("edittutorial1CloseClick");
        // edittutorialClick opens the skip dialog, and No closes only the dialog, leaving step 2
        // showing.
        host.Press("edittutorialClick");
        host.Press("edittutorialNoClick");
        Assert.Equal("inactive", host.Show("editTUTYesNo"));
        Assert.Equal("active", host.Show("edittutorial2"));
        Assert.Equal("", Play.Pref("didedittutorialfinish"));
        host.Press("edittutorialClick");
        // Yes hides the current step and saves didedittutorialfinish as 1.
        host.Press("edittutorialYesClick");
        Assert.Equal("inactive", host.Show("edittutorial2"));
        Assert.Equal("1", Play.Pref("didedittutorialfinish"));
    }

    [Fact]
    public void SpecialDealStagesMoveOnOnlyAfterBothTimersRanOut()
    {
        Host host = Play.Fresh();
        host.Press("normaltutorialYesClick");
        // Stage counter 2 with 100 still left on specialfoodtimer keeps showing deal2, and closing
        // leaves the counter at 2.
        PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
        PlayerPrefs.SetInt("specialfoodtimer", 100);
        host.Press("specialDealPopupClick");
        Assert.Equal("active", host.Show("deal2"));
        host.Press("specialDealPopupClose");
        Assert.Equal("2", Play.Pref("specialdealoffercloseonce"));

        // With the timer at 0 and bestdealBrought set, the icon shows only the first of the two
        // stage-two deals under the single-deal title; the close moves the counter to 3 and leaves
        // the timer at 0.
        PlayerPrefs.SetInt("specialfoodtimer", 0);
        PlayerPrefs.SetInt("bestdealBrought", 1);
        host.Press("specialDealPopupClick");
        Assert.Equal("active", host.Show("deal21normal"));
        Assert.Equal("inactive", host.Show("deal22normal"));
        Assert.Equal("Special Deal !", host.Show("specialDealLabel"));
        host.Press("specialDealPopupClose");
        Assert.Equal("3", Play.Pref("specialdealoffercloseonce"));
        Assert.Equal("0", Play.Pref("specialfoodtimer"));

        // systemMemorySize is static, so it is set to 1024 only around the press and put back to
        // 4096 before the checks; with 1024 the popup shows deal4 in place of deal3.
        UnityEngine.SystemInfo.systemMemorySize = 1024;
        host.Press("specialDealPopupClick");
        UnityEngine.SystemInfo.systemMemorySize = 4096;
        Assert.Equal("active", host.Show("deal4"));
        Assert.Equal("inactive", host.Show("deal3"));
        // This close moves the counter to 4 and starts only the 86400 timer, while
        // specialtwofoodtimer stays 0.
        host.Press("specialDealPopupClose");
        Assert.Equal("4", Play.Pref("specialdealoffercloseonce"));
        Assert.Equal("86400", Play.Pref("specialfoodtimer"));
        Assert.Equal("0", Play.Pref("specialtwofoodtimer"));
    }

    [Fact]
    public void SpecialDealIconAndMenusDoNothingOverAnOpenPanel()
    {
        Host host = Play.Fresh();
        // On a fresh start the icon press leaves the deal popup closed.
        host.Press("specialDealPopupClick");
        Assert.Equal("inactive", host.Show("specialDealPopup"));
        host.Press("normaltutorialYesClick");
        // With the store open, the Territory and Ranking buttons change nothing, and Territory and
        // settingScroll stay inactive.
        host.Press("StoreClick");
        host.Press("TeritoryClick");
        host.Press("RankingClick");
        Assert.Equal("inactive", host.Show("Territory"));
        Assert.Equal("inactive", host.Show("settingScroll"));
        Assert.Equal("", Play.Pref("menuclickCount"));
    }

    [Fact]
    public void FeedbackMissionIsGivenOnlyOnce()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetInt("completedmission20", 1);
        // With completed62 saved as 1, feedback shows no mission popup even after the full 8
        // seconds.
        PlayerPrefs.SetInt("completed62", 1);
        host.Press("feedback");
        host.Wait(8);
        Assert.Equal("inactive", host.Show("missionPopup"));
        Assert.Equal("", Play.Pref("completedmission21task3"));
    }

    [Fact]
    public void BackKeyShowsNoAdOnceAdsAreRemovedAndTheDialogBlocksTaps()
    {
        Host host = Play.Fresh();
        host.Press("normaltutorialYesClick");
        // With purchasednoads at 1 the back key shows no interstitial although one is ready, and
        // the open dialog stops the tap, keeping the score at 15000.
        PlayerPrefs.SetInt("purchasednoads", 1);
        host.Back();
        Assert.Equal(0, Prime31.AdMob.interstitialsShown);
        Assert.True(Prime31.AdMob.isInterstitialReady());
        host.Tap("WeedPacket");
        Assert.Equal("15000", Play.Pref("gamescore"));
    }

    [Fact]
    public void ResetPopupsCloseAndClosingAClosedOneIsHarmless()
    {
        Host host = Play.Fresh();
        host.Press("resetGame");
        Assert.Equal("active", host.Show("resetgamepopUp"));
        host.Press("resetgamepopUpClose");
        // Closing the cheat popup, which was never opened, throws nothing and leaves both popups
        // inactive.
        host.Press("resetgamepopCheatUpClose");
        Assert.Equal("inactive", host.Show("resetgamepopUp"));
        Assert.Equal("inactive", host.Show("resetgameCheatdeathpopUp"));
        Assert.Empty(Engine.Exceptions);
    }
}
