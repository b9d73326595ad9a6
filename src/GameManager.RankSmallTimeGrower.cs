/*
 * Buys reputation slot 14 in three paid tiers, keeping all of its state in PlayerPrefs so progress
 * survives restarts. The stored int "SmallTimeGrowerClick" (0, 1 or 2) picks the tier a click
 * buys. Each tier checks the stored cash against the slot's price, deducts it, then rewrites the
 * slot's level, price and benefit keys and labels. It also sets the highlight box, stores a fixed
 * "tatalreput" value, advances the counter and calls the shared refresh methods. The third tier
 * marks slot 14 "Completed" and unlocks and initialises slot 15; when cash is short, only the
 * store popup opens.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Each click buys at most one tier. The branch is chosen by the counter read before any write,
    /// so one call never runs two tiers even though it raises the counter.
    /// </summary>
    public void SmallTimeGrowerClick()
    {
            // The whole method is gated on slot 14's lock flag being 1; with any other value the
            // click changes nothing.
            if (PlayerPrefs.GetInt("reputationlock"+14) == 1)
            {
                // Counter 0 means nothing bought yet, so this is tier 1. Once the counter is 3, no
                // branch matches and later clicks do nothing.
                if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
                {
                    // Cash and price are stored as decimal strings and compared as BigInteger, so
                    // values beyond the range of long still work. Equal amounts count as
                    // affordable: cash 1000 and price 1000 passes and leaves 0.
                    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14)))
                    {
                    commonCashMission();
                    // The shared field mynumber holds the new balance, which is written straight
                    // back as a string. The check above keeps it from going below zero.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        // The digit count of the stored balance picks the formatter. "999999" (6
                        // characters) goes through CalculationBelow, while "1000000" (7) goes
                        // through Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The level is kept as a string and copied to the slot's label from the
                        // stored value, so the label shows exactly what was saved.
                        PlayerPrefs.SetString("reputationLevel" + 14, "1");
                        reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel" + 14);
                       
                        // The per-level flag makes the analytics event fire once per saved
                        // profile. If the flag were skipped, every later purchase at this level
                        // would report the event again.
                        if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                        {
                            Analytics.CustomEvent("R15.earth.lvl_1");
                            PlayerPrefs.SetInt("R15.earth.lvl_1", 1);

                        }
                    // After tier 1 the price doubles, e.g. 1000 becomes 2000, and this is the
                    // amount tier 2 will charge.
                    System.Numerics.BigInteger b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14)) * 2;
                     PlayerPrefs.SetString("reputationPrice" + 14, b.ToString());
                        reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice" + 14));
                        // The benefit is stored as ready-made display text, not a number. The
                        // switch below only adds a suffix to it.
                        PlayerPrefs.SetString("reputationBenifit" + 14, "200T");
                        // The "completed57" guard makes this mission step run once. It sets the
                        // task flag on the first tier-1 purchase and never again.
                        if(PlayerPrefs.GetInt("completed57") == 0)
                        {
                            PlayerPrefs.SetInt("completedmission20task1", 1);
                            // The popup needs all of these: mission 20 not yet complete, missions
                            // 1 through 19 all complete, and the stored mission timer at zero or
                            // below. If any of them fails, the task flag is still saved.
                            if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = "Get a Local Politician\n Reputation";
                                // The popup is opened here and handed to the missionPopupClose
                                // coroutine with the value 3.
                                StartCoroutine(missionPopupClose(3));
                            }
                            PlayerPrefs.SetInt("completed57", 1);
                        }
                       
                        // "bongBarValue0" picks the percentage suffix: 4 gives 20 %, 3 gives 15 %,
                        // 2 gives 10 %, 1 gives 5 %, and any other value adds none. For example,
                        // benefit "200T" with bar value 3 shows "200T + 15 % \n /click".
                        switch (PlayerPrefs.GetInt("bongBarValue" + 0))
                        {
                            case 4:

                                // Each case first tests for "Completed" so a finished slot shows
                                // that word alone. In this tier the benefit was just set to
                                // "200T", so the else branch is the one taken.
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 20 % \n /click";
                                }
                                break;
                            case 3:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 15 % " + "\n /click";
                                }
                                    break;
                            case 2:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 10 % " + "\n /click";
                                }
                                break;
                            case 1:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 5 % " + "\n /click";
                                }
                                break;
                            default:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + "\n /click";
                                }
                                break;
                        }

                    // All 29 highlight boxes are hidden before one is shown, so exactly one stays
                    // visible. The array needs at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[14].gameObject.SetActive(true);
                        // "tatalreput" is overwritten with a fixed value for this tier rather than
                        // being added to.
                        PlayerPrefs.SetString("tatalreput", "100000000000000");
                        // The counter is raised only after every other write for this tier, so the
                        // next click goes to tier 2.
                        PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                    // Both shared refresh methods are called after all of this tier's prefs and
                    // labels have been written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                    else
                    {
                        // Not enough cash: nothing is deducted or saved, and only the store popup
                        // is shown.
                        storePopUp.SetActive(true);
                    }

                }
                else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
                {
                    // Tier 2 uses the same affordability check against the price set by tier 1.
                    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14)))
                    {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The level becomes "2", and the label is again read back from the stored
                        // value.
                        PlayerPrefs.SetString("reputationLevel" + 14, "2");
                        reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel" + 14);
                        // This is a separate one-time flag and event for level 2, independent of
                        // the level 1 flag.
                        if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                        {
                            Analytics.CustomEvent("R15.earth.lvl_2");
                            PlayerPrefs.SetInt("R15.earth.lvl_2", 1);

                        }


                    // The new price is 2.5 times the old one, computed as ×25 then ÷10 with
                    // BigInteger division, which truncates. For example, 2000 gives 50000 / 10 =
                    // 5000, and 1001 gives 25025 / 10 = 2502.
                    System.Numerics.BigInteger multi = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14)), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger div = System.Numerics.BigInteger.Divide(multi, System.Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice" + 14, div.ToString());

                    // The raised price is shown through Calculations; only the cash label chooses
                    // between the two formatters.
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice" + 14));
                        // The benefit text changes to "500T" for this tier; the suffix is added by
                        // the switch below.
                        PlayerPrefs.SetString("reputationBenifit" + 14, "500T");


                        // This is the same bar-value suffix table as tier 1, now applied to
                        // "500T".
                        switch (PlayerPrefs.GetInt("bongBarValue" + 0))
                        {
                            case 4:

                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 20 % \n /click";
                                }
                                break;
                            case 3:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 15 % " + "\n /click";
                                }
                                break;
                            case 2:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 10 % " + "\n /click";
                                }
                                break;
                            case 1:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 5 % " + "\n /click";
                                }
                                break;
                            default:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + "\n /click";
                                }
                                break;
                        }

                    // The highlight stays on slot 14 because the slot still has a tier left to
                    // buy.
                    for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[14].gameObject.SetActive(true);
                        // The fixed "tatalreput" value for tier 2 replaces the tier 1 value.
                        PlayerPrefs.SetString("tatalreput", "200000000000000");
                        // The counter becomes 2, so the next affordable click runs the final tier.
                        PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                    else
                    {
                        storePopUp.SetActive(true);
                    }

                }
                else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
                {
                    // The final tier charges the price set by tier 2 and then retires slot 14.
                    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14)))
                    {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 14));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The level becomes "3", the top level this method sets.
                        PlayerPrefs.SetString("reputationLevel" + 14, "3");
                        reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel" + 14);
                        if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                        {
                            Analytics.CustomEvent("R15.earth.lvl_3");
                            PlayerPrefs.SetInt("R15.earth.lvl_3", 1);

                        }
                        // The price becomes the literal "-" and is shown as is, not through
                        // Calculations, because no further purchase exists.
                        PlayerPrefs.SetString("reputationPrice" + 14, "-");
                        reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice" + 14);
                        // With the benefit set to "Completed", every case of the switch below
                        // takes its "Completed" branch, whatever the bar value.
                        PlayerPrefs.SetString("reputationBenifit" + 14, "Completed");
                        

                        switch (PlayerPrefs.GetInt("bongBarValue" + 0))
                        {
                            case 4:

                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 20 % \n /click";
                                }
                                break;
                            case 3:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 15 % " + "\n /click";
                                }
                                break;
                            case 2:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 10 % " + "\n /click";
                                }
                                break;
                            case 1:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + " + 5 % " + "\n /click";
                                }
                                break;
                            default:
                                if (PlayerPrefs.GetString("reputationBenifit" + 14).Contains("Completed"))
                                {
                                    reputationBenifit[14].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit" + 14) + "\n /click";
                                }
                                break;
                        }

                    // All boxes are hidden again, but this time the highlight moves to slot 15 (14
                    // + 1).
                    for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[14 + 1].gameObject.SetActive(true);
                        // The fixed "tatalreput" value for finishing slot 14 replaces the tier 2
                        // value.
                        PlayerPrefs.SetString("tatalreput", "500000000000000");
                        // The counter becomes 3. No branch matches 3, so further clicks on this
                        // slot do nothing.
                        PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                        // This sets slot 15's lock flag, the same key pattern that gates slot 14
                        // at the top of this method.
                        PlayerPrefs.SetInt("reputationlock" + 15, 1);


                        // In this tier commonlabelterrotriesvalues runs before slot 15 is set up,
                        // and commonReputation runs after it.
                        commonlabelterrotriesvalues();
                        // Slot 15 starts at level "0", and its label is filled from the stored
                        // value.
                        PlayerPrefs.SetString("reputationLevel" + 15, "0");
                        reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel" + 15);
                        // Slot 15's price is parsed and written back unchanged in value, which
                        // stores it in BigInteger's plain decimal form. For example, "0500" would
                        // become "500".
                        System.Numerics.BigInteger a = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 15));
                        PlayerPrefs.SetString("reputationPrice" + 15, a.ToString());
                        reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice" + 15));
                        // Slot 15's benefit text starts as "1AA" and gets its suffix from the
                        // switch below.
                        PlayerPrefs.SetString("reputationBenifit" + 15, "1AA");


                        // This is the same bar-value suffix table, applied to slot 15's labels and
                        // keys.
                        switch (PlayerPrefs.GetInt("bongBarValue" + 0))
                        {
                            case 4:

                                if (PlayerPrefs.GetString("reputationBenifit" + 15).Contains("Completed"))
                                {
                                    reputationBenifit[15].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit" + 15) + " + 20 % \n /click";
                                }
                                break;
                            case 3:
                                if (PlayerPrefs.GetString("reputationBenifit" + 15).Contains("Completed"))
                                {
                                    reputationBenifit[15].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit" + 15) + " + 15 % " + "\n /click";
                                }
                                break;
                            case 2:
                                if (PlayerPrefs.GetString("reputationBenifit" + 15).Contains("Completed"))
                                {
                                    reputationBenifit[15].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit" + 15) + " + 10 % " + "\n /click";
                                }
                                break;
                            case 1:
                                if (PlayerPrefs.GetString("reputationBenifit" + 15).Contains("Completed"))
                                {
                                    reputationBenifit[15].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit" + 15) + " + 5 % " + "\n /click";
                                }
                                break;
                            default:
                                if (PlayerPrefs.GetString("reputationBenifit" + 15).Contains("Completed"))
                                {
                                    reputationBenifit[15].text = "Completed";
                                }
                                else
                                {
                                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit" + 15) + "\n /click";
                                }
                                break;
                        }

                    // Hiding slot 15's lock overlay and showing its benefit label makes the newly
                    // unlocked slot visible as open.
                    reputationLock[15].gameObject.SetActive(false);
                       reputationBenifit[15].gameObject.SetActive(true);
                        // commonReputation runs last, after both slots' prefs and labels have been
                        // written.
                        commonReputation();

                }
                    else
                    {
                        // Not enough cash for the final tier: nothing changes except that the
                        // store popup opens.
                        storePopUp.SetActive(true);
                    }
                }
            }

            
        
    }
}
