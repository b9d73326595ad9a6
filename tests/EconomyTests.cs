/*
 * Checks the money rules of the clicker: taps, per-second income, level rewards, reputation,
 * territory and grow-room purchases, the farm cap, perks and prestige. Each test seeds
 * PlayerPrefs, acts through Host and compares prefs and labels. Money is kept as decimal strings,
 * so expected values are written out in full, and a fresh game's 15000 is the base most sums start
 * from.
 */
using UnityEngine;
using Xunit;

public class EconomyTests
{
    /// <summary>
    /// Fresh game with the tutorial closed, because taps made while the tutorial is open pay
    /// nothing.
    /// </summary>
    static Host Started()
    {
        Host host = Play.Fresh();
        host.Press("tutorialCloseClick");
        return host;
    }

    [Fact]
    public void TapPaysTatalreputAndTimerFunPaysTerritoryIncomeWithItsBonus()
    {
        Host host = Started();
        PlayerPrefs.SetString("tatalreput", "1000");
        PlayerPrefs.SetInt("tutorialHand", 1); // no tutorial step opens over the later taps
        // A tap pays tatalreput: 15000 + 1000 = 16000.
        host.Tap("WeedPacket");
        Assert.Equal("16000", Play.Pref("gamescore"));
        // Bar 0 at 2 turns on its 10% bonus, so the tap pays 1000 + 100 = 1100, reaching 17100;
        // with the bar back at 0 the tap pays the plain 1000.
        PlayerPrefs.SetInt("bongBarValue0", 2);
        PlayerPrefs.SetInt("bongPercentageValue0", 10);
        host.Tap("WeedPacket");
        Assert.Equal("17100", Play.Pref("gamescore"));
        PlayerPrefs.SetInt("bongBarValue0", 0);
        host.Tap("WeedPacket");
        Assert.Equal("18100", Play.Pref("gamescore"));
        // One second of territory income, 100 plus bonus 3's 10%, adds 110: 18100 + 110 = 18210.
        PlayerPrefs.SetString("territorytotal", "100");
        PlayerPrefs.SetInt("bongPercentageValue3", 10);
        host.Wait(1);
        Assert.Equal("18210", Play.Pref("gamescore"));
        Assert.Equal("$ 18,210", host.Show("gameScoreLabel"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void TapWithAPanelOrTutorialOpenPaysNothing()
    {
        Host host = Play.Fresh();
        // Taps made under the tutorial, the territory panel and the prestige panel each leave the
        // fresh 15000 untouched.
        host.Tap("WeedPacket");
        host.Press("tutorialCloseClick");
        host.Press("TeritoryClick");
        host.Tap("WeedPacket");
        host.Press("TeritoryClose");
        host.Press("PersitageClick");
        host.Tap("WeedPacket");
        Assert.Equal("15000", Play.Pref("gamescore"));
    }

    [Fact]
    public void LevelUpOpensTheRewardScreenAndClaimingUnlocksItsCustomization()
    {
        Host host = Started();
        // levelindicate 6000 reaches level 2 within 7 s of frames, which opens ClaimGift; claiming
        // it unlocks the first customization button.
        PlayerPrefs.SetString("levelindicate", "6000");
        host.Wait(7);
        Assert.Equal("2", host.Show("gameLevelLabel"));
        Assert.Equal("active", host.Show("ClaimGift"));
        Assert.Equal("active", host.Show("claimGiftsProps[1]"));
        host.Press("ClaimRewardClick");
        Assert.Equal("inactive", host.Show("ClaimGift"));
        Assert.Equal("active", host.Show("customization"));
        Assert.Equal("1", Play.Pref("tempCustBtn0"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void PusherBuysThreeLevelsAtPriceTwoAndFiveTimesAndUnlocksBagman()
    {
        Host host = Started();
        // Bagman and Pusher are pressed while still locked, since reputationlock8 is unset; the
        // score must stay whole and the store must stay closed.
        PlayerPrefs.SetString("gamescore", "1000000000000000");
        host.Press("BagmanClick");
        host.Press("PusherClick");
        Assert.Equal("1000000000000000", Play.Pref("gamescore"));
        Assert.Equal("inactive", host.Show("storePopUp"));

        PlayerPrefs.SetInt("reputationlock8", 1);
        host.Press("PusherClick");
        // The first level costs 1000000000000000 − 991360000000000 = 8640000000000 and gives 100M
        // per click. The next price is twice that, 17280000000000, and the one after is five times
        // it, 43200000000000.
        Assert.Equal("991360000000000", Play.Pref("gamescore"));
        Assert.Equal("100000000", Play.Pref("tatalreput"));
        Assert.Equal("17280000000000", Play.Pref("reputationPrice8"));
        Assert.Equal("200M\n /click", host.Show("reputationBenifit[8]"));
        host.Press("PusherClick");
        Assert.Equal("43200000000000", Play.Pref("reputationPrice8"));
        host.Press("PusherClick");
        // Three levels raise tatalreput to 500M (100M + 200M + 200M); the row then shows "-" and
        // Completed, and row 9 unlocks.
        Assert.Equal("500000000", Play.Pref("tatalreput"));
        Assert.Equal("-", host.Show("reputationPrice[8]"));
        Assert.Equal("Completed", host.Show("reputationBenifit[8]"));
        Assert.Equal("1B\n /click", host.Show("reputationBenifit[9]"));
        Assert.Equal("inactive", host.Show("reputationLock[9]"));
        Assert.Equal("active", host.Show("reputationTransperntBox[9]"));

        // A fourth press buys nothing, so the level count stays 3.
        host.Press("PusherClick");
        Assert.Equal("3", Play.Pref("PusherClick"));
        // Bagman, now open, brings tatalreput to 1000000000, labelled "$ 1.00B".
        host.Press("BagmanClick");
        Assert.Equal("1000000000", Play.Pref("tatalreput"));
        Assert.Equal("$ 1.00B", host.Show("terrotoryLabel"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void ThrusterLevelOneShowsTwoHundredK()
    {
        Host host = Started();
        // The first Thruster level shows its benefit of 200000 as "200K".
        PlayerPrefs.SetString("gamescore", "2000000000");
        PlayerPrefs.SetInt("reputationlock5", 1);
        host.Press("ThrusterClick");
        Assert.Equal("200K\n /click", host.Show("reputationBenifit[5]"));
    }

    [Fact]
    public void TooLittleMoneyOpensTheStoreAndBuysNothing()
    {
        Host host = Started();
        // The first Student level costs 400 (500 → 100) and doubles the price to 800; the second
        // press can't pay, so it opens the store and leaves the level at 1.
        PlayerPrefs.SetString("gamescore", "500");
        host.Press("StudentClick");
        host.Press("StudentClick");
        Assert.Equal("100", Play.Pref("gamescore"));
        Assert.Equal("800", Play.Pref("reputationPrice0"));
        Assert.Equal("active", host.Show("storePopUp"));
        Assert.Equal("1", Play.Pref("StudentClick"));
    }

    [Fact]
    public void TerritoryAddsItsOldBenefitToIncomeAndDoublesItsPrice()
    {
        Host host = Started();
        // Two levels cost 80 and then 160, so 15000 − 240 = 14760, and the price is left at 320;
        // territorytotal reaches 3 per second.
        host.Press("MoscowRussiaClick");
        host.Press("MoscowRussiaClick");
        Assert.Equal("14760", Play.Pref("gamescore"));
        Assert.Equal("2", Play.Pref("territoriesLevel0"));
        Assert.Equal("3", Play.Pref("territorytotal"));
        Assert.Equal("320", Play.Pref("territoriesPrice0"));
        Assert.Equal("$ 3 / Sec", host.Show("territoryLabel"));
    }

    [Fact]
    public void GrowRoomRaisesFarmHoursAndDoublesItsPrice()
    {
        Host host = Started();
        // The first grow room costs 400 (15000 → 14600), doubles its price to 800 and brings farm
        // hours to 660.
        host.Press("CarTrunkBlueberryHazeClick");
        Assert.Equal("14600", Play.Pref("gamescore"));
        Assert.Equal("660", Play.Pref("totalhrs"));
        Assert.Equal("800", Play.Pref("operationsBenifit0"));
        Assert.Equal("800", host.Show("OperationsPrice[0]"));
        Assert.Equal("$ 660/Hr", host.Show("farmTotalHours"));

        PlayerPrefs.SetString("gamescore", "1000000000000");
        // The first press adds 60000000000 to totalhrs; the second adds the 80000000000 benefit
        // the first press left, so 60000000660 + 80000000000 = 140000000660.
        host.Press("CottageStrawberryCoughClick");
        Assert.Equal("80000000000", Play.Pref("operationsBenifit12"));
        Assert.Equal("60000000660", Play.Pref("totalhrs"));
        host.Press("CottageStrawberryCoughClick");
        Assert.Equal("100000000000", Play.Pref("operationsBenifit12"));
        Assert.Equal("140000000660", Play.Pref("totalhrs"));
    }

    [Fact]
    public void FarmShowsCapsAndCollectsTheEarnedValue()
    {
        Host host = Started();
        // An earned 80 is shown against the cap of 100; increaseFarm swaps the farm panel for
        // Operations.
        PlayerPrefs.SetString("earnedvalue", "80");
        host.Press("FarmClick");
        Assert.Equal("$ 80 / 100", host.Show("farmTotalCapacity"));
        host.Press("increaseFarmClick");
        Assert.Equal("inactive", host.Show("farm"));
        Assert.Equal("active", host.Show("Operations"));
        host.Press("OperationsClose");

        // A value of 150, over the cap, is cut to 100 when the farm opens, and collecting pays
        // that 100: 15000 + 100 = 15100.
        PlayerPrefs.SetString("earnedvalue", "150");
        host.Press("FarmClick");
        Assert.Equal("100", Play.Pref("earnedvalue"));
        host.Press("collectFarmClick");
        Assert.Equal("15100", Play.Pref("gamescore"));
        Assert.Equal("0", Play.Pref("earnedvalue"));
        Assert.Equal("inactive", host.Show("farm"));
    }

    [Fact]
    public void PerkFiveLowersUnfinishedReputationPricesByItsPercent()
    {
        Host host = Started();
        // Student's first level leaves its price at 800. Perk five costs 5 bongs (12 → 7) and
        // takes 5% off, so 800 becomes 760 and 5966 is shown cut to "5.96K". A "-" price, which
        // marks a completed row, is left as it is.
        host.Press("StudentClick");
        PlayerPrefs.SetString("reputationPrice27", "-");
        PlayerPrefs.SetInt("totalbongs", 12);
        host.Press("PersitageClick");
        host.Press("PowerOfBosssGirl");
        host.Press("BongMenuYesClick");
        Assert.Equal("7", Play.Pref("totalbongs"));
        Assert.Equal("760", Play.Pref("reputationPrice0"));
        Assert.Equal("5966", Play.Pref("reputationPrice1"));
        Assert.Equal("5.96K", host.Show("reputationPrice[1]"));
        Assert.Equal("-", Play.Pref("reputationPrice27"));

        // The perk is already bought, so pressing it again opens no confirm popup.
        host.Press("PowerOfBosssGirl");
        Assert.Equal("inactive", host.Show("bongmenupopup"));
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void FreePrestigeResetsPaysTheTierAndMovesToTheNextTier()
    {
        Host host = Started();
        // A score of 2000000000000 opens prestige tier 34; bonus 5 is seeded at 10% so that the
        // price cut after the reset can be checked.
        PlayerPrefs.SetString("gamescore", "2000000000000");
        PlayerPrefs.SetInt("bongPercentageValue5", 10);
        host.Press("promtAtBongPopup");
        Assert.Equal("active", host.Show("restartGameActive[34]"));
        string reward = Play.Pref("finalprestigebongvalue9");

        // CheatDeathClick leaves totalbongs at 0, so the 10 counted after the restart are the
        // tier's own payment.
        host.Press("CheatDeathClick");
        Assert.Equal("0", Play.Pref("totalbongs"));

        // Spins, hours and all 29 customization buttons are seeded so that the reset can be seen
        // clearing them.
        PlayerPrefs.SetInt("totalspins", 1);
        PlayerPrefs.SetInt("halfspins", 3);
        PlayerPrefs.SetInt("operationperhourvalue", 25);
        for (int i = 0; i < 29; i++) PlayerPrefs.SetInt("tempCustBtn" + i, 1);
        host.Press("restart35Click");
        Assert.Equal("0", Play.Pref("halfspins"));
        Assert.Equal("0", Play.Pref("operationperhourvalue"));
        Assert.Equal("0", Play.Pref("tempCustBtn28"));
        Assert.Equal("1", Play.Pref("restart35Click"));
        // The reset pays 10 bongs, moves to prestige level 2 and sets the score to the tier reward
        // read earlier. It also prices Student at 400 less bonus 5's 10%, which is 360.
        Assert.Equal("10", Play.Pref("totalbongs"));
        Assert.Equal("2", Play.Pref("prestigelevel"));
        Assert.Equal(reward, Play.Pref("gamescore"));
        Assert.Equal("10", host.Show("BongsEarnedLabel"));
        Assert.Equal("active", host.Show("resetgamepopUp"));
        Assert.Equal("inactive", host.Show("presstigePopUP"));
        Assert.Equal("360", Play.Pref("reputationPrice0"));

        host.Press("resetgamepopUpClose");
        // The next tier offers 15 bongs but shows its inactive marker; levelindicate 2293760000
        // then gives level 8 within 7 s.
        host.Press("promtAtBongPopup");
        Assert.Equal("15", host.Show("bongsYouget"));
        Assert.Equal("active", host.Show("restartGameDactive"));
        PlayerPrefs.SetString("levelindicate", "2293760000");
        host.Wait(7);
        Assert.Equal("8", host.Show("gameLevelLabel"));
        Assert.Equal("active", host.Show("ClaimGift"));
        Assert.Empty(Engine.Exceptions);
    }
}
