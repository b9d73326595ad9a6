/*
 * Buys the three levels of reputation entry 9 and then opens entry 10, keeping every step of
 * progress in PlayerPrefs rather than in fields. A saved counter under the "BagmanClick" key picks
 * which level a click buys. Each purchase checks the saved score against the saved price,
 * subtracts the price, rewrites the score and level labels, sets the next price and benefit text,
 * and advances the counter. Money values are saved as decimal strings and parsed as BigInteger for
 * each comparison and subtraction, so amounts are not limited by long. Each successful purchase
 * ends by calling commonReputation and commonlabelterrotriesvalues.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour

{
    /// <summary>
    /// Handles one purchase click, and its whole result is in PlayerPrefs and UI text. With the
    /// counter at 0, 1 or 2 it tries to buy level 1, 2 or 3. At 3 or any other value, or while the
    /// entry is locked, the click does nothing. Prices and scores are reread from PlayerPrefs on
    /// every click, so a saved string that is not a valid integer makes BigInteger.Parse throw at
    /// the first check, before anything is changed.
    /// </summary>
    public void BagmanClick()
    {
        // The entry must have been unlocked with the value 1; PlayerPrefs.GetInt returns 0 for a
        // missing key, so a save without this key stays locked here.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // A missing counter also reads as 0, so the first level is the default.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // Equality is enough to buy, so a score exactly equal to the price buys the level
                // and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {

                    // Runs while the old score is still saved, before the deduction below.
                    commonCashMission();
                    // The subtraction uses the price still saved for this level; the price is
                    // raised only further down, after the deduction. Example: score 1500 and price
                    // 1000 leave 500 as the new score, and then the price becomes 2000. The shared
                    // field mynumber holds the difference.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The label format depends on how many characters the saved string has. Up to
                    // six characters, which is at most 999999 here because the check above keeps
                    // the score from going negative, goes through CalculationBelow; longer strings
                    // go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as a string and the label is filled from the saved value,
                    // so the display matches what was saved.
                    PlayerPrefs.SetString("reputationLevel9", 1 + "");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The flag key makes sure the analytics event for this level is sent at most
                    // once per save.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }

                    // The next price is double the current one, for example 1000 becomes 2000;
                    // Calculations formats it for the price label.
                    PlayerPrefs.SetString("reputationPrice9", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2).ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // The benefit is saved as a preformatted string; the block below only shows it
                    // with a suffix added.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");

                    // The "completed32" flag limits this mission bookkeeping to the first purchase
                    // of level 1.
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {
                        // This task flag is set whether or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission11task3", 1);
                        // The popup shows only when missions 1 through 10 are all complete,
                        // mission 11 is not, and the saved timer buffer is zero or less; otherwise
                        // only the flags change.
                        if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Measurement Lead \nReputation";
                            // missionPopupClose is started as a coroutine with 3.0 seconds, so the
                            // popup stays open after this method returns.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        PlayerPrefs.SetInt("completed32", 1);
                    }

                    // The saved value picks the percentage suffix: 4 gives "+ 20 %", 3 gives "+ 15
                    // %", 2 gives "+ 10 %", 1 gives "+ 5 %", and any other value gives no
                    // percentage. Each branch shows "Completed" instead when the saved benefit
                    // contains that word. The same chain is repeated after every purchase below.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }
                    // Hides boxes 0 to 28, so the array must hold at least 29 entries. Afterwards
                    // only the box of the entry just bought is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // Saved as a string; the totals set across the three levels grow past int
                    // range by the last one.
                    PlayerPrefs.SetString("tatalreput", 1000000000 + "");
                    // The counter moves on only here, after the score and price are saved, and the
                    // next click reads it to choose the following level.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                    // Both calls run after every saved value for the new level has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low nothing is saved or changed, and only the store
                    // popup opens.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {

                // Same check as for the first level, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 repeats the first level's steps, except that no mission flag is
                    // touched.
                    PlayerPrefs.SetString("reputationLevel9", 2 + "");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }
                    // Multiplies the price by 2.5 in integers, times 25 and then divided by 10,
                    // and the division truncates toward zero. Example: 2000 becomes 5000, while 3
                    // would become 7.
                    PlayerPrefs.SetString("reputationPrice9", ((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * BigInteger.Parse("25")) / BigInteger.Parse("10")).ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    // Same suffix selection as for the first level, applied to the "5B" benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }

                    // Same reset of boxes 0 to 28 before box 9 is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // The total rises to 2000000000, still saved as a string.
                    PlayerPrefs.SetString("tatalreput", 2000000000 + "");
                    // Counter 2 sends the next click to the final level.
                    PlayerPrefs.SetInt("BagmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Same outcome as for the first level when the score is too low.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {

                // Final level: buying level 3 completes entry 9 and opens entry 10.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", 3 + "");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }
                    // The price becomes the non-numeric "-". Prices are parsed again only in the
                    // branches for counter values 0 to 2, and the counter moves to 3 below, so
                    // later clicks never parse it.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // Saving "Completed" makes every branch of the chain below show "Completed",
                    // whatever the bonus value.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier levels, the box shown again belongs to entry 10, the
                    // entry being opened.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // 5000000000 is beyond int range, so the literal is a long; the concatenation
                    // turns it into its decimal string.
                    PlayerPrefs.SetString("tatalreput", 5000000000 + "");
                    // Counter 3 matches no branch above, so further clicks on this entry do
                    // nothing.
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // The unlock flag for the next entry is set before commonlabelterrotriesvalues
                    // is called.
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    commonlabelterrotriesvalues();

                    // Entry 10 starts at level 0, and its labels are filled from the saved values
                    // in the same way as entry 9's.
                    PlayerPrefs.SetString("reputationLevel10", 0 + "");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The saved price of entry 10 must already be a numeric string. Parsing it and
                    // writing it back stores BigInteger's own form, for example "007" becomes "7",
                    // before it is formatted for the label.
                    BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", number.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The first benefit of entry 10 is saved here, before the suffix chain below
                    // reads it back.
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    // Same suffix selection as above, applied to entry 10's "10B" benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /click";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /click";
                        }

                    }
                    // Hiding the lock and showing the benefit label makes entry 10 appear as open
                    // for purchase.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);
                    // commonReputation runs last here, after entry 10 is set up.
                    // commonlabelterrotriesvalues was called earlier, before entry 10's labels
                    // were filled.
                    commonReputation();
                }
                else
                {
                    // Same outcome as the other levels when the score is too low: nothing is saved
                    // and the store popup opens.
                    storePopUp.SetActive(true);
                }

            }
        }
    }

}
