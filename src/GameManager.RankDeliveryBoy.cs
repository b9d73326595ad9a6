/*
 * Runs one paid upgrade step for reputation slot 6. Progress, prices, score and labels are all
 * kept in PlayerPrefs, and numbers are stored as decimal strings handled with BigInteger. Each
 * click, if slot 6 is unlocked and the stored score covers the current price, the method subtracts
 * the price and raises the level. It then rewrites the price and benefit labels and advances the
 * "DeliveryBoyClick" step counter, then calls shared GameManager helpers to refresh the screens.
 * The third purchase marks slot 6 "Completed" and unlocks slot 7 with its own level, price and
 * benefit labels. If the score is too low, only the store pop-up opens and nothing is saved.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;



public partial class GameManager : MonoBehaviour
{
    //level 6 delivery boy
      
     public void DeliveryBoyClick()
        {
        // Nothing happens unless slot 6 has been unlocked; Unity's GetInt returns 0 for a missing
        // key, so a fresh save stays locked.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {

            // "DeliveryBoyClick" counts completed purchases: 0, 1 and 2 each run one step, and the
            // last step sets it to 3. With 3 or any other value no branch matches, so later clicks
            // do nothing.
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Both strings are parsed on every check, so they must hold decimal integers or
                // BigInteger.Parse throws. The test uses >=, so a score equal to the price is
                // enough and leaves a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    // Called before the score is reduced, so anything it reads from the saved
                    // score still sees the amount from before the purchase.
                    commonCashMission();
                    // mynumber is a class field that holds the new score. For example, a score of
                    // 1500000 with a price of 1000000 stores "500000".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The string length chooses the formatter. Up to six digits (at most 999999)
                    // go through CalculationBelow, so "500000" uses it, while "1200000" has seven
                    // digits and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is kept as text and copied straight into the slot-6 label without
                    // parsing.
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    // The saved flag makes this analytics event fire only once per save, even if
                    // the same state is reached again.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_1");
                        PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                    }

                    // The price doubles after the first purchase, so 1000000 becomes 2000000, and
                    // the label shows the formatted new price.
                    BigInteger intigerVal = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2);
                    PlayerPrefs.SetString("reputationPrice6", intigerVal.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // The benefit is stored as display text, not a number; it is only concatenated
                    // or checked for "Completed".
                    PlayerPrefs.SetString("reputationBenifit6", "2M");

                    // "bongBarValue0" chooses the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
                    // adds " + 10 %", 1 adds " + 5 %", and any other value adds no percentage. In
                    // every branch a benefit containing "Completed" is shown as just "Completed".
                    // For example, "2M" with value 3 displays "2M + 15 % \n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /click";
                        }
                    }


                    // Hides the first 29 transparent boxes and then shows only index 6. The array
                    // needs at least 29 entries, or the loop throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed string for each step ("1000000",
                    // then "2000000", then "5000000"); nothing is added to the old value.
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    // The step counter is saved before commonReputation and
                    // commonlabelterrotriesvalues run, so both see the advanced step.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }

                else
                {
                    // The score is short, so only the store pop-up opens; score, price, level and
                    // step counter stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // The second step uses the same affordability test against the price raised by the
                // first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    // The order matches the first step: the shared cash-mission helper runs before
                    // the deduction.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level text becomes "2" and the label shows it directly.
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_2");
                        PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                    }


                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which is a ×2.5 rise that drops any remainder. So 2000000 becomes 5000000,
                    // while 3 would become 7 (75 / 10).
                    BigInteger intigerVallstPrice = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25")));
                    BigInteger intigerValue = BigInteger.Divide(intigerVallstPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice6", intigerValue.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // Sets the second-step benefit text; the suffix chain below adds the
                    // percentage in the same way as in the first step.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /click";
                        }
                    }

                    // The highlight stays on index 6 because slot 6 still has one purchase left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // Replaces "tatalreput" with "2000000" rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "2000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }

                else
                {
                    storePopUp.SetActive(true);
                }



            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // The third and final step for slot 6 uses the same affordability test as the
                // earlier steps.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level text becomes "3", the last level this method sets for slot 6.
                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_3");
                        PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                    }

                    // The price becomes the literal "-" and is shown as-is, without Calculations,
                    // because it is not a number. The counter moves to 3 in this step, so the
                    // method never reaches a Parse of this value again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");

                    // Because the benefit is now "Completed", every branch of the suffix chain
                    // below shows "Completed", whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /click";
                        }
                    }

                    // After hiding all 29 boxes, the highlight moves to index 7 so the next slot
                    // is marked.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // "tatalreput" ends at "5000000" once slot 6 is finished.
                    PlayerPrefs.SetString("tatalreput", "5000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // Sets slot 7's lock flag to 1, the same value this method requires of
                    // "reputationlock6" before it does anything.
                    PlayerPrefs.SetInt("reputationlock7", 1);

                    // This helper runs before slot 7's labels are set up here, while
                    // commonReputation runs only at the end of the step.
                    commonlabelterrotriesvalues();

                    // Slot 7 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");



                    // Parses slot 7's stored price and writes it back in BigInteger's own decimal
                    // form. The key must already hold a decimal integer, or Parse throws partway
                    // through this step, after slot 6's changes have been saved.
                    BigInteger intigerValue = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")));
                    PlayerPrefs.SetString("reputationPrice7", intigerValue.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));

                    // Slot 7's first benefit text; the chain below adds the "bongBarValue0"
                    // percentage in the same way as for slot 6.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");

                    // Uses the same suffix mapping for slot 7: 4 gives 20 %, 3 gives 15 %, 2 gives
                    // 10 %, 1 gives 5 %, and any other value gives none.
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


                    // Hides slot 7's lock overlay and shows its benefit label, so the newly
                    // unlocked slot appears active.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationBenifit[7].gameObject.SetActive(true);

                    // Runs last in this step, after slot 7's level, price and benefit have been
                    // written.
                    commonReputation();
                }

                else
                {
                    // Not enough score for the final step, so only the store pop-up opens and slot
                    // 7 stays locked.
                    storePopUp.SetActive(true);
                }



            }


        }
    }

 

}
