/*
 * Handles a tap on the reputation entry kept under index 12 in PlayerPrefs and moves it through
 * three paid levels. A saved stage counter under "EliteSalesmanClick" picks the branch. Stages 0,
 * 1 and 2 each check that the saved cash covers the saved price, deduct it, write the new level,
 * send a one-time analytics event, reprice the entry, redraw its benefit text with the bonus from
 * "bongBarValue0", and advance the counter. Stage 2 marks the entry completed and unlocks entry
 * 13, filling in its level, price and benefit labels. Every purchase ends in commonReputation and
 * commonlabelterrotriesvalues from the same partial class, and all progress is stored as
 * PlayerPrefs strings and ints.
 */
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// All methods are same but we will change index values and price values according to index value
    /// </summary>
    public void EliteSalesmanClick()
    {
        //if reputation is unlocked

        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            // The saved counter holds 0, 1, 2 or 3. No branch matches 3 or any other value, so
            // once the entry is completed a tap does nothing, and a tap while "reputationlock12"
            // is not 1 also does nothing.
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                //horizaplite reputation buy logic

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    //missions if any were incomplete
                    commonCashMission();

                    //when we buy reputation score deduction will work
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    // Cash and prices are stored as decimal strings and parsed as BigInteger
                    // because they can pass the long range. The purchase check just above means
                    // the difference can't be negative. BigInteger.Parse throws if either stored
                    // string is not an integer.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                   
                    //cash text will change accordingly
           
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // A string of at most six characters is a value below 1,000,000, for
                        // example "999999", and is formatted by CalculationBelow.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        // Seven or more characters, for example "1000000", go to Calculations
                        // instead.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
      
                    //reputation values will set in playerprefs and benifits will change
                    PlayerPrefs.SetString("reputationLevel12", "1");
                    // The label reads the level back from PlayerPrefs, so it always shows the
                    // value just saved.
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    //analytics event when player buys the reputation

                    if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
                    {
                        // The "R13.earth.lvl_1" flag makes this event fire only once per saved
                        // profile, even if the level is bought again after a reset of the counter.
                        Analytics.CustomEvent("R13.earth.lvl_1");

                        // Setting the flag after the event sends it once; clearing this key would
                        // allow a second send.
                        PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
                    }

                    //again reputation price will increase according to reputations if player reaches reputation 1 it will double the price else increase accordingly
                    BigInteger myNum1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    // From stage 0 the price doubles, so a saved price of 500 becomes 1000 for the
                    // next level.
                    PlayerPrefs.SetString("reputationPrice12", myNum1.ToString());
                    // The new price is always formatted with Calculations, whatever its length,
                    // unlike the cash label above.
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // The benefit is stored as display text, not as a number. The bonus percentage
                    // is appended only on screen and is never written back into this key.
                    PlayerPrefs.SetString("reputationBenifit12", "2T");


                    //mission logic 4
                    if (PlayerPrefs.GetInt("completed50") == 0)
                    {
                        // Task 3 of mission 17 is recorded as done on the first purchase, whether
                        // or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission17task3", 1);

                        // The popup shows only while mission 17 is still open, missions 1 to 16
                        // are all complete, and the mission cooldown "missionNexttimerbuffer" has
                        // run out (zero or below).
                        if (PlayerPrefs.GetInt("completedmission17") == 0 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 &&
                            PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 &&
                            PlayerPrefs.GetInt("completedmission12") == 1 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 &&
                            PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 &&
                            PlayerPrefs.GetInt("completedmission1") == 1
                            && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            //to show unlocked missions
                            missionPopup.SetActive(true);
                            // The popup text names the next goal the player should go after.
                            missionPopupLabel.text = "Get a Shaft \nElectrician Reputation";

                            // The coroutine hides the popup again after 3 seconds, so nothing else
                            // has to close it.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        //make sure mission counter is not updated for more times
                        PlayerPrefs.SetInt("completed50", 1);
                    }

                    //if prn_Bang_bar_max is occurs accordingly benifit market percentage will increse and display 
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The bonus text follows "bongBarValue0": 4 adds 20 %, 3 adds 15 %, 2 adds
                        // 10 %, 1 adds 5 %, and any other value adds nothing. Here the stored
                        // benefit is "2T", so with value 3 the label reads "2T + 15 % " then a new
                        // line and " /click".
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            // The "Completed" branch only matters once the stored benefit has been
                            // set to "Completed", which happens only in stage 2.
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text
                      = PlayerPrefs.GetString("reputationBenifit12")
                      + " + 20 % " + "\n /click";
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
                            reputationBenifit[12].text
                      = PlayerPrefs.GetString("reputationBenifit12")
                      + " + 15 % " + "\n /click";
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
                            reputationBenifit[12].text
                        = PlayerPrefs.GetString("reputationBenifit12")
                        + " + 10 % " + "\n /click";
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
                            reputationBenifit[12].text
                      = PlayerPrefs.GetString("reputationBenifit12")
                      + " + 5 % " + "\n /click";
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
                            reputationBenifit[12].text
                     = PlayerPrefs.GetString("reputationBenifit12") + "\n /click";
                        }
                    }

                    // Only the first 29 boxes are hidden, so the array must hold at least 29
                    // entries. Hiding them all first leaves exactly one highlighted box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After stages 0 and 1 the highlight stays on entry 12, because more levels of
                    // it can still be bought.
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // "tatalreput" is stored as a plain decimal string and is overwritten, not
                    // added to. Each stage writes its own fixed figure.
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    // Advancing the counter is what routes the next tap into the stage 1 branch.
                    // It is saved only after a paid purchase, so a failed attempt leaves the stage
                    // unchanged.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    // commonReputation runs after the new level, price, benefit and "tatalreput"
                    // are saved, so it reads the updated values.
                    commonReputation();

                    //benifns will show accordingly if two reputations will buy both the reputations are summed

                    commonlabelterrotriesvalues();

                }
                else
                {
                    // When cash is short, nothing is deducted or saved and the store popup opens
                    // instead.
                    storePopUp.SetActive(true);
                }
            }
            //index changed to 1
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                //methods are same as above
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // Stage 1 repeats the stage 0 steps with level "2", a 2.5x price rise and
                    // benefit "5T". It has no mission block.
                    commonCashMission();

                    // As in stage 0, this deducts the price only after the cash check above has
                    // passed.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level strings are written as literal text: "1", "2" and "3" for the three
                    // stages.
                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    //analytics events
                    if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_2");

                        PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
                    }
                    // Multiplying before dividing keeps the 2.5x rise in whole numbers. A price of
                    // 4000 becomes 4000 * 25 / 10 = 10000. BigInteger division truncates, so a
                    // price of 3 becomes 75 / 10 = 7.
                    BigInteger myNum1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 25 / 10;
                    PlayerPrefs.SetString("reputationPrice12", myNum1.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The higher stored benefit replaces "2T"; the labels below read it back to
                    // draw the new text.
                    PlayerPrefs.SetString("reputationBenifit12", "5T");

                    //if prn_Bang_bar_max is occurs accordingly benifit market percentage will increse and display 
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The same five-way bonus mapping as in stage 0 is applied to the new "5T"
                        // text.
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 20 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 15 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 10 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 5 % " + "\n /click";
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

                    // Entry 12 stays highlighted after stage 1 because one paid level remains.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // The fixed total for this stage replaces the stage 0 figure.
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    // Stage 2 is now the next branch a tap will reach.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    commonReputation();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed purchase here leaves the stage at 1.
                    storePopUp.SetActive(true);
                }
            }
            //index shifted to 2
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                // Stage 2 is the final purchase for entry 12: it completes the entry and opens
                // entry 13.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                        BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The cash label uses the same six-character split as the earlier stages.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "3" is the last level this method writes for entry 12.
                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The third analytics flag is separate from the first two, so each level
                    // reports once.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_3");

                        PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
                    }

                    // The price becomes "-", which BigInteger.Parse can't read. The counter moves
                    // to 3 below, so no branch of this method parses it again.
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    // Storing "Completed" sends every bonus branch below to its "Completed" label.
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");

                    // Since the stored benefit is "Completed", each branch of this chain sets the
                    // label to "Completed", whatever "bongBarValue0" holds.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 20 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 15 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 10 % " + "\n /click";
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
                            reputationBenifit[12].text
                    = PlayerPrefs.GetString("reputationBenifit12")
                    + " + 5 % " + "\n /click";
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

                    // At stage 2 the highlight moves to entry 13, the entry that is now open.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // Counter value 3 matches no branch, which ends all further purchases through
                    // this method.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);
                    // This unlock flag lets the next entry's own handler accept purchases, since
                    // each handler first checks its "reputationlock" key as this one does.
                    PlayerPrefs.SetInt("reputationlock13", 1);
                    // The total is raised to its highest fixed figure for this entry.
                    PlayerPrefs.SetString("tatalreput", "5000000000000");

                    //benifits will originate from previos reputation and current reputation if more repetaiton are purches it will add

                    commonlabelterrotriesvalues();

                    // Entry 13 starts at level "0" and its label is filled in here, so it shows
                    // correct text as soon as it appears.
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // The saved price of entry 13 is parsed and written back, so it must already
                    // hold an integer string or this throws. Unlike the earlier stages, it is not
                    // multiplied.
                    BigInteger myNum2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", myNum2.ToString());

                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // "10T" is the opening benefit shown for entry 13 before it is bought.
                    PlayerPrefs.SetString("reputationBenifit13", "10T");

                    //if prn_Bang_bar_max is occurs accordingly benifit market percentage will increse and display 
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Entry 13's benefit label gets the same bonus mapping from
                        // "bongBarValue0" as entry 12, so both entries show matching bonus text.
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text
                    = PlayerPrefs.GetString("reputationBenifit13")
                    + " + 20 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text
                    = PlayerPrefs.GetString("reputationBenifit13")
                    + " + 15 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text
                    = PlayerPrefs.GetString("reputationBenifit13")
                    + " + 10 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text
                    = PlayerPrefs.GetString("reputationBenifit13")
                    + " + 5 % " + "\n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click";
                        }
                    }
                    // Hiding the lock and showing the benefit label makes entry 13 look unlocked
                    // on screen, matching the flag saved above.
                    reputationLock[13].gameObject.SetActive(false);
                    // The benefit text was set just above, before the label is shown, so the label
                    // never appears with empty or stale text.
                    reputationBenifit[13].gameObject.SetActive(true);

                    // In this stage commonReputation runs last, after commonlabelterrotriesvalues
                    // and after entry 13 has been filled in. In stages 0 and 1 it runs before
                    // commonlabelterrotriesvalues.
                    commonReputation();
                }
                else
                {
                    // Short cash leaves entry 12 at level 2 and entry 13 locked, and opens the
                    // store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
