/*
 * CandymanClick sells the three levels of reputation slot 7 and keeps all its state in
 * PlayerPrefs, so progress survives restarts. The counter under "CandymanClick" picks the tier: 0,
 * 1 and 2 buy levels 1, 2 and 3. Each purchase checks that the stored score covers the stored
 * price, subtracts it, and refreshes the score, level, price and benefit labels. It then fires a
 * one-time analytics event, highlights a slot box and sets "tatalreput". If the player cannot pay,
 * only the store popup opens. The last tier retires slot 7's price and unlocks and initialises
 * slot 8.
 */
using UnityEngine;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless "reputationlock7" is 1. Any counter value other than 0, 1 or 2, such
    /// as 3 after the final purchase, also falls through without changing anything.
    /// </summary>
    public void CandymanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock7") == 1)
        {
            // Tier 0 buys level 1. Each tier repeats the same sequence with its own level, price
            // rule, benefit text and "tatalreput" amount.
            if (PlayerPrefs.GetInt("CandymanClick") == 0)
            {
                // Both keys must hold decimal integer strings, or BigInteger.Parse throws before
                // anything is changed. BigInteger has no overflow, so scores of any size compare
                // exactly.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    // commonCashMission runs before the deduction is written, so it sees the score
                    // from before the purchase.
                    commonCashMission();
                    // mynumber is a class field shared with other code. The check above keeps it
                    // non-negative. For example, a score of 15000000 and a price of 10000000 leave
                    // 5000000.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    // Adding string.Empty turns the BigInteger into its plain decimal string, the
                    // form every Parse call here expects.
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    // The digit count picks the display formatter. Scores up to 999999 (six
                    // characters) go to CalculationBelow and longer ones to Calculations. For
                    // example, "5000000" has seven characters and uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into the slot 7 label.
                    PlayerPrefs.SetString("reputationLevel7", "1");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The flag key is also the event name, so each level's analytics event is sent
                    // at most once for the stored prefs.
                    if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_1");
                        PlayerPrefs.SetInt("R8.earth.lvl_1", 1);
                    }

                    // The next level costs twice as much. For example, a price of 10000000 becomes
                    // 20000000, which is what tier 1 will check against.
                    BigInteger result = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                    PlayerPrefs.SetString("reputationPrice7", result + string.Empty);
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // The benefit is a fixed display string, not a number that is parsed later.
                    PlayerPrefs.SetString("reputationBenifit7", "20M");
                    // bongBarValue0 values 4, 3, 2 and 1 add 20, 15, 10 and 5 percent to the
                    // label, and any other value adds no percent. The benefit was just set to
                    // "20M", so with value 3 the label reads "20M + 15 % \n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
                        }
                    }
                    // The loop clears boxes 0 to 28, so reputationTransperntBox needs at least 29
                    // entries. Afterwards only box 7 is shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // "tatalreput" is overwritten with a fixed amount per level (10000000,
                    // 20000000, 50000000), not added to.
                    PlayerPrefs.SetString("tatalreput", "10000000");
                    // The counter moves only after a successful purchase, so the next click takes
                    // the level 2 branch.
                    PlayerPrefs.SetInt("CandymanClick", 1);
                    // commonReputation runs after every key above has been written, and
                    // commonlabelterrotriesvalues runs last in this tier.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Without enough score, no PlayerPrefs key changes and the counter stays at 0,
                    // so the same tier is tried again on the next click.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 1)
            {
                // Tier 1 buys level 2, with the same parse and compare rules as tier 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
               System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    // Runs before the new score is stored, as in tier 0.
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    // Same length rule as tier 0: six digits or fewer use CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "2");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The level 2 event flag is separate, so it fires once even if level 1's has
                    // already been sent.
                    if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_2");
                        PlayerPrefs.SetInt("R8.earth.lvl_2", 1);
                    }

                    // The price grows by 2.5 times through integer math: multiply by 25, then
                    // divide by 10, truncating any remainder. For example, 20000000 becomes
                    // 50000000, and 3 would become 7 (75 / 10).
                    BigInteger result = BigInteger.Divide(BigInteger.Multiply(System.Numerics.BigInteger.Parse(
                         PlayerPrefs.GetString("reputationPrice7")), 25), 10);
                    PlayerPrefs.SetString("reputationPrice7", result + string.Empty);
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // "50M" is the level 2 benefit text, shown with the same bonus suffix rules as
                    // tier 0.
                    PlayerPrefs.SetString("reputationBenifit7", "50M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
                        }
                    }
                    // Same reset as tier 0: every box goes off and box 7 stays highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // The counter set to 2 makes the next click take the final tier.
                    PlayerPrefs.SetString("tatalreput", "20000000");
                    PlayerPrefs.SetInt("CandymanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Failing to pay leaves the counter at 1.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 2)
            {
                // Tier 2 buys level 3, which completes slot 7 and unlocks slot 8.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
               System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", mynumber + string.Empty);
                    // Same formatter choice, applied to the score after the final deduction.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "3");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The level 3 event flag is again separate from the earlier two.
                    if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_3");
                        PlayerPrefs.SetInt("R8.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which cannot be parsed. No branch here reads it
                    // again, because the counter moves to 3 and later clicks match no tier.
                    PlayerPrefs.SetString("reputationPrice7", "-");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    // The benefit now contains "Completed", so every bongBarValue0 branch below
                    // shows just "Completed".
                    PlayerPrefs.SetString("reputationBenifit7", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
                        }
                    }
                    // All 29 boxes are cleared again, but this time the highlight moves to slot
                    // 8's box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    // The counter set to 3 stops any further purchases of slot 7.
                    PlayerPrefs.SetInt("CandymanClick", 3);
                    // Setting "reputationlock8" to 1 opens slot 8 for its own click handler's
                    // gate.
                    PlayerPrefs.SetInt("reputationlock8", 1);
                    // The final slot 7 amount is written before commonlabelterrotriesvalues runs,
                    // which here comes before slot 8 is set up.
                    PlayerPrefs.SetString("tatalreput", "50000000");
                    commonlabelterrotriesvalues();
                    // Slot 8 starts at level "0" until it is bought.
                    PlayerPrefs.SetString("reputationLevel8", "0");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // reputationPrice8 must already hold an integer string, or this Parse throws
                    // after slot 7 has been completed. The round trip keeps the value but rewrites
                    // it in plain form, so "0100" becomes "100".
                    BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("reputationPrice8", result + string.Empty);
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // Slot 8's starting benefit text gets the same bonus suffix rules as slot 7.
                    PlayerPrefs.SetString("reputationBenifit8", "100M");
                    // "100M" never contains "Completed", so the suffix branch applies. With
                    // bongBarValue0 at 4 the label reads "100M + 20 % \n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /click";
                        }
                    }
                    // Hiding the lock overlay and showing the benefit label makes slot 8 look
                    // unlocked in the UI. This mirrors the stored reputationlock8 flag.
                    reputationLock[8].gameObject.SetActive(false);
                    reputationBenifit[8].gameObject.SetActive(true);
                    // commonReputation runs last, after both slots' keys and labels are final.
                    commonReputation();
                }
                else
                {
                    // On failure the counter stays at 2 and slot 8 stays locked.
                    storePopUp.SetActive(true);
                }

            }

        }
    }
}
