/*
 * Handles a tap on the Schwag Dealer reputation slot, index 10, which can be bought three times in
 * a row. The stage comes from the saved counter SchwagDealerClick (0, 1 or 2). Each purchase takes
 * the slot's price from the saved score, raises the level, sets the next price and benefit text,
 * refreshes the labels, and moves the counter on. All state lives in PlayerPrefs and is read back
 * from there to fill the UI. The third purchase also unlocks slot 11 and shows its first level. If
 * the score is too low, the store popup opens and nothing is saved.
 */
using UnityEngine;
using System.Text;
using System;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless reputationlock10 is 1. It also does nothing once the counter reaches 3
	/// or holds any value other than 0, 1 or 2, so after the third purchase further taps are
	/// ignored.
	/// </summary>
	public void SchwagDealerClick()
	{
        // Both gamescore and reputationPrice10 are stored as decimal strings and parsed as
        // BigInteger. If either does not hold integer text, Parse throws before anything is
        // written.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // The affordability test is inclusive: a score equal to the price buys the level
                // and leaves exactly 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {

                    // commonCashMission runs before the deduction, so it still sees the score from
                    // before the purchase.
                    commonCashMission();

                    // The result goes into the shared field mynumber and is saved back as text. It
                    // cannot go negative, because the test above made sure score >= price.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The string length picks the formatter. For example, "999999" (6 chars) goes
                    // to CalculationBelow, and "1000000" (7 chars) goes to Calculations.
                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }





                    // Level 1 is saved first and then read back into the label, so the label
                    // always shows the stored value.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // The flag makes sure this analytics event is sent only once per install, not
                    // on each time this branch runs.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_1");
                        PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }

                    // The price for level 2 is twice the price just paid. For example, 10 becomes
                    // 20.
                    var integer = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    integer = integer * 2;
                    PlayerPrefs.SetString("reputationPrice10", integer.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // The benefit text is set before the label block below, so the "Completed"
                    // checks there see "20B" and take the suffix path.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // completed35 keeps this mission step to a single run. It marks task 3 of
                    // mission 12 as done.
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // The popup shows only when missions 1 to 11 are all done, mission 12 is
                        // not, and missionNexttimerbuffer has reached 0 or below.
                        if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Mine Cook Reputation";
                            // The coroutine closes the popup after 3 seconds.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed35", 1);
                    }



                    // bongBarValue0 picks the bonus suffix on the label: 4 gives +20 %, 3 gives
                    // +15 %, 2 gives +10 %, 1 gives +5 %, and any other value gives no bonus. The
                    // same ladder appears in every stage. In this stage the stored benefit is
                    // "20B", so with a value of 2 the label reads "20B + 10 %" followed by a line
                    // break and "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The "Completed" test cannot match here, because the benefit was just set
                        // to "20B". Only the else path runs in this stage.
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % " + "\n /click";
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
                    // The loop hides the overlays for indices 0 to 28, then shows only slot 10's
                    // overlay. The array must hold at least 29 entries.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed amount for this level, not added to.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // The counter moves forward only after every write above. If an earlier step
                    // throws, the next tap retries the same stage.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    // This stage calls commonReputation before commonlabelterrotriesvalues. The
                    // final stage reverses that order.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // If the score is too low, the store popup opens and no state changes.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Second purchase. It has the same gate and deduction as stage 0, but with no
                // mission step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {

                    commonCashMission();


                    // The price taken here is the one that stage 0 doubled.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The label rule is the same as before: 6 characters or fewer use
                    // CalculationBelow, and longer strings use Calculations.
                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // This one-time analytics event for level 2 has its own flag, separate from
                    // the level 1 flag.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }
                    // The next price is price × 25 / 10 in integer math, so any remainder is
                    // dropped. For example, 20 becomes 50, and 7 becomes 17 because 175 / 10 = 17.
                    var outcome = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), System.Numerics.BigInteger.Parse("25"));
                    var totaloutcome = System.Numerics.BigInteger.Divide(outcome, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", totaloutcome.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // The benefit is set to "50B" before the labels, so the suffix path is taken
                    // again.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    // The bongBarValue0 ladder from stage 0 is applied to "50B".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % " + "\n /click";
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
                    // The overlay stays on slot 10 because the slot still has one level left.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // The fixed tatalreput amount for level 2.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // With the counter at 2, the next tap runs the final stage.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Third and final purchase. It pays the price from stage 1 and also unlocks slot
                // 11.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();

                    // The deduction uses the price set in stage 1, which is 2.5 times the stage 0
                    // price, rounded down.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Level 3 is the last level of this slot.
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The one-time analytics event for level 3.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }
                    // The price is replaced with "-" and shown as is, without Calculations.
                    // Because the counter becomes 3 below, no branch here parses it again.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");

                    // Setting the benefit to "Completed" makes every branch of the ladder below
                    // show "Completed", whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % " + "\n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % " + "\n /click";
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



                    // The overlay moves from slot 10 to slot 11, the slot being opened.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // The fixed tatalreput amount for the last level.
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    // Counter value 3 matches no branch, so later taps on this slot do nothing.
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    // Unlocking slot 11 is saved here, so slot 11's own handler can check it.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    commonlabelterrotriesvalues();
                    // Slot 11 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    // The saved reputationPrice11 is parsed and written back in BigInteger's own
                    // decimal form. If it is not integer text, Parse throws at this point, after
                    // slot 10's state and counter are already saved.
                    var integer = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", integer.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // Slot 11's first benefit is "100B". It is set before its label block, just as
                    // slot 10's was.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    // The same bongBarValue0 ladder is applied to slot 11's benefit label. For
                    // example, 4 gives "100B + 20 %" followed by "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % " + "\n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % " + "\n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % " + "\n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % " + "\n /click";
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

                    // Slot 11's lock graphic is hidden and its benefit label shown, so the newly
                    // unlocked slot appears in the UI.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                    // In this stage commonReputation runs last, after the slot 11 setup.
                    commonReputation();
                }
                else
                {
                    // Same as the other stages: if the score is too low, the store popup opens and
                    // nothing is written.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
