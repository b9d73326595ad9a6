/*
 * Handles purchases for reputation slot 21, a three-step upgrade whose progress, prices and
 * balance are all stored in PlayerPrefs. ProfessionalClick reads the step counter
 * "ProfessionalClick" (0, 1 or 2) and checks whether the saved "gamescore" covers
 * "reputationPrice21". If it does, the method deducts the price, raises the level, sets the next
 * price and benefit text, and advances the counter; if it does not, it opens the store popup. The
 * first purchase can also show a mission popup, and the last one retires slot 21 and unlocks slot
 * 22. Each successful step calls the shared helpers commonReputation and
 * commonlabelterrotriesvalues so other labels refresh from the updated prefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using System.Text;
public partial class GameManager : MonoBehaviour
{

    #region RepulationOfProfession



    /// <summary>
    /// Entry point for a click on slot 21. Nothing happens unless "reputationlock21" is 1, and only
    /// counter values 0, 1 and 2 match a branch, so once the counter reaches 3 further clicks do
    /// nothing.
    /// </summary>
    public void ProfessionalClick()
    {
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            
            // First purchase, level 0 to 1. The same check, deduct and update pattern repeats in
            // the two branches below, each with a different level, price rule and benefit.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // The balance and price are stored as decimal strings and compared as BigInteger,
                // so values beyond the long range still work. If either string is not an integer,
                // Parse throws and nothing below runs.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // This runs before the balance is lowered, so it sees the score as it was
                    // before this purchase.
                    commonCashMission();
                    // The result cannot go negative because the comparison above guarantees score
                    // >= price. The result is kept in the shared field mynumber and saved back as
                    // a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The formatter is chosen by digit count: a balance of 999999 (6 digits) goes
                    // through CalculationBelow, while 1000000 (7 digits) goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as text first and the label is then filled from the saved
                    // value, so the UI shows what is persisted.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // The flag makes each analytics event one-shot. The event is sent only the
                    // first time this level is reached in these prefs, and the flag is then set to
                    // 1.
                    if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);
                    }
                    // The next price doubles, for example 1000 becomes 2000. Calculations then
                    // formats it for the price label.
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", reputprice.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // Sets the benefit text for the new level; the label block below appends a
                    // bonus suffix to it.
                    PlayerPrefs.SetString("reputationBenifit21", "2AC");
                    // Mission
                    if (PlayerPrefs.GetInt("completed85") == 0)
                    {
                        // This block runs once per save, because completed85 is set to 1 at its
                        // end and later first-level purchases skip it. The task flag for mission
                        // 29 is recorded even when the popup below is not shown.
                        PlayerPrefs.SetInt("completedmission29task2", 1);

                        // The popup appears only when missions 1 through 28 are all marked
                        // complete, mission 29 is not, and "missionNexttimerbuffer" is at most 0.
                        // Any gap in that chain suppresses it without notice.
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {

                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Diamond Connoiseur \nReputation";
                            // Started on this MonoBehaviour with the argument 3; it stops early if
                            // this GameObject is deactivated or destroyed.
                            StartCoroutine(missionPopupClose(3));
                        }

                        PlayerPrefs.SetInt("completed85", 1);
                    }
                    // Mission Over
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The label suffix follows bongBarValue0: 4, 3, 2 and 1 give + 20 %, + 15
                        // %, + 10 % and + 5 %, and any other value gives no bonus text. Because
                        // the benefit was just set to "2AC", a bongBarValue0 of 3 makes the label
                        // read "2AC + 15 %", then a line break and "/click".
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /click";
                        }
                    }


                    // Hides every highlight box from 0 to 28, then shows only box 21, so exactly
                    // one box is active. The array must hold at least 29 entries or the indexing
                    // throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // Overwrites the stored total with a fixed value for this level instead of
                    // adding to it.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    // Advances the step counter so the next click takes the level-2 branch. It is
                    // written only after the purchase succeeds.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    // The shared helpers run last so they read the prefs already updated above.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough money: opens the store popup and leaves every saved value
                    // unchanged.
                    storePopUp.SetActive(true);
                }
            
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // Second purchase, level 1 to 2, with the same affordability check as the first.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level becomes 2, and its one-shot analytics flag follows the same rule
                    // as level 1.
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);
                    }
                    // The next price is multiplied by 2.5 using integer math: times 25, then
                    // divided by 10 with truncation toward zero. For example, 2000 becomes 5000
                    // and 1001 becomes 25025 / 10 = 2502.
                    BigInteger reputprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger reputprice1 = BigInteger.Divide(reputprice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", reputprice1.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // Unlike the first purchase, this step has no mission check.
                    PlayerPrefs.SetString("reputationBenifit21", "5AC");
                    // Applies the same bonus suffix rule as the first purchase, now to "5AC", so a
                    // bongBarValue0 of 4 gives "5AC + 20 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /click";
                        }
                    }
                    // Applies the same highlight reset as before; box 21 stays highlighted because
                    // the slot still has a level left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // Sets a fixed total for level 2, and the counter moves to 2 so the next click
                    // goes to the final branch.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough money: opens the store popup without changing any saved value.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // Final purchase, level 2 to 3, after which slot 21 has no further price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level this method handles for slot 21.
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);
                    }
                    // Slot 21 is now maxed. Its price shows "-" and its benefit becomes
                    // "Completed", so the suffix block below takes the "Completed" branch whatever
                    // bongBarValue0 is.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /click";
                        }
                    }

                    // The highlight moves from box 21 to box 22, the slot being unlocked in this
                    // step.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // Sets a fixed total for the final level of slot 21.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    // Setting the counter to 3 matches none of the branches above, so slot 21
                    // stops responding.
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // Sets reputationlock22 to 1, the same kind of flag this method checks for
                    // slot 21.
                    PlayerPrefs.SetInt("reputationlock22", 1);

                    // This is called before slot 22's prefs are initialised below, while
                    // commonReputation runs only after them.
                    commonlabelterrotriesvalues();

                    //Enable
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    // Slot 22 starts at level 0, saved first and then shown from the saved value.
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // Reads slot 22's price as it is already stored and writes it back in parsed
                    // decimal form. Parse throws if that value is not an integer.
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", reputprice.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Sets the initial benefit for slot 22, shown with the same bongBarValue0
                    // suffix rule. For example, a value of 2 gives "10AC + 10 %".
                    PlayerPrefs.SetString("reputationBenifit22", "10AC");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }


                    // Removes slot 22's lock overlay and shows its benefit label, so the newly
                    // unlocked slot is displayed as usable.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);
                    // Runs after slot 22's prefs and labels are set, so it sees the unlocked slot.
                    commonReputation();
                }
                else
                {
                    // Not enough money for the final step: opens the store popup, slot 22 stays
                    // locked, and the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    #endregion
}
