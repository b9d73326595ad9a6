/*
 * Buys the first two reputation upgrades of a clicker game, with cash kept as BigInteger decimal
 * strings in PlayerPrefs. StudentClick and JunkieClick each act as a small state machine keyed by
 * the PlayerPrefs ints of the same name. Each affordable click deducts the current price from
 * gamescore, refreshes the score label, raises the slot's level, advances its price, rewrites its
 * per-click benefit label and moves to the next state. The final Student purchase sets
 * reputationlock1, which JunkieClick needs before it does anything, and the final Junkie purchase
 * unlocks slot 2 the same way. When cash falls short, only storePopUp is shown and no prefs
 * change.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Student Clicked 
    /// </summary>
    public void StudentClick()
    {
        // State 0 of the Student slot. StudentClick moves from 0 to 1 to 2, and at 2 neither
        // branch matches, so further clicks do nothing.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {

            // Both values are parsed fresh from PlayerPrefs on each click. BigInteger.Parse throws
            // on the empty string that PlayerPrefs returns for a missing key, so gamescore and
            // reputationPrice0 must already hold integer text. Equal amounts count as affordable
            // and leave a score of 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // commonCashMission runs before the deduction, while gamescore still holds the
                // pre-purchase amount.
                commonCashMission();
                // The result goes into the shared field mynumber. Because the branch requires
                // gamescore >= price, it is never negative here.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                // The remainder is stored as decimal text, and the score label below is rebuilt
                // from this stored string.
                PlayerPrefs.SetString("gamescore",mynumber.ToString());
                // The formatter is picked by the character count of the stored string: a score of
                // 999999 (six characters) goes to CalculationBelow, and 1000000 (seven) goes to
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

               
                    // The level is written as text, and the label is refreshed from the saved pref
                    // rather than from a literal, so label and pref stay equal.
                    PlayerPrefs.SetString("reputationLevel0","2");
                    reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // The per-milestone flag makes this analytics event fire at most once while the
                // flag pref holds 1.
                if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_2");
                    PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
                }
                // The next Student price is double the one just paid, so 100 becomes 200.
                // BigInteger keeps this from overflowing however large it grows.
                BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                    // The new price is saved before the label reads it back for formatting.
                    PlayerPrefs.SetString("reputationPrice0",temp.ToString());
                    reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));
                // The benefit is stored as a bare number, and the label text adds a bonus suffix
                // chosen below.
                PlayerPrefs.SetString("reputationBenifit0", "5");
               
               
                // The suffix depends on bongBarValue0 alone: 4 adds " + 20 %", 3 adds 15, 2 adds
                // 10, 1 adds 5, and any other value adds nothing. For example, benefit 5 with
                // bongBarValue0 3 gives "5 + 15 % \n /click". Every branch first checks for
                // "Completed", which is shown as the word alone.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // The benefit was just set to "5", so this test fails here and the numeric
                    // label is built instead.
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        // Default case: a bongBarValue0 of 0, or any value outside 1 to 4, gives
                        // "5\n /click".
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + "\n /click";
                    }
                }

                // Boxes 0 through 28 are hidden before one is shown, so exactly one box is active
                // afterwards. The array must hold at least 29 entries, or indexing throws.
                for (int i=0;i<29;i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false); ;
                }

                // Box 0 stays marked while the Student slot still has a level left to buy.
                reputationTransperntBox[0].gameObject.SetActive(true);
                // tatalreput is overwritten with a fixed string per purchase rather than added to.
                // It is 2 here, then 5, 10, 20 and 50 across the later steps.
                PlayerPrefs.SetString("tatalreput","2");
                    // The state advances only after every pref above has been written.
                    PlayerPrefs.SetInt("StudentClick", 1);
                // commonReputation and commonlabelterrotriesvalues both run after the state is
                // saved as 1, so they run with all post-purchase prefs in place.
                commonReputation();

                commonlabelterrotriesvalues();
            }
            else
            {
                // When the purchase is unaffordable, nothing changes except that the store popup
                // is shown.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Final Student purchase. reputationPrice0 here is the doubled price set by the
            // previous step.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {

                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // In this branch the state is saved as 2 right after the deduction, which is
                // earlier in the block than in state 0.
                PlayerPrefs.SetInt("StudentClick", 2);

                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // The analytics event for Student level 3 is guarded by its own fire-once flag.
                if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_3");
                    PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
                }
                // "-" marks the price as finished. It is never parsed, because state 2 has no
                // branch that reads reputationPrice0.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");

                // With "Completed" stored, every bongBarValue0 branch below takes its Completed
                // case.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                // The suffix branches still run, but each of them shows only "Completed".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = (PlayerPrefs.GetString("reputationBenifit0")) + "\n /click";
                    }
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false); ;
                }

                // Box 1 is marked because the Student slot is finished and the Junkie slot is now
                // the active one.
                reputationTransperntBox[1].gameObject.SetActive(true);
                // This flag is the gate that JunkieClick checks before any of its states run.
                PlayerPrefs.SetInt("reputationlock1",1);
                PlayerPrefs.SetString("tatalreput", "5");

                // Here commonlabelterrotriesvalues runs before slot 1 is set up, while
                // commonReputation runs only at the end, after slot 1 has its level, price and
                // benefit.
                commonlabelterrotriesvalues();
                // Slot 1 starts at level 0, and JunkieClick then raises it to 1, 2 and 3.
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                // reputationPrice1 keeps its value; it is only parsed and written back. This
                // rewrites it as BigInteger's plain text (for example "0500" becomes "500") and
                // requires it to hold an integer already.
                BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", temp.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                // The starting Junkie benefit is 10, which JunkieClick later raises to 20 and then
                // 50.
                PlayerPrefs.SetString("reputationBenifit1", "10");
               
                // The same bongBarValue0 suffix rule as for slot 0 is applied to slot 1's benefit
                // text: 10 with bongBarValue0 4 gives "10 + 20 % \n /click".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + "\n /click";
                    }
                }

                // Slot 1's lock overlay is swapped for its benefit label.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);
                // commonReputation runs last, after both slots' prefs and labels are updated.
                commonReputation();
            }
            else
            {
                // As in state 0, only the popup is shown and the state does not change.
                storePopUp.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Junkie Clicked
    /// </summary>
    public void JunkieClick()
    {if (PlayerPrefs.GetInt("reputationlock1") == 1)
        { 
        // This runs only once reputationlock1 is 1, which only the final Student purchase sets;
        // before that, clicks do nothing. The states go 0, 1, 2, 3, and state 3 has no branch.
        if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {

            // Same affordability rule as StudentClick, with reputationPrice1 as the price, which
            // must hold integer text.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {

                // commonCashMission again sees the pre-deduction score.
                commonCashMission();
                // The remainder goes into the shared mynumber field. It is non-negative because of
                // the check above.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("gamescore",mynumber.ToString());

                // Same six-character threshold for choosing the score formatter.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    // The first Junkie purchase raises slot 1 from level 0 to 1.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                // Event R2.earth.lvl_1 fires only while its flag is 0, and the flag is then set.
                if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
                {
                    Analytics.CustomEvent("R2.earth.lvl_1");
                    PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                }
                // The price doubles here, so 500 becomes 1000.
                BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                PlayerPrefs.SetString("reputationPrice1", temp.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));

                // The benefit label becomes "20" plus the bongBarValue0 suffix.
                PlayerPrefs.SetString("reputationBenifit1", "20");
                
                // The suffix is still keyed on bongBarValue0, the same pref used for slot 0.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + "\n /click";
                    }
                }

                // Same reset: all 29 boxes are hidden, then box 1 is shown, which stays marked
                // while the Junkie slot has levels left.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false); ;
                }

                reputationTransperntBox[1].gameObject.SetActive(true);
                // A fixed value that replaces the previous "5".
                PlayerPrefs.SetString("tatalreput", "10");
                // Moving to 1 sends the next affordable click into the second-purchase branch.
                PlayerPrefs.SetInt("JunkieClick", 1);
                // Both shared refresh calls run after the new state is saved.
                commonReputation();

                commonlabelterrotriesvalues();
            }
            else
            {
                // Short of cash: only the popup is shown, and JunkieClick stays at 0.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {

            // Second Junkie purchase, charged at the doubled price from the previous step.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {

                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                // The remainder is stored as decimal text, and the label below is rebuilt from it.
                PlayerPrefs.SetString("gamescore",mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    // Slot 1 reaches level 2.
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                // Each of the three Junkie levels has its own fire-once analytics flag.
                if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R2.earth.lvl_2");
                    PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                }
                // The price grows by 2.5 using integer maths: multiply by 25, then divide by 10.
                // For 1000 this gives 25000 and then 2500. For 1001 it gives 25025 and then 2502,
                // because BigInteger.Divide drops the remainder.
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));

                BigInteger temp1 = BigInteger.Divide(temp, BigInteger.Parse("10"));

                    // Only the divided value is stored, so the dropped fraction is lost for good.
                    PlayerPrefs.SetString("reputationPrice1", temp1.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));

                // The benefit text becomes "50".
                PlayerPrefs.SetString("reputationBenifit1", "50");
                
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + "\n /click";
                    }
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false); ;
                }

                // Box 1 stays marked, since level 3 is still to buy.
                reputationTransperntBox[1].gameObject.SetActive(true);
                // Replaces "10" with "20".
                PlayerPrefs.SetString("tatalreput", "20");
                // The next affordable click takes the final branch.
                PlayerPrefs.SetInt("JunkieClick", 2);
                commonReputation();

                commonlabelterrotriesvalues();
            }
            else
            {
                // Short of cash: only the popup is shown, and the state stays at 1.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {

            // Final Junkie purchase, at the price raised by 2.5 times.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {

                commonCashMission();
                // The deduction goes into mynumber, as in the other steps.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("gamescore",mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    // Level 3 is the last level for slot 1.
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R2.earth.lvl_3");
                    PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                }
                // "-" is never parsed back, because state 3 has no branch.
                PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");

                // "Completed" makes every suffix branch below produce just "Completed".
                PlayerPrefs.SetString("reputationBenifit1", "Completed");
                
                // The branches still run, but the stored "Completed" overrides any bongBarValue0
                // bonus.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = (PlayerPrefs.GetString("reputationBenifit1")) + "\n /click";
                    }
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false); ;
                }

                // Box 2 is marked: the Junkie slot is done and slot 2 becomes the active one.
                reputationTransperntBox[2].gameObject.SetActive(true);
                // The last tatalreput value set by these two methods.
                PlayerPrefs.SetString("tatalreput", "50");
                PlayerPrefs.SetInt("JunkieClick", 3);
                // The unlock flag for slot 2, set the same way StudentClick sets reputationlock1.
                PlayerPrefs.SetInt("reputationlock2",1);

                // As in StudentClick, commonlabelterrotriesvalues runs before slot 2 is set up and
                // commonReputation runs after.
                commonlabelterrotriesvalues();
                // Slot 2 starts at level 0.
                PlayerPrefs.SetString("reputationLevel2", "0");
                reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                // reputationPrice2 is round-tripped without changing its value. It must already be
                // an integer string, or Parse throws.
                BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                PlayerPrefs.SetString("reputationPrice2", temp.ToString());
                reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                // Slot 2's starting benefit is 100.
                PlayerPrefs.SetString("reputationBenifit2", "100");
                // The suffix again depends on bongBarValue0 rather than on a slot-2 value: 100
                // with bongBarValue0 2 gives "100 + 10 % \n /click".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = (PlayerPrefs.GetString("reputationBenifit2")) + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = (PlayerPrefs.GetString("reputationBenifit2")) + " + 15 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = (PlayerPrefs.GetString("reputationBenifit2")) + " + 10 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = (PlayerPrefs.GetString("reputationBenifit2")) + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = (PlayerPrefs.GetString("reputationBenifit2")) + "\n /click";
                    }
                }

                // Slot 2's lock is hidden and its benefit label is shown.
                reputationLock[2].gameObject.SetActive(false);
                reputationBenifit[2].gameObject.SetActive(true);
                // commonReputation runs once slot 2 is fully set up.
                commonReputation();
            }
            else
            {
                // Not enough cash: only the popup is shown, and JunkieClick stays at 2.
                storePopUp.SetActive(true);
            }

        }
    }
    }
}
