/*
 * Plays the side features through Host: FBI raids and their cards, the lucky spin wheel,
 * magic-ball videos, timed and lifetime autoclickers, the ten-second boost, prop editing and
 * customization, the leaderboard and the pigeon. Helpers build the starting state: Restarted marks
 * the tutorial and the one-time deal as done before Play.Restart, WithLifetimeAutoclicker turns
 * the lifetime clicker on, and Clicking tells whether the score grows over one second. Random
 * draws are pinned with UnityEngine.Random.InitState just before the press that rolls, so each
 * expected payout follows from that seed.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class FeatureTests
{
    /// <summary>A save past the tutorial and the one-time special deal, started again.</summary>
    static Host Restarted(Host host)
    {
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("specialdealofferonetime", 1);
        return Play.Restart(host);
    }

    /// <summary>
    /// Parsed as BigInteger because scores such as 8.201 × 10^47 are too large for any built-in
    /// integer type.
    /// </summary>
    static BigInteger Score() => BigInteger.Parse(Play.Pref("gamescore"));

    /// <summary>A fresh game with the lifetime autoclicker bought and on.</summary>
    static Host WithLifetimeAutoclicker()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        return host;
    }

    /// <summary>Whether the score grows (clicks are made) over the next second.</summary>
    static bool Clicking(Host host)
    {
        // Waits a full second, so every call moves game time forward; tests that count elapsed
        // seconds include this second.
        BigInteger before = Score();
        host.Wait(1);
        return Score() > before;
    }

    [Fact]
    public void FbiRaidOpensAtItsThresholdAndTheDrawnCardSettlesIt()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "1000000");
        // Setting FBIscore to the fbiride1 threshold opens the raid within half a second.
        PlayerPrefs.SetString("FBIscore", Play.Pref("fbiride1"));
        host.Wait(0.5f);
        Assert.Equal("active", host.Show("fbiScene1"));
        host.Press("fbicard1click");
        Assert.Equal("inactive", host.Show("fbiScene2"));
        host.Press("FBIwaitPopUpClick");
        // Seed 1 makes card 3 come up +25%, 250000 on the 1000000 score, which the green button
        // pays to reach 1250000. FBIscore then resets to 0, and the spin bonus button returns
        // after 2 s.
        UnityEngine.Random.InitState(1);
        host.Press("fbicard3click");
        Assert.Equal("+25% $250K", host.Show("greenLabel"));
        host.Press("fbicardGreenBtnclick");
        Assert.Equal("1250000", Play.Pref("gamescore"));
        Assert.Equal("0", Play.Pref("FBIscore"));
        Assert.Equal("inactive", host.Show("spinbonusBtnActDeActFBI.active"));
        host.Wait(2);
        Assert.Equal("active", host.Show("spinbonusBtnActDeActFBI.active"));
        host.Press("greenOkayClaimClick");
        Assert.Equal("inactive", host.Show("fbi"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void FbiCardsTakeTheirShareOrTheirWildcardsAndTooFewWildcardsOpenTheShop()
    {
        Host host = Play.Fresh();
        // The red button takes each card's share: card 1 leaves 300000 (70% taken), card 4 leaves
        // 800000 (20%) and card 5 leaves 600000 (40%).
        foreach ((string card, string left) in new[] { ("1", "300000"), ("4", "800000"), ("5", "600000") })
        {
            PlayerPrefs.SetString("gamescore", "1000000");
            host.Press("CommonFbiClicks", card);
            host.Press("fbicardRedBtnclick");
            Assert.Equal(left, Play.Pref("gamescore"));
        }
        // With 4 wildcards, card 4's green button spends 2. Card 1 then needs more than the 2
        // left, so it opens fbiScene3 and sets trackfbi1, which card 3 clears; card 5's 600000 is
        // unchanged.
        PlayerPrefs.SetInt("wildcards", 4);
        host.Press("CommonFbiClicks", "4");
        host.Press("fbicardGreenBtnclick");
        Assert.Equal("2", Play.Pref("wildcards"));
        Assert.Equal("active", host.Show("fbiGreen"));
        host.Press("CommonFbiClicks", "1");
        host.Press("fbicardGreenBtnclick");
        Assert.Equal("2", Play.Pref("wildcards"));
        Assert.Equal("active", host.Show("fbiScene3"));
        Assert.Equal("1", Play.Pref("trackfbi1"));
        host.Press("fbicardgobackclick");
        host.Press("CommonFbiClicks", "3");
        host.Press("fbicardGreenBtnclick");
        Assert.Equal("0", Play.Pref("trackfbi1"));
        Assert.Equal("600000", Play.Pref("gamescore"));
    }

    [Fact]
    public void FbiAdOffersPlayAVideoThenHalveThePenaltyOrDoubleTheBonus()
    {
        Host host = Play.Fresh();
        PlayerPrefs.SetString("gamescore", "1000000");
        host.Press("CommonFbiClicks", "1");
        // The video halves card 1's 70% penalty to 35%: 1000000 → 650000.
        host.Press("RewardfbiReducedClick");
        Assert.Equal(1, Prime31.AdMob.rewardedShown);
        host.Press("fbicardRedBtnclick");
        Assert.Equal("650000", Play.Pref("gamescore"));
        // The session's AdMob video is used: Unity Ads plays the next offer.
        PlayerPrefs.SetString("gamescore", "1000000");
        // Card 2's bonus, doubled by the video, is +50%, or 500000, paid to reach 1500000.
        host.Press("CommonFbiClicks", "2");
        host.Press("RewardfbiDoubleClick");
        Assert.Equal("fbiraid", Advertisement.shown[^1]);
        Assert.Equal("+50% $500K", host.Show("greenLabel"));
        host.Press("fbicardGreenBtnclick");
        Assert.Equal("1500000", Play.Pref("gamescore"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void LuckySpinPaysTheSlotItLandsOnToGamescoreAndFBIscore()
    {
        Host host = Play.Fresh();
        // Two spins and two half spins seeded before the restart open the wheel at start; slot 6
        // reads 25K with one character per line.
        PlayerPrefs.SetInt("totalspins", 2);
        PlayerPrefs.SetInt("halfspins", 2);
        PlayerPrefs.SetString("gamescore", "1000");
        host = Restarted(host);
        Assert.Equal("active", host.Show("luckySpinPopup"));
        Assert.Equal("2\n5\nK", host.Show("SpinWheel.spinLabels[6]"));
        // Seed 3 lands on slot 6 at 120°. Across the two presses the test expects a single payout
        // of 25000, added to both gamescore (1000 → 26000) and FBIscore, using one half spin (2 →
        // 1).
        UnityEngine.Random.InitState(3);
        host.Press("SpinWheel.spinButton");
        host.Press("SpinWheel.spinButton");
        host.Wait(4);
        Assert.Equal("26000", Play.Pref("gamescore"));
        Assert.Equal("25000", Play.Pref("FBIscore"));
        Assert.Equal("you earned $ 25K", host.Show("SpinWheel.totalEarnedValue"));
        Assert.Equal(120f, host.Find("SpinWheel").transform.eulerAngles.z, 3);
        Assert.Equal("1", Play.Pref("halfspins"));
        Assert.Equal("inactive", host.Show("spinbonusBtnActDeAct.active"));
        host.Wait(1);
        Assert.Equal("active", host.Show("spinbonusBtnActDeAct.active"));
        // Closing uses a whole spin (2 → 1), and with one spin left the popup opens again.
        host.Press("spinObjectPopupClose");
        Assert.Equal("1", Play.Pref("totalspins"));
        Assert.Equal("active", host.Show("luckySpinPopup"));
    }

    [Fact]
    public void TopTierWheelPaysFullAmountsAndTerminatingDropsTheSpinsLeft()
    {
        Host host = Play.Fresh();
        // currentlevel26 unlocks the top-tier wheel, whose slot 5 pays a full 1B. Seed 6 lands
        // there within 8.8 s, giving 1000 + 1000000000; terminating drops totalspins to 0 and
        // closes the wheel.
        PlayerPrefs.SetInt("currentlevel26", 1);
        PlayerPrefs.SetInt("totalspins", 2);
        PlayerPrefs.SetString("gamescore", "1000");
        host.Press("ClaimRewardClick");
        Assert.Equal("1\nB", host.Show("SpinWheel.spinLabels[5]"));
        UnityEngine.Random.InitState(6);
        host.Press("SpinWheel.spinButton");
        host.Wait(8.8f);
        Assert.Equal("1000001000", Play.Pref("gamescore"));
        Assert.Equal("$ 1.00B", host.Show("gameScoreLabel"));
        Assert.Equal("inactive", host.Show("spinbonusBtnActDeAct.active"));
        host.Press("spinObjectTerminatePopupYesClose");
        Assert.Equal("0", Play.Pref("totalspins"));
        Assert.Equal("inactive", host.Show("luckySpinPopup"));
    }

    [Fact]
    public void MagicBallVideoGrantsTheOfferedBoost()
    {
        Host host = Play.Fresh();
        // Reset frees the session's AdMob rewarded video, so the magic ball can play it.
        Prime31.AdMob.Reset();
        PlayerPrefs.SetInt("magicautoclickonce", 3);
        PlayerPrefs.SetInt("magicautoclick", 3);
        PlayerPrefs.SetString("gamescore", "500");
        // A count of 3 offers doubling: 500 → 1000. With the ad buffer then at 1, the ball no
        // longer opens.
        host.Press("MagicBallClick");
        Assert.Equal("Double Your Balance by watching an ad", host.Show("magicballLabel"));
        host.Press("magicBallVideoClick");
        Assert.Equal("1000", Play.Pref("gamescore"));
        Assert.Equal("active", host.Show("watchAdpopupdoubleBalance"));
        Assert.Equal("1", Play.Pref("magicballshowadbuffer"));
        host.Press("MagicBallClick");
        Assert.Equal("inactive", host.Show("MagicBallPopUp"));
    }

    [Fact]
    public void TenthMagicBallVideoPaysFortyPercentAndStartsTheLongCooldown()
    {
        Host host = Play.Fresh();
        Prime31.AdMob.Reset();
        // A count of 9 makes the next video the tenth, paying 40% of 1000, that is 400. Closing
        // the offer first doesn't stop the video button from paying, and once the long cooldown
        // starts a second press pays nothing.
        PlayerPrefs.SetInt("magicautoclickonce", 9);
        PlayerPrefs.SetInt("magicautoclick", 9);
        PlayerPrefs.SetString("gamescore", "1000");
        host.Press("MagicBallClick");
        host.Press("MagicBallVideoClose");
        Assert.Equal("inactive", host.Show("MagicBallPopUp"));
        host.Press("magicBallVideoClick");
        Assert.Equal("1400", Play.Pref("gamescore"));
        Assert.Equal("you earned $ 400", host.Show("watchAdpopupLabel"));
        Assert.Equal("1", Play.Pref("magicballshow"));
        Assert.Equal("0", Play.Pref("magicautoclickonce"));
        host.Press("magicBallVideoClick");
        Assert.Equal("1400", Play.Pref("gamescore"));
    }

    [Fact]
    public void LifetimeAutoclickerClicksOnAfterASixtySecondAutoclickerEnds()
    {
        Host host = WithLifetimeAutoclicker();
        Assert.True(Clicking(host));
        // A 60 s autoclicker runs on top of the lifetime one. By 62 s it has ended and its label
        // is fading to alpha 0, and it is gone 3 s later; the lifetime clicker keeps clicking
        // until it is switched off.
        host.Press("autoclickerOkayClick");
        host.Wait(62);
        Assert.Equal("0", Play.Pref("autoclicker"));
        Assert.Equal(0f, host.Find("autoclickertime").GetComponent<TweenAlpha>().to);
        host.Wait(3);
        Assert.Equal("inactive", host.Show("autoclickertime"));
        Assert.Equal(0f, host.Find("autoclickertime").GetComponent<UIWidget>().alpha);
        Assert.True(Clicking(host));
        host.Press("autoClickerOnClick");
        Assert.False(Clicking(host));
        Assert.Equal("active", host.Show("autoClickLifeOff"));
    }

    [Fact]
    public void LifetimeAutoclickerClicksOnAfterAThirtySecondAutoclickerEnds()
    {
        Host host = WithLifetimeAutoclicker();
        // The 30 s autoclicker has ended by 32 s, and the lifetime one keeps clicking.
        host.Press("autoclickerOkayAutoClick");
        host.Wait(32);
        Assert.Equal("0", Play.Pref("autoclickerauto"));
        Assert.True(Clicking(host));
    }

    [Fact]
    public void SwitchingTheLifetimeAutoclickerOffLeavesARunningSixtySecondOneClicking()
    {
        Host host = WithLifetimeAutoclicker();
        // Switched off 5 s in, the lifetime clicker leaves the 60 s one clicking through 55–56 s;
        // by 62 s both have stopped.
        host.Press("autoclickerOkayClick");
        host.Wait(5);
        host.Press("autoClickerOnClick");
        host.Wait(50);
        Assert.True(Clicking(host));
        host.Wait(6);
        Assert.Equal("0", Play.Pref("autoclicker"));
        Assert.False(Clicking(host));
    }

    [Fact]
    public void SecondTimedAutoclickerWaitsForTheFirstToEnd()
    {
        Host host = Play.Fresh();
        // The 30 s run waits its turn: at 62 s the 60 s one is done and autoclickerauto is still
        // 1, and by 93 s its own 30 s are over.
        host.Press("autoclickerOkayClick");
        host.Press("autoclickerOkayAutoClick");
        host.Wait(62);
        Assert.Equal("0", Play.Pref("autoclicker"));
        Assert.Equal("1", Play.Pref("autoclickerauto"));
        host.Wait(31);
        Assert.Equal("0", Play.Pref("autoclickerauto"));
    }

    [Fact]
    public void TenSecondBoostDoublesTatalreputAndPaysTwiceItEveryTenthOfASecond()
    {
        Host host = Play.Fresh();
        // The boost doubles tatalreput from 5 to 10 and pays twice that, 20, every 0.1 s; 10 s of
        // this would be 2000, and the range allows for frame timing. It adds nothing to FBIscore
        // and restores 5 at the end.
        PlayerPrefs.SetString("tatalreput", "5");
        host.Press("autoclickerthreeOkayClick");
        Assert.Equal("10", Play.Pref("tatalreput"));
        host.Wait(12);
        Assert.Equal("5", Play.Pref("tatalreput"));
        Assert.Equal(0, (Score() - 15000) % 20);
        Assert.InRange((int)(Score() - 15000), 1900, 2100);
        Assert.Equal("0", Play.Pref("FBIscore"));
    }

    [Fact]
    public void EditModeMovesAPropAndOkaySavesItsPlaceAndLayer()
    {
        Host host = Play.Fresh();
        // Level 3 with prop 17 unlocked, restarted with no spins so the wheel closes, and the
        // pigeon arrives within 27 s.
        PlayerPrefs.SetInt("gamelevel", 3);
        PlayerPrefs.SetInt("currentlevel17", 1);
        host = Restarted(host);
        PlayerPrefs.SetInt("totalspins", 0);
        host.Press("luckySpinPopupCloseClick");
        host.Wait(27);
        Assert.Equal("active", host.Show("pegionObject"));
        host.Press("EditClick");
        Assert.Equal("active", host.Show("ExitLayout"));
        // Prop 17 is on layer 2 and prop 3 on layer 3; LayerUp takes prop 3 to layer 4.
        host.Tap("movable17");
        Assert.Equal("Layer : 2", host.Show("editMenuLayerLabel"));
        host.Press("EditMenuCloseClick");
        host.Tap("movable3");
        Assert.Equal("Layer : 3", host.Show("editMenuLayerLabel"));
        host.Press("EditMenuLayerUpClick");
        host.Press("EditMenuMoveClick");
        // A press on the pigeon still flying by does not drag it along as if it were the prop.
        host.Drag("pegionObject", 100f, 50f);
        Assert.True(host.Find("pegionObject").transform.position.x < 0f);
        // Dropping prop 3 at the origin and confirming saves X 0, Y 0 and layer 4 and sets the
        // widget depth to 4; a second Done leaves edit mode for the main menu.
        host.Drag("movable3", 0f, 0f);
        host.Press("DoneEditClick");
        Assert.Equal("active", host.Show("doneEditPopup"));
        host.Press("EditMenuOkayClick");
        Assert.Equal("0", Play.Pref("movableX3"));
        Assert.Equal("0", Play.Pref("movableY3"));
        Assert.Equal("4", Play.Pref("movableLY3"));
        Assert.Equal(4, host.Find("movable3").GetComponent<UIWidget>().depth);
        host.Press("DoneEditClick");
        Assert.Equal("inactive", host.Show("ExitLayout"));
        Assert.Equal("active", host.Show("mainMenu"));
    }

    [Fact]
    public void PropsAboveTheLevelStayHiddenAndCanNotBePicked()
    {
        Host host = Play.Fresh();
        // Props appear only up to the unlocked level: movable3 shows with claimed label 2, whose
        // index is one below the prop's, while movable4 and movable30 stay hidden and movable4
        // can't be picked.
        PlayerPrefs.SetInt("gamelevel", 3);
        PlayerPrefs.SetInt("currentlevel3", 1);
        host = Restarted(host);
        Assert.True(host.Find("movable3").activeSelf && host.Find("customizePropsClaimedLabel[2]").activeSelf);
        Assert.False(host.Find("movable4").activeSelf || host.Find("customizePropsClaimedLabel[3]").activeSelf);
        Assert.False(host.Find("movable30").activeSelf || host.Find("customizePropsClaimedLabel[29]").activeSelf);
        host.Press("EditClick");
        host.Tap("movable4");
        Assert.Equal("inactive", host.Show("EditMenu"));
    }

    [Fact]
    public void EditModeRefusesLowLevelsTopLayerAndDropsOutsideTheEarth()
    {
        Host host = Play.Fresh();
        // Below level 3, edit mode shows earthEditPopup instead of the layout.
        host.Press("tutorialCloseClick");
        host.Press("EditClick");
        Assert.Equal("active", host.Show("earthEditPopup"));
        Assert.Equal("inactive", host.Show("ExitLayout"));
        PlayerPrefs.SetInt("gamelevel", 3);
        PlayerPrefs.SetInt("currentlevel3", 1);
        // Layer 16 is the top, so LayerUp shows editLayerPopUp and keeps 16. A drag to 400, 112,
        // off the earth, leaves the prop at x -130, saves that, and closes the menu.
        PlayerPrefs.SetInt("movableLY3", 16);
        host = Restarted(host);
        host.Press("EditClick");
        host.Tap("movable3");
        host.Press("EditMenuLayerUpClick");
        Assert.Equal("active", host.Show("editLayerPopUp"));
        Assert.Equal("Layer : 16", host.Show("editMenuLayerLabel"));
        host.Press("EditMenuMoveClick");
        host.Drag("movable3", 400f, 112f);
        Assert.Equal(-130f, host.Find("movable3").transform.localPosition.x);
        Assert.Equal("-130", Play.Pref("movableX3"));
        Assert.Equal("inactive", host.Show("EditMenu"));
    }

    [Fact]
    public void CustomizeVideoUnlocksTheNextPropAndClosingItAppliesItsBonus()
    {
        Host host = Play.Fresh();
        Prime31.AdMob.Reset();
        // The video unlocks button 0 and prop 2. Closing the popup applies its bonus, a spin that
        // opens the wheel, and the customize button then opens nothing.
        host.Press("tutorialCloseClick");
        host.Press("CustomizeClick");
        Assert.Equal("active", host.Show("customization"));
        host.Press("CustomizeVideoClick");
        Assert.Equal("1", Play.Pref("tempCustBtn0"));
        Assert.Equal("1", Play.Pref("currentlevel2"));
        Assert.Equal("active", host.Show("movable2"));
        Assert.Equal("active", host.Show("customizePopup"));
        host.Press("customizePopupClose");
        Assert.Equal("inactive", host.Show("customization"));
        Assert.Equal("1", Play.Pref("totalspins"));
        Assert.Equal("active", host.Show("luckySpinPopup"));
        host.Press("CustomizeClick");
        Assert.Equal("inactive", host.Show("customization"));
    }

    [Fact]
    public void ClaimGiftOpensCustomizationAndASkippedCustomizeVideoUnlocksNothing()
    {
        Host host = Play.Fresh();
        Prime31.AdMob.Reset();
        host.Press("tutorialCloseClick");
        PlayerPrefs.SetString("levelindicate", "6000");
        host.Wait(7);
        Assert.Equal("active", host.Show("ClaimGift"));
        host.Press("ClaimRewardClick");
        Assert.Equal("inactive", host.Show("ClaimGift"));
        Assert.Equal("active", host.Show("customization"));
        Assert.Equal("1", Play.Pref("tempCustBtn0"));
        // A skipped Unity Ads result unlocks no further button and opens no popup.
        Advertisement.nextResult = ShowResult.Skipped;
        host.Press("CustomizeVideoClick");
        Assert.Equal("0", Play.Pref("tempCustBtn1"));
        Assert.Equal("inactive", host.Show("customizePopup"));
        host.Press("CustomizeClose");
        Assert.Equal("inactive", host.Show("customization"));
    }

    [Fact]
    public void LeaderboardRanksThePlayerAmongTheRivalsAndCentresOnTheRow()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        PlayerPrefs.SetString("gamescore", "1000000");
        host.Press("RankingClick");
        host.Press("leaderboardTabClick");
        // A score of 1000000 ranks 58th. Rows sit 140 apart, y = -140 × (rank − 1), so rank 58 is
        // at -7980; the player's row is index 60, and the rival it passed moves to row 57 as # 59.
        Assert.Equal("1.00M", host.Show("leaderBoardPlayerScore"));
        Assert.Equal("# 58", host.Show("leaderBoardRankLabels[60]"));
        Assert.Equal(-7980f, host.Find("LeaderBoardObjects[60]").transform.localPosition.y);
        Assert.Equal("# 59", host.Show("leaderBoardRankLabels[57]"));
        // Centring is off a second after the leaderboard opens and back on once the panel closes.
        UICenterOnChild centre = host.Find("LeaderBoardObjects[60]").GetComponent<UICenterOnChild>();
        host.Wait(1);
        Assert.False(centre.enabled);
        host.Press("StoreClose");
        Assert.True(centre.enabled);
    }

    [Fact]
    public void LeaderboardBandsCountTheirThresholdAndPutTheLowestLast()
    {
        Host host = Play.Fresh();
        foreach ((string score, string rank, float y) in new[] { ("250000", "# 60", -8260f), ("249999", "# 61", -8400f), ("820100000000000000000000000000000000000000000000", "# 1", 0f) })
        {
            PlayerPrefs.SetString("gamescore", score);
            host.Press("leaderboardTabClick");
            Assert.Equal(rank, host.Show("leaderBoardRankLabels[60]"));
            Assert.Equal(y, host.Find("LeaderBoardObjects[60]").transform.localPosition.y);
        }
        Assert.Equal("# 2", host.Show("leaderBoardRankLabels[0]"));
    }

    [Fact]
    public void PigeonFliesInAfterTwentyFiveSecondsAndATapPaysAShareOfGamescore()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetString("gamescore", "1000000");
        // At 25 s the pigeon is not out yet, and by 26.5 s it is. Seed 1 pays 2.5%, 25000 of
        // 1000000, kept in birdbonus; the white pigeon shows for 2 s, and birdArrival is on again.
        host.Wait(25);
        Assert.Equal("inactive", host.Show("pegionObject"));
        host.Wait(1.5f);
        Assert.Equal("active", host.Show("pegionObject"));
        UnityEngine.Random.InitState(1);
        host.Press("birdButtonClick");
        Assert.Equal("1025000", Play.Pref("gamescore"));
        Assert.Equal("25000", Play.Pref("birdbonus"));
        Assert.Equal("active", host.Show("pegionWhite"));
        host.Wait(2);
        Assert.Equal("inactive", host.Show("pegionWhite"));
        Assert.True(host.Find("pegionObject").GetComponent<birdArrival>().enabled);
    }

    [Fact]
    public void PigeonWaitsWhileAPanelIsOpenAndAnOddRollPaysFivePercent()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        // While the ranking panel is open for 30 s the pigeon stays away; seed 3 gives an odd roll
        // that pays 5%, or 50000.
        host.Press("RankingClick");
        host.Wait(30);
        Assert.Equal("inactive", host.Show("pegionObject"));
        PlayerPrefs.SetString("gamescore", "1000000");
        UnityEngine.Random.InitState(3);
        host.Press("birdButtonClick");
        Assert.Equal("1050000", Play.Pref("gamescore"));
    }
}
