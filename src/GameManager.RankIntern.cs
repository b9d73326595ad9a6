/*
 * Buys the next level of the reputation upgrade in slot 3 and, after its final level, unlocks slot
 * 4. All progress is stored in PlayerPrefs: cash is the decimal string "gamescore", and the
 * persisted counter "InternClick" (0, 1 or 2) picks which of three near-identical purchase
 * branches runs. Each branch checks that the cash covers "reputationPrice3", deducts it, and
 * refreshes the cash, level, price and benefit labels. It then sends a one-time analytics event,
 * highlights a slot, writes a fixed "tatalreput" value, advances the counter and calls the shared
 * refresh helpers. When cash is short, only the store popup opens and nothing is saved.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using UnityEngine.Analytics;
using System;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. Its outcome depends entirely on PlayerPrefs and the
    /// serialized label arrays, so the same click gives different results as the stored counter
    /// advances.
    /// </summary>
    public void InternClick()
    {
        // The slot must already be unlocked (flag equal to 1). Otherwise the click does nothing at
        // all, not even the store popup.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {                                                                                               //First Time
            // A counter of 0 means no level has been bought yet. After the third purchase the
            // counter is 3, which matches no branch, so further clicks are ignored.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // Both values are parsed from stored strings, so BigInteger.Parse throws if either
                // key is missing (GetString returns an empty string) or holds non-numeric text.
                // The comparison allows an exact match, so cash equal to the price is enough.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    // The result is stored in the class field mynumber and can't be negative
                    // because of the check above. For example, cash 1500 and price 1000 leave 500.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is kept as a string and copied straight into label 3.
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // The flag makes this analytics event go out only while "R4.earth.lvl_1" is
                    // still 0. Later purchases of the same level on the same saved data send
                    // nothing.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_1");
                        PlayerPrefs.SetInt("R4.earth.lvl_1", 1);
                    }

                    // The next price is double the one just paid, for example 1000 becomes 2000.
                    // The doubled value is saved before the label is formatted from it.
                    BigInteger check = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", check.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // Because the benefit was just set to "2K", the "Completed" checks below never
                    // match on this path, and the else branches build the label.
                    PlayerPrefs.SetString("reputationBenifit3", "2K");

                    // The stored "bongBarValue0" picks the percentage suffix: 4 adds " + 20 %", 3
                    // adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value
                    // (including 0 or a missing key) adds none. Every variant ends with "\n
                    // /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }

                    // Hides transparent boxes 0 through 28, so the array must hold at least 29
                    // entries or this throws. Box 3 is then reactivated, leaving only the current
                    // slot highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // This is overwritten with a fixed amount per level (1000 here) rather than
                    // added to the previous value.
                    PlayerPrefs.SetString("tatalreput", "1000");
                    // The counter is advanced only after cash, price and benefit have been saved.
                    // An exception earlier in the branch therefore leaves it at 0 and the same
                    // level is offered again.
                    PlayerPrefs.SetInt("InternClick", 1);
                    // Both helpers run after all of this level's PlayerPrefs writes, so anything
                    // they read from storage already reflects the purchase.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Shown only when cash is below the price; no PlayerPrefs value is changed on
                    // this path.
                    storePopUp.SetActive(true);
                }
            }                                                                                                                               //Second Time
            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // The second level follows the same affordability rule, now against the price
                // doubled by the first purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    // Deducts the second price from the stored cash, for example 6000 - 2000
                    // leaves 4000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level label moves to "2".
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // A separate flag per level means each of the three level events is sent at
                    // most once.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_2");
                        PlayerPrefs.SetInt("R4.earth.lvl_2", 1);
                    }

                    // The next price is 2.5 times the current one, computed in integers as ×25
                    // then ÷10. For example, 2000 gives 50000 / 10 = 5000.
                    BigInteger check = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))) * (25);
                    // BigInteger.Divide truncates, so a price not divisible by 2 loses the
                    // fraction; 3 would give 75 / 10 = 7.
                    check = BigInteger.Divide(check, 10);
                    PlayerPrefs.SetString("reputationPrice3", check.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The benefit advances to "5K", so the suffix ladder below again builds the
                    // label through its else branches.
                    PlayerPrefs.SetString("reputationBenifit3", "5K");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }
                    // Same highlight reset as in the first branch, again needing at least 29
                    // boxes.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // Fixed value for level 2, replacing the 1000 written by the first purchase.
                    PlayerPrefs.SetString("tatalreput", "2000");
                    // Advancing to 2 routes the next click to the final branch.
                    PlayerPrefs.SetInt("InternClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Insufficient cash for level 2; the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }                                                                                                                               //Thired Time
            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                // The final level is checked against the 2.5× price set by the second purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // This branch sets level 3, the last one, for slot 3.
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    if (PlayerPrefs.GetInt("R4.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_3");
                        PlayerPrefs.SetInt("R4.earth.lvl_3", 1);
                    }

                    // The price becomes the text "-", which BigInteger.Parse can't read. This is
                    // harmless only because the counter becomes 3 below, so no branch parses
                    // "reputationPrice3" again.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    // With the benefit set to "Completed", every branch of the ladder below shows
                    // just "Completed", whatever the value of "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }
                    // After clearing all 29 boxes, the highlight moves to box 4, the slot being
                    // unlocked, instead of box 3.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // Fixed value for the final level, replacing 2000.
                    PlayerPrefs.SetString("tatalreput", "5000");
                    // A counter of 3 matches none of the three branches, so slot 3 can no longer
                    // be bought.
                    PlayerPrefs.SetInt("InternClick", 3);
                    // Unlocks slot 4. Here commonlabelterrotriesvalues runs before slot 4's level,
                    // price and benefit are written, while commonReputation runs at the very end,
                    // after them.
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    commonlabelterrotriesvalues();


                    // The newly unlocked slot starts at level "0".
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");


                    // The stored slot-4 price is parsed and saved back unchanged in value, so it
                    // must already hold a numeric string or this throws. Unlike slot 3, the price
                    // isn't scaled on unlock.
                    BigInteger check = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", check.ToString());
                    // The label always goes through Calculations here, without the six-digit split
                    // used for the cash label.
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // Sets the starting benefit for slot 4, which the ladder below then extends
                    // with the same percentage suffix rule as slot 3.
                    PlayerPrefs.SetString("reputationBenifit4", "10K");

                    // Same suffix rule as above, applied to slot 4's benefit label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /click";
                        }
                    }
                    // Hides slot 4's lock overlay and shows its benefit label, whose text was set
                    // just above.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                    // Runs last so it sees both the completed slot 3 and the initialised slot 4
                    // values in PlayerPrefs.
                    commonReputation();
                }
                else
                {
                    // Insufficient cash for the final level; slot 4 stays locked and the counter
                    // stays at 2.
                    storePopUp.SetActive(true);

                }
            }
        }
    }
}
