/*
 * Handles a click on one upgradeable reputation item, slot 15 of the reputation arrays. It takes
 * the item through three paid levels stored in PlayerPrefs and then unlocks slot 16. Each click
 * reads the stage counter EliteGrowerClick and compares the stored gamescore with
 * reputationPrice15 as BigIntegers. On success it deducts the price, rewrites the score label,
 * records the new level, reprices the item and refreshes its benefit label with a bonus suffix
 * picked by bongBarValue0. All state lives in PlayerPrefs, so each click re-reads it and it
 * persists between sessions; an unaffordable click only opens storePopUp.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Entry point for the item's button. Only stages 0, 1 and 2 have branches, so once
    /// EliteGrowerClick reaches 3 after the final purchase, further clicks do nothing and the "-"
    /// price stored at that stage is never parsed.
    /// </summary>
    public void EliteGrowerClick()
    {
        // reputationlock15 must be exactly 1; any other value, including an unset key that GetInt
        // reads as 0, makes the click do nothing.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // Stage 0, the first purchase. The stage counter is advanced only at the end of a
            // successful branch, so an unaffordable click leaves it unchanged and can be retried.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)

            {
                // Score and price are stored as decimal strings and compared as BigInteger, which
                // has no upper bound; BigInteger.Parse throws FormatException if either stored
                // string is not an integer.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // commonCashMission runs before the deduction, while gamescore still holds the
                    // amount from before the purchase.
                    commonCashMission();
                    //deduction of product price from game score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    // The new balance is written back first because the label code below reads the
                    // score from PlayerPrefs again, not from mynumber.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Scores of up to six characters (at most 999999) are formatted by
                    // CalculationBelow and longer ones by Calculations. For example, a balance of
                    // 1500000 has seven characters and uses Calculations. The balance cannot be
                    // negative here because the purchase only proceeds when the score covers the
                    // price.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is kept as text and copied straight into slot 15's level label.
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");



                    // Each level's analytics event is sent at most once while its flag persists,
                    // because the flag with the same name is set to 1 right after sending.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);

                    }
                    // Level 1 doubles the next price: a stored price of 1000 becomes 2000.
                    BigInteger doubled = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", doubled.ToString());

                    // The price label always goes through Calculations, whatever its length,
                    // unlike the score label above.
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The benefit text is stored first and the label is then built from the stored
                    // value.
                    PlayerPrefs.SetString("reputationBenifit15", "2AA");

                    // bongBarValue0 picks the suffix added to the benefit text: 4, 3, 2 and 1 add
                    // 20, 15, 10 and 5 percent, and any other value, including 0, adds none. With
                    // 3 the label reads the benefit, then " + 15 %", a new line and " /click". A
                    // stored benefit containing Completed replaces the whole label with Completed.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click";
                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click";
                        }
                    }

                    // All 29 highlight boxes, indices 0 to 28, are hidden, and then only slot 15
                    // is shown again. The collection must hold at least 29 entries or the loop
                    // throws.
                    for (int i = 0; i<29; i ++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed total for each level rather than
                    // added to, and it is written before commonReputation runs.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    // Advancing the stage here makes the next click take the level 2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();



                }
                else
                {
                    // Not enough score: only the store popup opens, and score, price, stage and
                    // labels stay unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Stage 1, the second purchase: the same check and deduction as stage 0, now
                // against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    //deduction of product price from game score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);

                    }
                    // Level 2 raises the price by a factor of 2.5 in integer math, multiplying by
                    // 25 and then dividing by 10. BigInteger.Divide truncates, so 2000 becomes
                    // 5000 but 333 becomes 8325 / 10 = 832.
                    BigInteger multiply = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));

                    BigInteger divide = BigInteger.Divide(multiply, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", divide.ToString());


                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The stored benefit for level 2; its suffix follows the same bongBarValue0
                    // rules as in stage 0.
                    PlayerPrefs.SetString("reputationBenifit15", "5AA");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click";
                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click";
                        }
                    }
                    // Slot 15 stays highlighted after level 2, as it did after level 1.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // The fixed reputation total for level 2, replacing the level 1 value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    // The next click takes the final stage 2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // Not enough score for level 2: only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {

                // Stage 2, the final purchase, after which slot 15 is finished and slot 16 is set
                // up.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    //deduction of product price from game score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);

                    }

                    // The price becomes "-", which BigInteger.Parse would reject. No branch runs
                    // at stage 3, so it is never parsed here, and the label shows the text as it
                    // is instead of through Calculations.
                    PlayerPrefs.SetString("reputationPrice15", "-");

                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
                    // With the benefit stored as Completed, every bongBarValue0 case below shows
                    // just Completed for slot 15.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");


                    // completed61 guards a one-time mission step. The first time level 3 is
                    // bought, the task flag completedmission21task2 is recorded and the guard is
                    // closed, whether or not the popup appears.
                    if (PlayerPrefs.GetInt("completed61") == 0)
                    {


                        PlayerPrefs.SetInt("completedmission21task2", 1);


                        // The mission popup appears only if mission 21 is not yet complete,
                        // missions 1 through 20 all are, and missionNexttimerbuffer is zero or
                        // below. If any check fails, the task flag is still recorded but nothing
                        // is shown.
                        if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 &&
PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1
&& PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1
&& PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {

                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Construction \nEngineer to level 3";
                            // The popup text is set right after the popup is activated, and
                            // missionPopupClose is started with 3 as its argument.
                            StartCoroutine(missionPopupClose(3));
                        }

                        // The guard is set inside the block, so the task flag and popup check
                        // happen only on the first completion.
                        PlayerPrefs.SetInt("completed61", 1);


                    }


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click";
                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click";
                        }
                    }
                    // All boxes are hidden and slot 16 is highlighted instead of 15, moving the
                    // highlight to the newly unlocked item.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);
                    // Level 3 writes the final fixed reputation total.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    // This makes the stage 3, which has no branch, so this is the last purchase.
                    // reputationlock16 is set to 1, the same kind of unlock flag this method
                    // checks for slot 15.
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    PlayerPrefs.SetInt("reputationlock16", 1);

                    // In this branch commonlabelterrotriesvalues runs before slot 16 is set up,
                    // and commonReputation runs only at the end, after slot 16's labels are
                    // written.
                    commonlabelterrotriesvalues();







                    // Slot 16 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // The stored slot 16 price is parsed and written back as its decimal text, so
                    // it must already hold an integer or this throws. Calculations then formats it
                    // for the label.
                    BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

                    PlayerPrefs.SetString("reputationPrice16", number.ToString());

                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The starting benefit for slot 16, shown with the same bongBarValue0 suffix
                    // rules as slot 15.
                    PlayerPrefs.SetString("reputationBenifit16", "10AA");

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
                    // The unlock is shown by hiding slot 16's reputationLock object and revealing
                    // its benefit label.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                    commonReputation();
                }
                else
                {
                    // Not enough score for the final level: only the store popup opens, and slot
                    // 16 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }
}
