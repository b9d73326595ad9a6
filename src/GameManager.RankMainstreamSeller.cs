/*
 * Buys the next level of reputation slot 22 for in-game cash, with every value read from and
 * written back to PlayerPrefs. A stage counter stored under MainstreamSellerClick picks the step:
 * 0 buys level 1, 1 buys level 2, 2 buys level 3 and unlocks slot 23. Each purchase checks the
 * cash string against the price string as BigIntegers, subtracts the price and redraws the cash
 * label. It then sets the level, raises the price, rebuilds the benefit label and moves the
 * highlight box. After that it advances the counter and calls the shared refresh helpers.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless slot 22 is unlocked and the counter is 0, 1 or 2. When cash falls short,
    /// it only opens the store popup. Each press moves the counter on by at most one, so three
    /// affordable presses are needed to reach level 3.
    /// </summary>
    public void MainstreamSellerClick()
    {
        ///////////////////mainstreamSeller reputation/////////////////

        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {

            // The counter starts at 0 when the key is missing. At 0 this branch buys level 1.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // Cash and prices are stored as decimal strings, which lets them grow past the
                // range of long. Both keys must hold parseable integers, or BigInteger.Parse
                // throws before any state changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // Called before the cash is deducted and before any reputation key is updated.
                    commonCashMission(); 
                    // The affordability check above keeps the difference at zero or more. For
                    // example, 5000 cash with a price of 1000 leaves 4000, which is stored back as
                    // the string "4000".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The length of the digit string picks the formatter. For example, "999999"
                    // has 6 characters and goes to CalculationBelow, while "1000000" has 7 and
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and shown directly on the slot's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // Each analytics event is guarded by its own flag, so it is sent at most once
                    // per install even if the level is bought again after the counter is reset.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }
                    // The price doubles after level 1. For example, 1000 becomes 2000, and that
                    // becomes the cost of level 2.
                    BigInteger reputationPrice2_1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;

                    PlayerPrefs.SetString("reputationPrice22", reputationPrice2_1.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // Sets the base benefit text for level 1. The percentage suffix below is
                    // appended only to the label; it is not added to this stored value.
                    PlayerPrefs.SetString("reputationBenifit22", "20AC");
                    
                    // The completed94 flag makes this mission step run only the first time level 1
                    // is bought. The flag is set after the popup check, whether or not the popup
                    // was shown.
                    if (PlayerPrefs.GetInt("completed94") == 0)
                    {
                        // Records that task 2 of mission 32 is done, before the popup condition is
                        // evaluated.
                        PlayerPrefs.SetInt("completedmission32task2", 1);

                        // The popup is shown only when mission 32 is still open, missions 1
                        // through 31 are all marked complete, and the mission timer buffer has run
                        // down to zero or below.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && (PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Policy Maker  Reputation";
                            // The popup is closed by the coroutine after 3 seconds.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed94", 1);
                    }
                    // The label suffix follows bongBarValue0: 4 adds +20 %, 3 adds +15 %, 2 adds
                    // +10 %, 1 adds +5 %, and any other value adds no percentage. Because the
                    // benefit was just set to "20AC", the else branches build the text; with
                    // bongBarValue0 = 2 the label reads "20AC + 10 %" followed by a newline and
                    // "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    // The loop hides highlight boxes 0 through 28, so the array must hold at least
                    // 29 entries. Only the box for the slot just bought is then shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value for this stage, not added to the
                    // previous total.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    // The counter advances only after every level-1 key has been written, so a
                    // later press takes the level-2 branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    // Both helpers run after the new level, price, benefit and counter have been
                    // stored.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: nothing is deducted and the counter stays at 0, so the same
                    // purchase can be retried.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {
                // Counter 1 buys level 2 and uses the same affordability check as level 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 repeats the level-1 steps for cash and the label, with its own
                    // analytics flag.
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }

                    // The price grows by 2.5 times, done as times 25 then integer division by 10,
                    // which truncates. For example, 2000 becomes 50000 and then 5000, while a
                    // price of 3 becomes 75 and then 7.
                    BigInteger reputationPrice2_2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
                    BigInteger reputationPrice3_1 = BigInteger.Divide(reputationPrice2_2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", reputationPrice3_1.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The base benefit rises to 50AC. The same bongBarValue0 table below appends
                    // the percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit22", "50AC");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    // Same reset as before: all 29 boxes are hidden and then box 22 is shown
                    // again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);

                    // Level 2 overwrites the total with its own fixed value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    // Sets the counter to 2 so the next affordable press buys the final level.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {
                // Counter 2 buys level 3. This is the last branch, because afterwards the counter
                // is 3 and no branch matches it.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }

                    // The price key becomes the non-numeric "-", so it is shown as is and not
                    // passed through Calculations. No branch parses it after the counter reaches
                    // 3.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    // Storing "Completed" makes the Contains checks below true, so the label reads
                    // "Completed" whatever bongBarValue0 is.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // All 29 boxes are hidden as before, but the highlight now moves to box 23,
                    // the slot being unlocked, not box 22.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // Level 3 overwrites the total with its own fixed value.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    // Setting the counter to 3 means later presses match no branch and do nothing.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Unlocks slot 23 by setting the same kind of flag that this method checks for
                    // slot 22.
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    // In this branch it runs with the counter at 3 and the slot-23 lock already
                    // set, but before slot 23's level, price and benefit are written.
                    commonlabelterrotriesvalues();

                    // Slot 23 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // Round-trips the stored slot-23 price through BigInteger and writes it back
                    // in canonical form; for example, "007" becomes "7". The key must already hold
                    // an integer string or Parse throws here.
                    BigInteger reputationPrice2_3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", reputationPrice2_3.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // Sets slot 23's base benefit text. It is decorated by the same bongBarValue0
                    // table as slot 22.
                    PlayerPrefs.SetString("reputationBenifit23", "100AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /click";
                        }
                    }
                    // Hides slot 23's lock image and shows its benefit label, so the newly
                    // unlocked slot appears ready to buy.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    // Here commonReputation runs last, after slot 23 is fully set up, whereas in
                    // the earlier branches it runs before commonlabelterrotriesvalues.
                    commonReputation();
                }
                else
                {
                    // Not enough cash for level 3: nothing changes and the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }



        }

    }

}
