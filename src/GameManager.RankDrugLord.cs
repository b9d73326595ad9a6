/*
 * Buys the three levels of reputation slot 27 and, after the last one, opens slot 28. The saved
 * int "DrugLordClick" holds how many levels are bought (0, 1 or 2), and each click runs only the
 * branch for that value. Each branch compares the cash in "gamescore" with "reputationPrice27" as
 * BigInteger values. On success it takes the price from the cash, refreshes the labels, logs a
 * one-time analytics event, sets the next price and benefit, moves the highlight box and calls the
 * shared helpers. If the cash is short, it only opens the store popup. All progress lives in
 * PlayerPrefs and is read fresh on every click.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for the slot 27 upgrade. One click buys at most one level, because only one
    /// branch of the tier chain runs.
    /// </summary>
    public void DrugLordClick()
    {
        // Nothing happens until slot 27 is unlocked. GetInt returns 0 for a missing key, so a
        // fresh save ignores the click.
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {
            // The tier counter starts at 0 when the key is missing, so the first purchase lands
            // here. After the third level it holds 3, which matches no branch, so later clicks do
            // nothing.
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // Cash and prices are kept as decimal strings and compared as BigInteger because
                // they grow beyond the range of long. Both strings must hold plain integers, or
                // Parse throws before anything is changed.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called while "gamescore" still holds the balance from before this purchase.
                    commonCashMission();
                    // The >= check above ensures the new balance is zero or more.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Picks the formatter by digit count. For example, "999999" has 6 characters
                    // and goes to CalculationBelow, while "1500000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as a string and copied straight into the slot's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    // The flag key has the same name as the event. It is set after the event is
                    // sent, so each level's event is logged at most once while the saved data
                    // lasts.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_1");
                        PlayerPrefs.SetInt("R28.earth.lvl_1", 1);
                    }
                    // The next level costs twice as much. For example, a price of 1000 becomes
                    // 2000.
                    System.Numerics.BigInteger b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    b *= 2;
                    PlayerPrefs.SetString("reputationPrice27", b.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // Only the base benefit string is saved. The bonus suffix is added to the
                    // label below and is never stored.
                    PlayerPrefs.SetString("reputationBenifit27", "2AE");
                    // One-time block guarded by "completed107". It always marks task 3 of mission
                    // 36, then sets the guard so it never runs again.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup appears only when mission 36 is still open, missions 1 to 35
                        // are all complete and "missionNexttimerbuffer" is 0 or below. A missing
                        // timer key reads as 0 and passes.
                        if (PlayerPrefs.GetInt("completedmission36") == 0
                          && PlayerPrefs.GetInt("completedmission35") == 1
                          && PlayerPrefs.GetInt("completedmission34") == 1
                          && PlayerPrefs.GetInt("completedmission33") == 1
                          && PlayerPrefs.GetInt("completedmission32") == 1
                          && PlayerPrefs.GetInt("completedmission31") == 1
                          && PlayerPrefs.GetInt("completedmission30") == 1
                          && PlayerPrefs.GetInt("completedmission29") == 1
                          && PlayerPrefs.GetInt("completedmission28") == 1
                          && PlayerPrefs.GetInt("completedmission27") == 1
                          && PlayerPrefs.GetInt("completedmission26") == 1
                          && PlayerPrefs.GetInt("completedmission25") == 1
                          && PlayerPrefs.GetInt("completedmission24") == 1
                          && PlayerPrefs.GetInt("completedmission23") == 1
                          && PlayerPrefs.GetInt("completedmission22") == 1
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
                            // Shows the mission popup and passes 3 seconds to missionPopupClose.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Mining King Reputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed107", 1);
                    }
                    // "bongBarValue0" chooses the label suffix: 4 gives +20 %, 3 gives +15 %, 2
                    // gives +10 %, 1 gives +5 %, and any other value, including 0 or a missing
                    // key, gives no percentage. At this tier the benefit is "2AE", so the label
                    // reads "2AE + 20 % \n /click" when the value is 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The "Completed" test cannot pass here because the benefit was just set
                        // to "2AE". It matters only in the final tier.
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";
                        }
                    }

                    // Hides highlight boxes 0 through 28 and then shows box 27 alone. The array
                    // needs at least 29 entries or the loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value for each tier, not added to.
                    // Later tiers write 2 and then 5 followed by the same number of zeros.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");

                    // The tier counter is advanced before the two helper calls below, so any read
                    // of "DrugLordClick" inside them sees the new level.
                    PlayerPrefs.SetInt("DrugLordClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short, nothing is saved or deducted. The click only opens the
                    // store popup.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                // Reads the price that the first level left doubled.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before the deduction, as in the first branch.
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level label now shows 2.
                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    // Separate one-time event for level 2, guarded by its own flag key.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_2");
                        PlayerPrefs.SetInt("R28.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which is 2.5 times rounded down. For example, 2001 × 25 = 50025, and 50025 /
                    // 10 = 5002.
                    System.Numerics.BigInteger b = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), System.Numerics.BigInteger.Parse("25"));
                    b = System.Numerics.BigInteger.Divide(b, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", b.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // The benefit rises from "2AE" to "5AE". The label text is rebuilt from it
                    // below.
                    PlayerPrefs.SetString("reputationBenifit27", "5AE");
                    // Same suffix choice as the first level. "5AE" never contains "Completed", so
                    // each case takes its else path.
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";
                        }
                    }

                    // Highlight stays on slot 27, since slot 28 is still locked at this point.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // Fixed total for the second level.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");


                    // Moves the counter to 2 so the next click reaches the final branch.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level label now shows 3, the last level.
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    if (PlayerPrefs.GetInt("R28.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_3");
                        PlayerPrefs.SetInt("R28.earth.lvl_3", 1);
                    }
                    // The price becomes "-". It is shown raw because Calculations expects a
                    // number, and BigInteger.Parse would fail on it. Setting the counter to 3
                    // below keeps every parse of this key from running again.
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");
                    // With the benefit set to "Completed", every suffix branch below takes the
                    // Contains path. The label reads "Completed" whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";
                        }
                    }

                    // Hides all highlight boxes and moves the highlight to the newly opened slot
                    // 28.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // Fixed total for the finished slot.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");


                    // Counter value 3 matches no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("DrugLordClick", 3);
                    // Unlocks slot 28 so that its own click handler can check this key.
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    // In this branch, commonlabelterrotriesvalues runs before slot 28's level,
                    // price and benefit are written. commonReputation runs only after them, at the
                    // end.
                    commonlabelterrotriesvalues();
                    // Slot 28 starts at level 0, shown as text in its label.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    // The saved price is parsed and written back unchanged in value. The round
                    // trip rewrites it in BigInteger's decimal form (for example "00500" becomes
                    // "500") and throws if the key does not hold an integer.
                    System.Numerics.BigInteger b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", b.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // Starting benefit for slot 28. It is formatted below with the same
                    // "bongBarValue0" suffix rules as slot 27.
                    PlayerPrefs.SetString("reputationBenifit28", "10AE");
                    // "10AE" does not contain "Completed", so the label becomes the benefit plus
                    // the bonus suffix, such as "10AE + 5 % \n /click" when the value is 1.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                        }
                    }
                    // Hides slot 28's lock overlay and shows its benefit text, so the slot appears
                    // usable right away.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                    // Runs after slot 28's saved values are in place.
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
