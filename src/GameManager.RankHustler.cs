/*
 * Sells the three upgrade levels of reputation slot 16 and then unlocks slot 17, with all progress
 * kept in PlayerPrefs so it survives restarts. The stored "HustlerClick" counter picks which
 * purchase step runs. Each step checks the cash in "gamescore" against "reputationPrice16" and, if
 * there is enough, deducts the price. It then writes the new level, price and benefit and
 * refreshes their labels before advancing the counter. The third step marks slot 16 "Completed",
 * hands the highlight to slot 17, and sets slot 17 to level 0 with its own benefit. Amounts are
 * decimal strings handled as BigInteger, so they can grow past any built-in numeric range.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a click on slot 16, doing nothing unless "reputationlock16" is 1. Only counter
    /// values 0, 1 and 2 have a branch, so once the third step stores 3, later calls change
    /// nothing.
    /// </summary>
    public void HustlerClick()
    {
        // Slot 16 stays inert until this stored flag is set to 1 by other code.
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            //For first purchase
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // Both values are parsed from strings on each call; BigInteger.Parse throws if
                // either stored string is not a plain integer. Equal amounts pass, so a player
                // with exactly the price can buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // Runs before "gamescore" is reduced below.
                    commonCashMission();
                    // The check above keeps this difference at zero or more, e.g. score 150 and
                    // price 100 leave 50 in mynumber, which is then stored as the new score.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level is stored as a string and the label is filled from the stored value,
                    // so label and storage agree.
                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // The persisted flag limits this analytics event to once per install, even if
                    // the level were reached again.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    }

                    //price mutiplies by 2
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
                    // The doubled price becomes the cost of the next step, e.g. 100 becomes 200.
                    PlayerPrefs.SetString("reputationPrice16", reputprice.ToString());

                    // The price label always goes through Calculations, unlike the score, which
                    // switches formatter by length.
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // reputation benefit 
                    PlayerPrefs.SetString("reputationBenifit16", "20AA");




                    // "completed67" makes this block run at most once. It always records task 2 of
                    // mission 23. It raises the popup only while mission 23 is still open,
                    // missions 1 to 22 are all done, and "missionNexttimerbuffer" is zero or
                    // below.
                    if (PlayerPrefs.GetInt("completed67") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission23task2", 1);
                        if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1
                        && PlayerPrefs.GetInt("completedmission21") == 1
                        && PlayerPrefs.GetInt("completedmission20") == 1
                        && PlayerPrefs.GetInt("completedmission19") == 1
                        && PlayerPrefs.GetInt("completedmission18") == 1
                        && PlayerPrefs.GetInt("completedmission17") == 1
                        && PlayerPrefs.GetInt("completedmission16") == 1
                        && PlayerPrefs.GetInt("completedmission15") == 1
                        && PlayerPrefs.GetInt("completedmission14") == 1
                        && PlayerPrefs.GetInt("completedmission13") == 1
                        && PlayerPrefs.GetInt("completedmission12") == 1
                        && PlayerPrefs.GetInt("completedmission11") == 1
                        && PlayerPrefs.GetInt("completedmission10") == 1
                        && PlayerPrefs.GetInt("completedmission9") == 1
                        && PlayerPrefs.GetInt("completedmission8") == 1
                        && PlayerPrefs.GetInt("completedmission7") == 1
                        && PlayerPrefs.GetInt("completedmission6") == 1
                        && PlayerPrefs.GetInt("completedmission5") == 1
                        && PlayerPrefs.GetInt("completedmission4") == 1
                        && PlayerPrefs.GetInt("completedmission3") == 1
                        && PlayerPrefs.GetInt("completedmission2") == 1
                        && PlayerPrefs.GetInt("completedmission1") == 1
                        && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // Shows the mission popup and starts missionPopupClose with argument 3
                            // to close it.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get an Drill \nSpecialist Reputation";
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Set whether or not the popup appeared, so a later purchase never
                        // re-checks the mission conditions.
                        PlayerPrefs.SetInt("completed67", 1);
                    }



                    // "bongBarValue0" picks the suffix: 4 adds " + 20 %", 3 adds 15, 2 adds 10, 1
                    // adds 5, and any other value adds no percentage. The benefit was just set to
                    // "20AA", so the "Completed" branches cannot be taken in this step.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";
                        }
                    }
                    // Hides highlight boxes 0 to 28 and then re-shows box 16, so exactly one slot
                    // is highlighted. The array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);
                    // Overwrites the running reputation total with a fixed value for this level
                    // instead of adding to it; the later steps store their own fixed values.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    // The counter advances only after every update succeeds. The two shared
                    // refresh calls after it therefore see the new level, price and benefit.
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // With too little cash nothing is changed; only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            //For second purchase
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                // Second step: same affordability check and deduction, now against the price
                // doubled by the first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" replaces "1"; the label again reads back from storage.
                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // Separate once-only flag for the level 2 analytics event.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    }

                    //price mutiplies by 2.5 
                    BigInteger result = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
                    // Multiplies by 25 and then divides by 10 with integer division, i.e. ×2.5
                    // truncated: 200 becomes 500, and 3 becomes 75 / 10 = 7.
                    BigInteger answer = BigInteger.Divide(result, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", answer.ToString());

                    // The new price is shown right away as the cost of the final step.
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // reputation benefit 
                    PlayerPrefs.SetString("reputationBenifit16", "50AA");




                    // Same suffix choice as the first step, applied to "50AA"; the "Completed"
                    // branches again cannot be taken here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";
                        }
                    }

                    // Re-applies the single highlight on slot 16, which stays the current slot
                    // after level 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);
                    // Fixed total for level 2, overwriting the level 1 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    // Stores 2 so the next click runs the final step.
                    PlayerPrefs.SetInt("HustlerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Insufficient cash leaves level 2 unbought and opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
            //for third Purchase
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                // Final step for slot 16, charged at the ×2.5 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // Once-only analytics event for level 3.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    }

                    // "-" marks that nothing is left to buy. It is shown raw because it is not a
                    // number. No branch parses it again, since the counter becomes 3 below.
                    PlayerPrefs.SetString("reputationPrice16", "-");

                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
                    // With the benefit set to "Completed", every branch of the chain below shows
                    // "Completed" and never a percentage.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";

                        }
                    }

                    // Clears all highlights so the focus can move to the next slot.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Slot 17, not 16, gets the highlight now that slot 16 is finished.
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // Fixed total for the finished slot, overwriting the level 2 value.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    // Unlocks slot 17 in storage; its own click handler is expected to check this
                    // flag, as this one checks "reputationlock16".
                    PlayerPrefs.SetInt("reputationlock17", 1);

                    // Here the territory label refresh runs before slot 17 is set up, while
                    // commonReputation runs last. In the first two steps both ran together at the
                    // end.
                    commonlabelterrotriesvalues();


                    // Slot 17 starts at level 0, and its label is filled from storage.
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");




                    // Reads and writes back the existing slot 17 price without changing the
                    // amount. Parse throws if the stored value is not an integer, and that would
                    // stop the step after slot 16 was already marked done.
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", reputprice.ToString());

                    // Shows the starting price of slot 17 through the same formatter used for slot
                    // 16.
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // Starting benefit of slot 17, set before its label is built below.
                    PlayerPrefs.SetString("reputationBenifit17", "100AA");


                    // Same "bongBarValue0" suffix rule as slot 16. "100AA" never contains
                    // "Completed", so a percentage or plain suffix is shown.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
                        }
                    }

                    // Hides the lock graphic and shows the benefit label, making slot 17 visibly
                    // available.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationBenifit[17].gameObject.SetActive(true);
                    // Runs last, after both slot 16 completion and slot 17 setup are stored.
                    commonReputation();
                }
                else
                {
                    // Not enough cash for the final level: only the store popup opens, and slot 17
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
