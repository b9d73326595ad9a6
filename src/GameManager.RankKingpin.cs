/*
 * Handles a tap on the Kingpin reputation item, slot 26, which the player buys up in three steps
 * paid from the saved cash score. All state lives in PlayerPrefs. "KingpinClick" counts the steps
 * bought, from 0 to 3. Each step deducts the current "reputationPrice26", refreshes the cash,
 * level, price and benefit labels, highlights a slot, and calls the shared helpers
 * commonCashMission, commonReputation and commonlabelterrotriesvalues. The price doubles after the
 * first step and is multiplied by 2.5 after the second; the third step marks the item complete and
 * unlocks slot 27 with its own level, price and benefit labels. If cash is short, the store popup
 * opens instead and nothing is saved.
 */
using UnityEngine;
using System;
using LitJson;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Entry point for the Kingpin item; it reads and writes only PlayerPrefs and UI fields, and
    /// each call advances at most one step. Once "KingpinClick" reaches 3 no branch matches, and
    /// further taps do nothing.
    /// </summary>
    public void KingpinClick()
    {
        // The item stays inert until "reputationlock26" is 1; an absent key reads as 0 through
        // GetInt, so a fresh save ignores taps here.
        if (PlayerPrefs.GetInt("reputationlock26") == 1)
        {
            // Step 1. A missing "KingpinClick" key reads as 0, so a new save lands in this branch.
            if (PlayerPrefs.GetInt("KingpinClick") == 0)//lvl 1
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // values beyond the range of long still compare correctly. BigInteger.Parse throws
                // if either key is empty or not a number, so both must be seeded before the item
                // is unlocked.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    // Runs only on a successful purchase, before the cash is reduced.
                    commonCashMission();
                    // The subtraction cannot go negative because this branch is entered only when
                    // cash is at least the price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The formatter is chosen by digit count: "999999" (six characters) goes to
                    // CalculationBelow, while "1000000" (seven) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as text and copied straight to the label for slot 26.
                    PlayerPrefs.SetString("reputationLevel26", "1");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // The flag makes the analytics event fire once per save for this level, not on
                    // every repeat.
                    if (PlayerPrefs.GetInt("R27.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_1");
                        PlayerPrefs.SetInt("R27.earth.lvl_1", 1);
                    }
                    // The next price is twice the current one, e.g. 1000 becomes 2000; the double
                    // 2.0 converts exactly to BigInteger 2.
                    BigInteger val19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * (BigInteger)(2.0);
                    PlayerPrefs.SetString("reputationPrice26", val19.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));

                    // The benefit text is saved before the label cascade below, which reads it
                    // back from PlayerPrefs.
                    PlayerPrefs.SetString("reputationBenifit26", "200AD");
					// "completed104" makes this mission bookkeeping run once; it is set to 1 at
					// the end of the block whether or not the popup appears.
					if (PlayerPrefs.GetInt("completed104") == 0)
					{
						PlayerPrefs.SetInt("completedmission35task3", 1);
						// The popup appears only when mission 35 itself is not complete, every
						// mission from 1 to 34 is complete, and "missionNexttimerbuffer" is zero
						// or below. Task 3 of mission 35 is marked just before this check in
						// either case.
						if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							// The popup is closed by the missionPopupClose coroutine after 3
							// seconds.
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get a Serial Vacationer \nReputation";
							StartCoroutine (missionPopupClose (3f));
						}
						PlayerPrefs.SetInt("completed104", 1);
					}
                    
                    // The benefit label suffix depends on "bongBarValue0": 4 adds " + 20 %", 3
                    // adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value adds
                    // no percentage. A saved benefit containing "Completed" shows just
                    // "Completed". With "200AD" and a value of 3, the label reads "200AD + 15 %"
                    // followed by a new line and "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else 
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else 
                    if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].text = "Completed";
                    }
                    else
                    {
                        // Fallback for a "bongBarValue0" of 0 or anything outside 1 to 4: the
                        // benefit text plus the per-click line only.
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                    }
                    // The loop hides the highlight box of all 29 slots, indices 0 to 28, so that
                    // only the one switched on next stays visible. reputationTransperntBox must
                    // hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        (reputationTransperntBox[i] as UISprite).gameObject.SetActive(false);
                    }
                    (reputationTransperntBox[26] as UISprite).gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed value for each step (this one after
                    // step 1, larger ones after steps 2 and 3) rather than added to.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");
                    // Setting the counter to 1 routes the next tap to the step 2 branch.
                    PlayerPrefs.SetInt("KingpinClick", 1);
                    // commonReputation and commonlabelterrotriesvalues run last, after cash,
                    // level, price, benefit and counter have all been saved.
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: the store popup opens and no key is changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 1)//lvl 2
            {
                // Step 2 follows the same check, deduct and display order as step 1, but without
                // the mission bookkeeping.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Same six-digit display rule as step 1.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel26", "2");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    if (PlayerPrefs.GetInt("R27.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_2");
                        PlayerPrefs.SetInt("R27.earth.lvl_2", 1);
                    }                   
                    // The price rises 2.5 times using integer math: multiply by 25, then divide by
                    // 10, which truncates. E.g. 2000 becomes 50000 / 10 = 5000, and 2001 becomes
                    // 50025 / 10 = 5002.
                    BigInteger callValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
                    BigInteger finalValue = BigInteger.Divide(callValue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice26", finalValue.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));

                    // Step 2 benefit text, shown with the same "bongBarValue0" suffix rules as
                    // step 1.
                    PlayerPrefs.SetString("reputationBenifit26", "500AD");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                    }
                    // Slot 26 stays highlighted after step 2, as it does after step 1.
                    for (int i = 0; i < 29; i++)
                    {
                        (reputationTransperntBox[i] as UISprite).gameObject.SetActive(false);
                    }
                    (reputationTransperntBox[26] as UISprite).gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");
                    // A counter value of 2 routes the next tap to the final step.
                    PlayerPrefs.SetInt("KingpinClick", 2);
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // Short cash at step 2 leaves the counter at 1, so the same step is retried on
                    // the next tap.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 2)//complete and unlock next
            {
				// Step 3 completes the item and unlocks slot 27.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the last level for this item.
                    PlayerPrefs.SetString("reputationLevel26", "3");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    if (PlayerPrefs.GetInt("R27.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_3");
                        PlayerPrefs.SetInt("R27.earth.lvl_3", 1);
                    }                    
                    // The price becomes "-", which BigInteger.Parse cannot read. This causes no
                    // error only because the counter is set to 3 below, so no branch parses
                    // "reputationPrice26" again.
                    PlayerPrefs.SetString("reputationPrice26", "-");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");

                    // With "Completed" saved, every branch of the cascade below shows plain
                    // "Completed", whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit26", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                    }
                    // After completion the highlight moves to slot 27 instead of 26.
                    for (int i = 0; i < 29; i++)
                    {
                        (reputationTransperntBox[i] as UISprite).gameObject.SetActive(false);
                    }
                    (reputationTransperntBox[27] as UISprite).gameObject.SetActive(true);
                    // Final fixed value written to "tatalreput" for this item.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");
                    // A counter value of 3 matches no branch, so later taps on this item do
                    // nothing.
                    PlayerPrefs.SetInt("KingpinClick", 3);
                    //unlock next task              
                    PlayerPrefs.SetInt("reputationlock27", 1);
                    // Here commonlabelterrotriesvalues runs after "reputationlock27" has been set
                    // and before slot 27's labels are filled; commonReputation runs at the very
                    // end.
                    commonlabelterrotriesvalues();
                    // Slot 27 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel27", "0");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    // "reputationPrice27" must already hold a number, or Parse throws and the
                    // remaining slot 27 setup, including commonReputation, does not run. The value
                    // is written back unchanged and then formatted for the label.
                    BigInteger value20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("reputationPrice27", value20.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));

                    // Starting benefit text for slot 27, shown with the same suffix rules used for
                    // slot 26.
                    PlayerPrefs.SetString("reputationBenifit27", "1AE");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                    {
                        reputationBenifit[27].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";
                    }
                    (reputationLock[27] as UISprite).gameObject.SetActive(false);
                    (reputationBenifit[27] as UILabel).gameObject.SetActive(true);
                    // The shared reputation refresh runs last, after slot 26 is marked complete
                    // and slot 27's lock sprite is hidden and its benefit label shown.
                    commonReputation();
                }
                else
                {
                    // As in the other steps, short cash opens the store and leaves every key
                    // unchanged.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
