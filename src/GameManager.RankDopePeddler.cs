/*
 * Buys the three levels of reputation tier 24 in a Unity clicker-style game, keeping all progress
 * in PlayerPrefs rather than in fields. The stored counter DopePeddlerClick (0, 1 or 2) selects
 * which level is bought. Each purchase checks the BigInteger score string against the tier price,
 * deducts it, raises or retires the price, refreshes the score, level and benefit labels, and
 * advances the counter. The final level also unlocks tier 25 and fills in its labels. Helpers on
 * the partial GameManager class (commonCashMission, commonReputation, commonlabelterrotriesvalues,
 * Calculations, CalculationBelow) do the shared bookkeeping and number formatting.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler for tier 24. It acts as a three-step state machine driven by the
    /// DopePeddlerClick pref, moving from 0 to 1 to 2 to 3. Once the counter reaches 3, or any
    /// value with no branch below, a click does nothing, so a finished tier cannot be bought again.
    /// </summary>
    public void DopePeddlerClick()
    {
        // Tier 24 responds only after another part of the game has set reputationlock24 to 1.
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save leaves the tier inert.
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {
                    // Level 1 purchase. A missing DopePeddlerClick key reads as 0, so a new save
                    // starts here.
                    if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
                    {
                    // Score and price are stored as decimal strings and compared as BigInteger,
                    // because the values can exceed any built-in numeric type. BigInteger.Parse
                    // throws on a non-numeric string, so both prefs must hold digits at this
                    // point.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        // Called before the score is reduced, so whatever it does still sees the
                        // pre-purchase gamescore.
                        commonCashMission();
                        // mynumber is a shared field on GameManager, reused as scratch space for
                        // the new score. For example, a score of 1000 and a price of 400 leave
                        // 600.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        // The label formatter is chosen by digit count. A non-negative score of up
                        // to six characters, below 1,000,000, goes through CalculationBelow, and
                        // longer strings go through Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The level is stored as a string and copied straight into the tier 24
                        // level label.
                        PlayerPrefs.SetString("reputationLevel24", "1");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                        //price
                        if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0)
                        {
                            // The analytics event is guarded by its own flag, so it is sent at
                            // most once per saved game even if this level could be reached again
                            // after a reset of DopePeddlerClick alone.
                            UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_1");
                            PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
                        }
                        // Level 1 doubles the next price. For example, a stored price of 100
                        // becomes 200, which the level 2 branch then charges.
                        BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                        PlayerPrefs.SetString("reputationPrice24", a.ToString());
                        // The new price is always formatted with Calculations, even when it is
                        // short, unlike the score label above.
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                        //benifit
                        PlayerPrefs.SetString("reputationBenifit24", "2AD");
                        // completed97 makes this mission step run only on the first level 1
                        // purchase. It records task 2 of mission 33 and then sets its own flag so
                        // the block is skipped afterwards.
                        if (PlayerPrefs.GetInt("completed97") == 0)
                        {
                            PlayerPrefs.SetInt("completedmission33task2", 1);
                            // The popup appears only when missions 1 to 32 are all complete,
                            // mission 33 itself is not, and missionNexttimerbuffer is zero or
                            // below. Otherwise the task flag is still saved, but nothing is shown.
                            if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1
                                && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1
                                && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1
                                && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                                && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1
                                && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = "Get CEO Reputation";
                                // The coroutine is started with 3f so that missionPopupClose can
                                // hide the popup shown on the previous line.
                                StartCoroutine(missionPopupClose(3f));
                            }
                            // Set whether or not the popup appeared, so a later click cannot show
                            // it again through this path.
                            PlayerPrefs.SetInt("completed97", 1);
                        }
                        // bongBarValue0 picks the bonus suffix on the benefit label: 4 adds 20 %,
                        // 3 adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value, including a
                        // missing key read as 0, adds none. The benefit was just set to "2AD", so
                        // the Completed test fails here and the suffixed text is used.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";

                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }
                            
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                            reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                        // Hides every highlight box from index 0 through 28 before showing the one
                        // for tier 24. This requires reputationTransperntBox to hold at least 29
                        // entries, or the loop throws IndexOutOfRangeException.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);
                        // Overwrites tatalreput with a fixed 25-digit value for this level rather
                        // than adding to it. Level 2 and level 3 write their own fixed values in
                        // the same way.
                        PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                        // Advancing the counter last means a failed parse above throws before the
                        // level is recorded, so the same level is retried on the next click.
                        PlayerPrefs.SetInt("DopePeddlerClick", 1);
                        // For levels 1 and 2, commonReputation runs before
                        // commonlabelterrotriesvalues. The level 3 branch calls them in the
                        // reverse order.
                        commonReputation();
                        commonlabelterrotriesvalues();
                    }
                    else
                    {
                        // Not enough score for the price opens the store popup, and no prefs are
                        // changed.
                        storePopUp.SetActive(true);
                    }
                    }
                    else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
                    {
                    // Level 2 purchase, reached after level 1 set the counter to 1. It repeats the
                    // affordability check against the doubled price.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        commonCashMission();
                        // Deducts the current price, which is the one doubled by level 1.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // Level text becomes "2". The label is refreshed from the stored value so
                        // the display and the save agree.
                        PlayerPrefs.SetString("reputationLevel24", "2");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                        //price
                        if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0)
                        {
                            // This event has its own once-only flag, separate from the level 1 and
                            // level 3 flags.
                            UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_2");
                            PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
                        }
                        // Multiplying by 25 and then dividing by 10 raises the price by 2.5 times
                        // using integer arithmetic. BigInteger.Divide truncates, so 200 becomes
                        // 500 and 333 becomes 832 (8325 / 10).
                        BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
                        BigInteger d = BigInteger.Divide(a, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice24", d.ToString());
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                        //benifit
                        PlayerPrefs.SetString("reputationBenifit24", "5AD");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                        // Highlight box 24 stays selected after level 2, because the tier still
                        // has one level left.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);
                        // Written before the counter moves to 2, so tatalreput reflects level 2 by
                        // the time commonReputation runs.
                        PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                        PlayerPrefs.SetInt("DopePeddlerClick", 2);
                        commonReputation();
                        commonlabelterrotriesvalues();
                    }
                    else
                    {
                        // Same store fallback as level 1. The price stays at its level 2 value
                        // until the purchase succeeds.
                        storePopUp.SetActive(true);
                    }
                    }
                    else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
                    {
                    // Final level purchase. After this the price is no longer numeric, and that is
                    // safe only because counter value 3 matches no branch, so "-" is never parsed
                    // again.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        // The cash-mission helper runs for this purchase too, before the
                        // deduction, as in the other levels.
                        commonCashMission();
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // Level text becomes "3", the top level shown for tier 24.
                        PlayerPrefs.SetString("reputationLevel24", "3");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                        //price
                        if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0)
                        {
                            // The once-only guard gives this tier three distinct analytics events
                            // in total, one per level.
                            UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_3");
                            PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
                        }
                        // The price is replaced by "-" instead of a number, and the label shows it
                        // directly without Calculations, which would be given a non-numeric
                        // string.
                        PlayerPrefs.SetString("reputationPrice24", "-");
                        reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");
                        //benifit
                        PlayerPrefs.SetString("reputationBenifit24", "Completed");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                        // After the final level the highlight moves on: all boxes are cleared and
                        // box 25 is shown instead of box 24.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[25].gameObject.SetActive(true);
                        // Records the tier 24 total before tier 25 is unlocked. The unlock flag is
                        // written on the line after the counter is set to 3.
                        PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                        PlayerPrefs.SetInt("DopePeddlerClick", 3);
                        // Opens tier 25. Its own button handler presumably checks reputationlock25
                        // in the same way this method checks reputationlock24.
                        PlayerPrefs.SetInt("reputationlock25", 1);
                        // Here commonlabelterrotriesvalues runs before tier 25 is filled in, while
                        // commonReputation is deferred to the end of the branch.
                        commonlabelterrotriesvalues();
                        // Tier 25 starts at level "0" and is shown at once, before any purchase of
                        // it.
                        PlayerPrefs.SetString("reputationLevel25", "0");
                        reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                        // The stored tier 25 price is parsed and written back as is, so it must
                        // already hold a numeric string. A non-numeric value throws here, after
                        // tier 24 has already been saved as completed.
                        BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("reputationPrice25", a.ToString());
                        // The tier 25 price label uses the same Calculations formatting as the
                        // tier 24 price labels.
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                        //benifit
                        PlayerPrefs.SetString("reputationBenifit25", "10AD");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /click";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /click";
                            }
                        }
                        else
                        {

                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /click";
                            }
                        }
                        // Hides the lock overlay of tier 25 and reveals its benefit label, making
                        // the new tier visible and usable.
                        reputationLock[25].gameObject.SetActive(false);
                        reputationBenifit[25].gameObject.SetActive(true);
                        // commonReputation runs last on this path, after both tier 24 is finished
                        // and tier 25 is set up.
                        commonReputation();
                    }
                    else
                    {
                        // The last level also falls back to the store popup when the score is
                        // below the level 3 price, leaving the counter at 2.
                        storePopUp.SetActive(true);
                    }
                    }
        }
    }
}
