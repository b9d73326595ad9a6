/*
 * Runs a three-stage purchase for reputation slot 19. All game state lives in PlayerPrefs, and the
 * UI labels are refreshed from the values just written. The stage counter key
 * "WeedConnoisseurClick" picks the branch; each successful purchase deducts the slot price from
 * "gamescore", raises the level, rewrites the price and benefit text, moves the highlight box and
 * advances the counter by one. Amounts are decimal strings parsed with BigInteger, so they can
 * grow beyond any built-in integer type. The final stage marks slot 19 "Completed", unlocks slot
 * 20 and fills in its level, price and benefit labels.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one press of the slot 19 button, and does nothing unless "reputationlock19" is 1.
    /// The counter moves 0 to 1 to 2 to 3; GetInt returns 0 for a missing key, so a new save starts
    /// at the first stage, and once the counter is 3 no branch matches. In each stage a short
    /// balance only opens storePopUp and saves nothing. "gamescore" and "reputationPrice19" must
    /// hold integer strings, because BigInteger.Parse throws FormatException otherwise, including
    /// on the empty string returned for a missing key.
    /// </summary>
    public void WeedConnoisseurClick()
    {
        //If it is already purchased 
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            //If not clicked yet
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                //If balance is sufficient
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    //Common cash mission variable update
                    commonCashMission();

                    //Decrease money
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    // The balance check above keeps the result at zero or more; balance 1500 and
                    // price 1000 save "500". The shared field mynumber also keeps the new balance.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    //Display gamescore
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputation level
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    // The level is stored as a string, and the label reads it back from
                    // PlayerPrefs, so the text shown matches the saved value.
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    //R20.earth.lvl_1
                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        // The same key is both the analytics event name and a saved once-only
                        // flag. Setting it to 1 right after sending means the event fires only the
                        // first time this level is reached on this save, even across restarts.
                        UnityEngine.Analytics.Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }

                    //To upgrade the next level price
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    // After the first purchase the next price doubles, so 1000 becomes 2000. This
                    // label always uses Calculations, whatever the length.
                    PlayerPrefs.SetString("reputationPrice19", (a).ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    //Reputation benifit
                    PlayerPrefs.SetString("reputationBenifit19", "20AB");
                    // bongBarValue0 selects the bonus suffix: 4 adds " + 20 % ", 3 adds " + 15 %
                    // ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value, including 0 for
                    // a missing key, adds nothing. Every non-completed text ends with a new line
                    // and " /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // This test passes only when the key holds "Completed", which the final
                        // stage writes. Here the key was just set to "20AB", so with bongBarValue0
                        // at 4 the label reads "20AB + 20 % " followed by "\n /click".
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % " + "\n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + "\n /click";
                        }
                    }

                    //buttonClick box
                    for (int i = 0; i < 29; i++)
                    {
                        // Hides all 29 highlight boxes, indexes 0 to 28, so the array needs at
                        // least 29 entries.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Showing index 19 again after the loop leaves only this slot's box visible.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    //Total reputation benifit
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");

                    // "tatalreput" above is overwritten with a fixed literal for each stage, not
                    // added to. The counter is written only after all other stage-one changes, so
                    // a press that fails the balance check leaves it at 0 and retries this stage.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1); //After this click go to else if part
                    // Both shared refresh methods run after every slot 19 key for this stage is
                    // saved, with commonReputation first and commonlabelterrotriesvalues second.
                    commonReputation();
                    commonlabelterrotriesvalues(); //below level part

                }//end of sufficient amount
                else
                {
                    //Call to store pop-up
                    storePopUp.SetActive(true);
                }
            }//end of if part
            //Else if already clicked once
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                //If balance is sufficient
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    //Common cash mission variable update
                    commonCashMission();

                    //Decrease money
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    // Same deduction as stage one, now against the doubled price.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    //Display gamescore
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputation level
                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    //R20.earth.lvl_2
                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        // The second-level event is gated by its own flag key, independent of the
                        // first-level one.
                        UnityEngine.Analytics.Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }

                    //To upgrade the next level price
                    BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
                    // Multiplies by 25, then divides by 10, to scale by 2.5 without fractions.
                    // BigInteger.Divide truncates toward zero, so 2000 becomes 5000, but 1001
                    // becomes 25025 / 10 = 2502.
                    BigInteger b = BigInteger.Divide(a, BigInteger.Parse("10")); //multiply by 2.5
                    PlayerPrefs.SetString("reputationPrice19", (b).ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    //Reputation benifit
                    PlayerPrefs.SetString("reputationBenifit19", "50AB");
                    // The benefit text now starts from "50AB". With bongBarValue0 at 2 the label
                    // reads "50AB + 10 % " followed by "\n /click"; as in stage one, the Contains
                    // branch is not taken.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % " + "\n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + "\n /click";
                        }
                    }

                    //buttonClick box
                    for (int i = 0; i < 29; i++)
                    {
                        // Same highlight reset as stage one, keeping slot 19 selected because it
                        // still has a stage left.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    //Total reputation benifit
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");

                    // The value 2 routes the next press to the final-stage branch; the refresh
                    // calls that follow keep the same order as stage one.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2); //After this click go to else if part
                    commonReputation();
                    commonlabelterrotriesvalues(); //below level part

                }//end of sufficient amount
                else
                {
                    //Call to store pop-up
                    storePopUp.SetActive(true);
                }
            }
            //Else if already clicked twice
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                //If balance is sufficient
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    //Common cash mission variable update
                    commonCashMission();

                    //Decrease money
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    // The final deduction uses the price that stage two scaled by 2.5.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    //Display gamescore
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputation level
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    // Level "3" is the last level this slot reaches.
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    //R20.earth.lvl_3
                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }

                    //To upgrade the next level price
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    // The price becomes the placeholder "-", which BigInteger.Parse cannot read.
                    // No branch parses it again, because the counter reaches 3 below and 3 matches
                    // none of the stage tests.
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");

                    //Reputation benifit
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    // The benefit key was just set to "Completed", so every bongBarValue0 case
                    // takes its Contains branch. The label then reads plain "Completed", with no
                    // bonus suffix or "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % " + "\n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + "\n /click";
                        }
                    }

                    //buttonClick box
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier stages, the highlight moves to slot 20's box, the slot
                    // this stage unlocks.
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    //Total reputation benifit
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");

                    // Counter 3 matches none of the branches, so slot 19 accepts no further
                    // purchases.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // The unlock flag is saved before commonlabelterrotriesvalues runs and before
                    // slot 20's labels are filled in below. This differs from the earlier stages,
                    // where that call comes last.
                    PlayerPrefs.SetInt("reputationlock20", 1); //Unlock next reputation
                    commonlabelterrotriesvalues(); //Update below level so no issue         

                    //Next reputation level
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    // Slot 20 starts at level "0", stored as a string like the other levels.
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    //Reputation price
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    // Parses the stored slot 20 price and writes back the same value. The round
                    // trip normalises the text, so "0042" is saved as "42", and it throws
                    // FormatException if the key does not hold an integer string.
                    PlayerPrefs.SetString("reputationPrice20", (a).ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    //Reputation benifit
                    PlayerPrefs.SetString("reputationBenifit20", "100AB");
                    // Slot 20's benefit starts at "100AB" and follows the same bongBarValue0
                    // suffix rules as slot 19; value 1 gives "100AB + 5 % " and "\n /click". The
                    // Contains branch is not taken, because the key was just set.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % " + "\n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % " + "\n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed"; //marked as completed if with bought weed & clicked
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /click";
                        }
                    }

                    // Hides slot 20's lock object and shows its benefit label, so the newly
                    // unlocked slot displays the text set above.
                    reputationLock[20].gameObject.SetActive(false);
                    reputationBenifit[20].gameObject.SetActive(true);
                    // Here commonReputation runs last, after slot 20 is fully set up, whereas the
                    // earlier stages call it before commonlabelterrotriesvalues.
                    commonReputation();

                }//end of sufficient amount
                else
                {
                    //Call to store pop-up
                    storePopUp.SetActive(true);
                }
            }
        }
    }//end of function
}
