/*
 * Handles the three purchases of reputation rank 11 and, on the last one, unlocks rank 12, keeping
 * all progress in PlayerPrefs. A counter key picks which level is being bought. Each purchase
 * checks the stored cash against the stored price, subtracts the price, rewrites the level, price
 * and benefit keys and refreshes the matching labels. It then fires a one-time analytics event and
 * advances the counter. The helpers commonReputation and commonlabelterrotriesvalues are called
 * only after those keys are written, and a player who cannot afford the level gets the store popup
 * instead.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //Earth

    //StreetCornerSalesman//////////////////

    public void StreetCornerSalesmanClick()
    {
        // Nothing happens unless the rank 11 lock flag is 1; the final tier below sets the same
        // kind of flag for rank 12.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // StreetCornerSalesmanClick is the purchase counter. Values 0, 1 and 2 select the
            // first, second and third level. Once it reaches 3 no branch matches, so further
            // clicks do nothing.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // amounts beyond the range of long still work. A stored string that is not a valid
                // integer makes Parse throw before anything is changed. Cash equal to the price is
                // enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // Runs before the score is reduced, in the same position in all three tiers.
                    commonCashMission();
                    // The new balance goes to the class field mynumber as well as back to
                    // PlayerPrefs. Because cash is at least the price here, the balance cannot
                    // drop below zero as long as the price is not negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Balances of six characters or fewer, that is below 1,000,000, are formatted
                    // with CalculationBelow and longer ones with Calculations. For example, 250000
                    // takes the first branch and 2500000 the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied straight into the label at index 11
                    // of the reputation arrays.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    //Analytics Earth
                    if(PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        // The persisted flag makes each level's event fire at most once for the
                        // stored preferences. It is checked before sending and set right after.
                        Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }

                    // The next level costs double, so a price of 100 becomes 200. The price label
                    // always goes through Calculations, whatever the length of the price, unlike
                    // the score label.
                    BigInteger n = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", n.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // The benefit is overwritten with a fixed text for each level, not added to
                    // the previous one.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    // bongBarValue0 picks the suffix: 4, 3, 2 and 1 append 20, 15, 10 and 5
                    // percent, and any other value shows the plain benefit. Because the benefit
                    // was just set to 200B, the non-Completed branch runs, giving "200B + 20 % \n
                    // /click" when the value is 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }

                    // Hides the first 29 highlight boxes, then re-enables the one for rank 11, so
                    // only slot 11 among them stays visible. The array needs at least 29 entries
                    // or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // This key gets a fixed figure per level rather than an accumulated one:
                    // 100000000000 here, 200000000000 after level 2 and 500000000000 after level
                    // 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000");

                    // Advancing the counter sends the next click to the level-2 branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);

                    // Both helpers run after every key for this level is written, so they read the
                    // new level, price and benefit.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short, no key is written and only the store popup is opened;
                    // the other two tiers behave the same way.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 2 repeats the level-1 steps with its own level text, analytics flag,
                    // price rule and benefit.
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    //Analytics Earth
                    if(PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }

                    // The next price is 2.5 times the current one in integer arithmetic: multiply
                    // by 25, then divide by 10, truncating. For example, 200 becomes 5000 / 10 =
                    // 500, and 3 becomes 75 / 10 = 7.
                    BigInteger n = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger d = BigInteger.Divide(n, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", d.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // Benefit text for level 2. The bongBarValue0 chain below appends the same
                    // bonus percentages as in level 1, for example "500B + 10 % \n /click" when
                    // the value is 2.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000000");

                    // Counter value 2 routes the next click to the final tier.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    //Analytics Earth
                    if(PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }

                    // No further level exists, so the price becomes a dash. The dash is shown as
                    // is rather than passed through Calculations.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = (PlayerPrefs.GetString("reputationPrice11"));



                    // With the benefit set to Completed, every branch of the chain below displays
                    // just "Completed", whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // This time the single visible highlight moves on to slot 12, the rank being
                    // unlocked.
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000000000");

                    // Counter value 3 matches none of the branches above, so later clicks on this
                    // rank change nothing.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);


                    // Unlocking rank 12 sets the same kind of lock flag this method checks for
                    // rank 11, and its level starts at 0.
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    // Unlike the earlier tiers, commonlabelterrotriesvalues runs here before rank
                    // 12's level, price and benefit are set up. commonReputation runs after them,
                    // at the end.
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // The stored rank-12 price is parsed and written back. This leaves its digits
                    // in BigInteger's canonical form, so "0100" is stored as "100", and it throws
                    // if the value is not an integer. The amount itself is unchanged.
                    BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", e.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // Rank 12 starts with a fixed 1T benefit, which gets the same bongBarValue0
                    // suffix chain as rank 11, for example "1T + 5 % \n /click" when the value is
                    // 1.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + "\n /click";
                        }
                    }

                    // Hiding the lock overlay and showing the benefit text makes rank 12 appear
                    // unlocked on screen.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                    // commonReputation is the last call, made after all of rank 12's keys and
                    // labels are in place.
                    commonReputation();

                }
                else
                {
                    // In the final tier, too, insufficient cash leaves rank 11 at level 2 and rank
                    // 12 locked, and only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    //StreetCornerSalesman//////////////////
}
