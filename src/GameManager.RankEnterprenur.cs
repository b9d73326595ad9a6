/*
 * Runs the three paid upgrade steps of reputation row 17 and then unlocks row 18, with all
 * progress kept in PlayerPrefs. Each click reads the stored step counter "EnterprenurClick" (0, 1
 * or 2) and checks that the stored score covers the row's price. If it does, the price is
 * deducted, the row's level, next price and benefit text are rewritten, and the step counter
 * advances. If it does not, the store popup opens. The shared helpers commonCashMission,
 * commonReputation and commonlabelterrotriesvalues are called around each purchase, and the last
 * step also sets up row 18's stored values and labels.
 */
using UnityEngine;
using System.Numerics;
using VoxelBusters.NativePlugins;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using UnityEngine.Analytics;
using GooglePlayGames;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one click on row 17. Nothing happens while "reputationlock17" is not 1, or once
    /// "EnterprenurClick" has reached 3, because no branch matches those states. The three step
    /// branches repeat the same order: check funds, call commonCashMission, deduct the price,
    /// refresh the score label, write the new level, fire a one-time analytics event, update the
    /// price and benefit, highlight a row, advance the counter and refresh the shared labels.
    /// </summary>
    public void EnterprenurClick()
    {
		// PlayerPrefs.GetInt returns 0 for a missing key, so the row stays inert until some other
		// code stores 1 under "reputationlock17". The final step here does the same for row 18.
		if(PlayerPrefs.GetInt ("reputationlock17") == 1){
		    // A missing counter reads as 0, so a fresh save starts at the first purchase step.
		    // Each successful purchase raises the counter by exactly one, which is what selects
		    // the next branch on the following click.
		    if(PlayerPrefs.GetInt("EnterprenurClick") == 0)
		    {
		        // Score and price are kept as decimal strings and compared as BigInteger, so
		        // values beyond the long range still work. BigInteger.Parse throws if either
		        // stored string is not integer text. Because the deduction only runs when score >=
		        // price, the stored score never becomes negative.
		        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
		        {
	                // Runs before the score is read again and reduced.
	                commonCashMission();
		            // The result goes into the shared field mynumber and is then written back as a
		            // string. For example, a score of "5000" and a price of "2000" leave "3000".
		            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
		            PlayerPrefs.SetString("gamescore", mynumber.ToString());
		            // The format depends on the digit count. For example, "999999" (6 characters)
		            // is formatted by CalculationBelow, while "1000000" (7 characters) goes to
		            // Calculations.
		            if(PlayerPrefs.GetString("gamescore").Length <= 6)
		            {
		                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		            }
		            else
		            {
		                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		            }

		            // The level is written to PlayerPrefs first and then read back into the row-17
		            // label, so the label always shows the stored value.
		            PlayerPrefs.SetString("reputationLevel17", "1");
		            reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


                    // The flag key matches the event name, and setting it to 1 makes each level
                    // event go to Unity Analytics at most once per save, even if this step were
                    // reached again.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }

		            // After the first purchase the price doubles. For example, a price of 1000
		            // becomes 2000.
		            BigInteger pricenumber3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
		            pricenumber3 = pricenumber3 * 2;
		            PlayerPrefs.SetString("reputationPrice17", pricenumber3.ToString());
		            reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
		            // The benefit is stored before the label block below reads it back. Since this
		            // value never contains "Completed", the label takes the text branch with the
		            // bonus suffix.
		            PlayerPrefs.SetString("reputationBenifit17", "200AA");
                    // The same five-way tier choice appears after each purchase. "bongBarValue0"
                    // values 4, 3, 2 and 1 append "+ 20 %", "+ 15 %", "+ 10 %" and "+ 5 %" to the
                    // benefit text, and any other value (including a missing key, read as 0)
                    // appends only the per-click suffix. Only the label text changes; the stored
                    // benefit keeps its plain value.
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
                        // This fallback covers every tier value except 1 to 4, including negative
                        // or larger numbers.
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
                        }
                    }
                    // All 29 highlight boxes (indexes 0 to 28) are hidden before one is shown, so
                    // only the current row stays highlighted. The reputationTransperntBox array
                    // must have at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
		            {
		                reputationTransperntBox[i].gameObject.SetActive(false);
		            }
		            reputationTransperntBox[17].gameObject.SetActive(true);
		            // Each step stores its own fixed value under "tatalreput": this one, a larger
		            // one after step 2, and the largest after step 3. It is written before
		            // commonReputation and commonlabelterrotriesvalues run.
		            PlayerPrefs.SetString("tatalreput", "100000000000000000");
		            // The counter is advanced only after all row-17 values are saved, so the next
		            // click sees both the new price and the new step together.
		            PlayerPrefs.SetInt("EnterprenurClick", 1);
		            commonReputation();
		            commonlabelterrotriesvalues();
		            
		        }
		        else
		        {
		            // This is reached when funds fall short. No stored value changes, so the same
		            // step can be retried after the score grows.
		            storePopUp.SetActive(true);
		        }
		    }
		    else if(PlayerPrefs.GetInt("EnterprenurClick") == 1)
		    {
		        // The second step uses the same affordability rule, now against the doubled price
		        // from the first step.
		        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
		        {
	                commonCashMission();
		            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
		            PlayerPrefs.SetString("gamescore", mynumber.ToString());
		            if(PlayerPrefs.GetString("gamescore").Length <= 6)
		            {
		                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		            }
		            else
		            {
		                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		            }

		            PlayerPrefs.SetString("reputationLevel17", "2");
		            reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }
		            // The price grows by a factor of 2.5 using integer math: multiply by 25, then
		            // divide by 10, discarding any remainder. For example, 2000 becomes 5000 and 3
		            // becomes 7, since 75 / 10 truncates to 7.
		            BigInteger pricenumber4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
		            BigInteger pricenumber5 = BigInteger.Divide(pricenumber4, BigInteger.Parse("10"));
		            PlayerPrefs.SetString("reputationPrice17", pricenumber5.ToString());
		            reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
		            // A later step's benefit replaces the previous one, so the stored value always
		            // reflects the latest level bought.
		            PlayerPrefs.SetString("reputationBenifit17", "500AA");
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
                    for (int i = 0; i < 29; i++)
		            {
		                reputationTransperntBox[i].gameObject.SetActive(false);
		            }
		            reputationTransperntBox[17].gameObject.SetActive(true);
		            PlayerPrefs.SetString("tatalreput", "200000000000000000");
		            // Setting the counter to 2 routes the next click to the final step, which
		            // finishes row 17.
		            PlayerPrefs.SetInt("EnterprenurClick", 2);
		            commonReputation();
		            commonlabelterrotriesvalues();
		            
		        }
		        else
		        {
		            storePopUp.SetActive(true);
		        }
		    }
		    else if(PlayerPrefs.GetInt("EnterprenurClick") == 2)
		    {
		        // This is the last purchasable step of row 17. On success it closes the row and
		        // hands progress to row 18.
		        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
		        {
	                commonCashMission();
		            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
		            PlayerPrefs.SetString("gamescore", mynumber.ToString());
		            if(PlayerPrefs.GetString("gamescore").Length <= 6)
		            {
		                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		            }
		            else
		            {
		                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		            }

		            PlayerPrefs.SetString("reputationLevel17", "3");
		            reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-" instead of a number, and the label
                    // shows it as-is rather than passing it through Calculations. After this no
                    // branch parses it again, because the counter moves to 3.
                    PlayerPrefs.SetString("reputationPrice17", "-");
		            reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
		            // Because the stored benefit now contains "Completed", every tier branch below
		            // resolves to the plain "Completed" label and no bonus suffix is shown.
		            PlayerPrefs.SetString("reputationBenifit17", "Completed");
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
                    for (int i = 0; i < 29; i++)
		            {
		                reputationTransperntBox[i].gameObject.SetActive(false);
		            }
		            // Unlike the earlier steps, the highlight moves to row 18, marking it as the
		            // active row.
		            reputationTransperntBox[18].gameObject.SetActive(true);
		            // With the counter at 3, later clicks on row 17 fall through every branch and
		            // do nothing.
		            PlayerPrefs.SetInt("EnterprenurClick", 3);
		            // Storing 1 here satisfies the same kind of lock check that gates row 17, so
		            // row 18's own handler can act from now on.
		            PlayerPrefs.SetInt("reputationlock18", 1);
		            PlayerPrefs.SetString("tatalreput", "500000000000000000");
		            // In this step commonlabelterrotriesvalues runs before row 18's level, price
		            // and benefit are written, while commonReputation runs only after the row-18
		            // labels are built.
		            commonlabelterrotriesvalues();
		            PlayerPrefs.SetString("reputationLevel18", "0");
		            reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
		            // Row 18's starting price is not set here. It is parsed from whatever is
		            // already stored under "reputationPrice18", written back, and shown through
		            // Calculations, so that key must already hold integer text or the parse
		            // throws.
		            BigInteger pricenumber9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
		            PlayerPrefs.SetString("reputationPrice18", pricenumber9.ToString());
		            reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
		            // Row 18 starts at level "0" with this initial benefit string, and its label
		            // is built with the same tier rule used for row 17.
		            PlayerPrefs.SetString("reputationBenifit18", "1AB");

                    // The tier check repeats for row 18 using the same "bongBarValue0" setting, so
                    // both rows show the same bonus percentage.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + "\n /click";
                        }
                    }

                    // Hiding the lock overlay and showing the benefit label make row 18 look
                    // unlocked, in step with the "reputationlock18" flag stored above.
                    reputationLock[18].gameObject.SetActive(false);
		            reputationBenifit[18].gameObject.SetActive(true);
		            // This is called last, after every row-17 and row-18 value and label has been
		            // updated.
		            commonReputation();
		        }
		        else
		        {
		            storePopUp.SetActive(true);
		        }
		    }
		}
    }
}
