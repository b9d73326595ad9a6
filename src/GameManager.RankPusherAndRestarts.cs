/*
 * Prices and buys reputation ranks and pays the free prestige restarts, keeping every value in
 * PlayerPrefs. Cash lives in "gamescore" and prices are decimal strings parsed to BigInteger. The
 * perk rebuild and rank 8's purchases step a price by the same factors: x2 after one bought level,
 * then x2.5. A rank's price becomes "-" when its last level is bought, and the rebuild then leaves
 * that rank alone. Rank 8's stage is the "PusherClick" counter, which goes from 0 to 3 and
 * advances by one on each successful purchase.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Perk 5 ("- %", bongPercentageValue5) for the reputation ranks, as perks 4 and 6 are for
    /// territories and operations: every rank not yet completed gets its price rebuilt from the
    /// seed price less the percentage, then stepped up as its bought levels did (x2, then x2.5).
    /// Run after perk 5 is bought and by resetGame.
    /// </summary>
    void reputationPlayerperfs()
    {
        // Seed prices of ranks 0 to 28 by index, kept as decimal strings because most exceed long.
        // The loop reads all 29 of them.
        string[] reputationPriceBong = { "400", "6280", "136000", "2720000", "54400000", "1080000000", "21600000000",
            "432000000000", "8640000000000", "172800000000000", "3450000000000000", "69000000000000000",
            "1380000000000000000", "27600000000000000000", "552000000000000000000", "11000000000000000000000",
            "220000000000000000000000", "4400000000000000000000000", "88000000000000000000000000",
            "1760000000000000000000000000", "35200000000000000000000000000", "704000000000000000000000000000",
            "36000000000000000000000000000000", "40000000000000000000000000000000", "80000000000000000000000000000000",
            "120000000000000000000000000000000", "160000000000000000000000000000000", "900000000000000000000000000000000",
            "18000000000000000000000000000000000" };
        for (int i = 0; i < 29; i++)
        {
            // A completed rank keeps its "-".
            if (PlayerPrefs.GetString("reputationPrice" + i) == "-")
            {
                continue;
            }
            // The discount rounds down to whole units. Seed 6280 with perk value 7 gives 43960 /
            // 100 = 439, so the price becomes 5841. A perk value of 0 leaves the seed unchanged.
            BigInteger h1 = BigInteger.Multiply(BigInteger.Parse(reputationPriceBong[i]), PlayerPrefs.GetInt("bongPercentageValue5"));
            BigInteger valueToSet = BigInteger.Parse(reputationPriceBong[i]) - BigInteger.Divide(h1, 100);
            // Levels bought so far: StudentClick starts at level 1, every other rank at 0.
            int bought = int.Parse(PlayerPrefs.GetString("reputationLevel" + i)) - (i == 0 ? 1 : 0);
            // Example with no discount: rank 3 at level "2" has bought 2, so 2720000 becomes
            // 5440000 and then 13600000. More bought levels add no further step.
            if (bought >= 1)
            {
                valueToSet = valueToSet * 2;
            }
            if (bought >= 2)
            {
                // x2.5 in integers, so a half is dropped: 5441 gives 136025 / 10 = 13602.
                valueToSet = BigInteger.Divide(BigInteger.Multiply(valueToSet, 25), 10);
            }
            PlayerPrefs.SetString("reputationPrice" + i, valueToSet.ToString());
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
        }
    }

    /// <summary>
    /// Buys the next reputation level of rank 8, like CandymanClick and BagmanClick: 100M, 200M
    /// and 500M per click, and the last level unlocks rank 9 (BagmanClick).
    /// </summary>
    public void PusherClick()
    {
        // Until reputationlock8 is 1, a click does nothing, not even the store popup. The last
        // stage below sets reputationlock9 in the same way for the next rank.
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            // The counter picks the stage. Once it reaches 3 no branch matches, and the click does
            // nothing.
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // Cash and price are compared as BigInteger. The price is parsed only in these
                // stages, and the "-" written by the last stage arrives once the counter has moved
                // past all of them.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is written as a literal, not incremented, so the counter decides
                    // which stage runs, not this string.
                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The flag limits this analytics event to one send while the flag stays
                    // stored.
                    if (PlayerPrefs.GetInt("R9.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_1");
                        PlayerPrefs.SetInt("R9.earth.lvl_1", 1);
                    }

                    // The next price is doubled, the factor reputationPlayerperfs applies for one
                    // bought level. For example, 8640000000000 becomes 17280000000000.
                    BigInteger result = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
                    PlayerPrefs.SetString("reputationPrice8", result + string.Empty);
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The benefit text names the next level's payout (200M), while tatalreput
                    // below holds the level just bought (100M).
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    reputationBenifitText(8);
                    // Only rank 8's highlight box stays on. After the last level, the box moves to
                    // rank 9.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "100000000");
                    PlayerPrefs.SetInt("PusherClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // With too little cash, nothing changes and the store popup opens.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
               System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    if (PlayerPrefs.GetInt("R9.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_2");
                        PlayerPrefs.SetInt("R9.earth.lvl_2", 1);
                    }

                    // x2.5 in integers, matching the rebuild's second step: 17280000000000 becomes
                    // 43200000000000.
                    BigInteger result = BigInteger.Divide(BigInteger.Multiply(System.Numerics.BigInteger.Parse(
                         PlayerPrefs.GetString("reputationPrice8")), 25), 10);
                    PlayerPrefs.SetString("reputationPrice8", result + string.Empty);
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    reputationBenifitText(8);
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000");
                    PlayerPrefs.SetInt("PusherClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
               System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    if (PlayerPrefs.GetInt("R9.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_3");
                        PlayerPrefs.SetInt("R9.earth.lvl_3", 1);
                    }
                    // "-" marks the rank as completed. reputationPlayerperfs skips it, and no
                    // stage here parses it again.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    reputationBenifitText(8);
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);

                    PlayerPrefs.SetInt("PusherClick", 3);
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    commonlabelterrotriesvalues();
                    // Rank 9 starts at level 0, matching the rebuild's rule that only rank 0
                    // starts at 1.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // Parsing and storing again keeps the value of rank 9's price but rewrites its
                    // string in BigInteger's form, with leading zeros dropped. A value that is not
                    // a number throws here.
                    BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", result + string.Empty);
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    reputationBenifitText(9);
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }

        }
    }

    /// <summary>
    /// Shows rank i's stored benefit as ReputationClick does: "Completed", or the benefit with perk
    /// bar 0's bonus (5 % a step up to 20 %) and "/click".
    /// </summary>
    void reputationBenifitText(int i)
    {
        // This uses Contains rather than equality, so any benefit string holding "Completed" shows
        // just that word.
        if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
        {
            reputationBenifit[i].text = "Completed";
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") >= 1 && PlayerPrefs.GetInt("bongBarValue0") <= 4)
        {
            reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " % \n /click";
        }
        else
        {
            reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + "\n /click";
        }
    }

    /// <summary>
    /// The free prestige: the restart button promtAtBongPopup shows for a reached tier
    /// (restartGameActive[N - 1]) runs restartNClick. Like CheatDeathClick's branch for that tier
    /// it marks the tier done and pays its bongs and coins, but it starts the round again through
    /// resetGame, whose popup shows what was earned; the coins are paid after the reset.
    /// </summary>
    public void restart1Click() { restartTier(1, 60, 35); }
    /// <summary>
    /// Each wrapper passes the tier, the bongs it pays and the finalprestigebongvalue slot its
    /// coins come from. For example, tier 35 pays 10 bongs from slot 9.
    /// </summary>
    public void restart2Click() { restartTier(2, 50, 30); }
    public void restart5Click() { restartTier(5, 20, 15); }
    public void restart11Click() { restartTier(11, 30, 21); }
    public void restart17Click() { restartTier(17, 45, 27); }
    public void restart20Click() { restartTier(20, 15, 12); }
    public void restart23Click() { restartTier(23, 55, 33); }
    public void restart26Click() { restartTier(26, 25, 18); }
    public void restart32Click() { restartTier(32, 40, 24); }
    public void restart35Click() { restartTier(35, 10, 9); }

    void restartTier(int restart, int bongs, int slot)
    {
        // Marks the tier's restart as used under its own key, such as "restart5Click" for tier 5.
        PlayerPrefs.SetInt("restart" + restart + "Click", 1);
        // Bongs are an int added to the running total, while the coins go into cash.
        PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + bongs);
        BongsEarnedLabel.text = bongs.ToString();
        // Reads the same slot key as the payment after the reset.
        BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + slot));
        resetGame();
        // The coins are added to the cash that resetGame leaves. For example, a slot value of
        // "5000" and cash of "100" give "5100".
        bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue" + slot)) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", bongtempmynumber5 + "");
        // Same formatter choice as the purchases: up to 6 digits uses CalculationBelow.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
    }
}
