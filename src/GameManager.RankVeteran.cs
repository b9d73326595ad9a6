/*
 * Sells up to three successive levels of reputation slot 18 for in-game cash, keeping all state in
 * PlayerPrefs. The "VeteranClick" counter (0, 1, 2) picks which level is bought and moves forward
 * only when a purchase succeeds. Each successful purchase does the same steps: check that
 * "gamescore" covers "reputationPrice18", deduct it, refresh the cash label, set the level, log a
 * one-time analytics event, raise the price, set the benefit text with the "bongBarValue0" tier
 * bonus, move the highlight box, write "tatalreput", then call the shared helpers commonReputation
 * and commonlabelterrotriesvalues. The third purchase also unlocks slot 19 and sets up its
 * display. When cash is short, storePopUp opens and nothing is written.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    #region | Reputation |
    /// <summary>
    /// Click handler for one purchase attempt. It does nothing unless slot 18 is unlocked and
    /// VeteranClick is 0, 1 or 2. Once the third purchase sets the counter to 3, no branch matches
    /// and every later call is a no-op.
    /// </summary>
    public void VeteranClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save slot 18 stays locked
        // until some other code stores 1 here.
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            // First stage: buys level 1. Each stage branch ends by writing the next counter value,
            // so one click buys exactly one level.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // Cash and price are kept as decimal strings and compared as BigInteger, so
                // amounts past the long range still work. BigInteger.Parse throws FormatException
                // on a non-numeric string. The price later becomes "-", but that happens in the
                // same step that moves the counter to 3, so it is never parsed here again.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Runs before the cash is deducted, while "gamescore" still holds the
                    // pre-purchase amount.
                    commonCashMission();
                    // The check above keeps the result non-negative. Example: score 5000 and price
                    // 3000 leave 2000. mynumber is a class field, not a local, so it keeps this
                    // value after the method returns.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // For a non-negative value, a string of at most 6 digits means less than
                    // 1,000,000. Example: "2000" goes to CalculationBelow, while "1500000" (7
                    // digits) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string, and the label shows the stored value read
                    // back from PlayerPrefs.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // The flag key has the same name as the event and is set right after sending,
                    // so each level's event is sent at most once per save.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }
                    // The price doubles after the first purchase. Example: 3000 becomes 6000. The
                    // label always goes through Calculations here, even when the price is short.
                    BigInteger myNumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
                    PlayerPrefs.SetString("reputationPrice18", myNumber.ToString());
                    reputationPrice[18].text = Calculations((PlayerPrefs.GetString("reputationPrice18")));
                    // Stores the raw benefit text. The bonus suffix is added only on the label,
                    // never in PlayerPrefs.
                    PlayerPrefs.SetString("reputationBenifit18", "2AB");
                    // "completed71" makes this block run only on the first successful level-1
                    // purchase. It marks task 3 of mission 24 each time it runs, but the popup
                    // appears only when missions 1–23 are all done, mission 24 is not, and
                    // "missionNexttimerbuffer" is at most 0.
                    if (PlayerPrefs.GetInt("completed71") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission24task3", 1);
                        if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // Opens the mission popup with its text, then starts the
                            // missionPopupClose coroutine with a 3.0f argument.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Geologist Reputation";
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        // Set whether or not the popup showed, so the mission check above does not
                        // repeat on later purchases.
                        PlayerPrefs.SetInt("completed71", 1);
                    }
                    // A "bongBarValue0" tier of 4, 3, 2 or 1 appends a bonus of 20, 15, 10 or 5
                    // percent. Any other value, including 0 for a missing key, shows no bonus. The
                    // benefit was just set to "2AB", so the "Completed" test fails in every tier
                    // here and the suffixed text is shown.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "\n /click");
                        }
                    }
                    else
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + "\n /click");
                        }
                    }

                    // Hides all 29 highlight boxes, then shows only slot 18's, so
                    // reputationTransperntBox must hold at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed value for each stage (1, 2 and 5,
                    // each followed by 18 zeros), not added to.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    // Advanced only on this success path, so a failed attempt leaves the stage
                    // unchanged and the same level can be retried.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    // Runs after every key for this stage has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();                    
                }
                else
                {
                    // Not enough cash: only the store popup opens, and no PlayerPrefs key is
                    // changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                // Second stage: buys level 2 with the price set by the first purchase. The cash
                // check and deduction work the same way as in stage one.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // As in stage one, runs before the cash is deducted.
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Same 6-digit split between CalculationBelow and Calculations as in the first
                    // stage.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // A separate one-time analytics flag for level 2.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5 in whole
                    // numbers, with the division truncating. Example: 6000 becomes 15000, while 7
                    // would become 17 because 17.5 is cut down.
                    BigInteger multiplyTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
                    BigInteger myTotal = BigInteger.Divide(multiplyTotal, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice18", myTotal.ToString());
                    reputationPrice[18].text = Calculations((PlayerPrefs.GetString("reputationPrice18")));
                    // "5AB" contains no "Completed", so the tier block below adds the bonus
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit18", "5AB");
                    // Same tier-to-percent mapping as in stage one, applied to the new benefit
                    // text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "\n /click");
                        }
                    }
                    else
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + "\n /click");
                        }
                    }

                    // The highlight stays on slot 18 after level 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // Second-stage fixed value for "tatalreput".
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    // Moves to the final stage for the next click.
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();                    
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // Third and final stage: buys level 3 and then opens slot 19.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level this handler sets for slot 18.
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // A separate one-time analytics flag for level 3.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                    // The price becomes "-", a non-numeric marker. It is shown raw rather than
                    // through Calculations, which would receive a non-numeric string.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    // With "Completed" stored, every tier branch below shows plain "Completed" and
                    // never the bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "\n /click");
                        }
                    }
                    else
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit18")).Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + "\n /click");
                        }
                    }

                    // Hides all boxes as before, but this time the highlight moves to slot 19.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);
                    // Final fixed value for "tatalreput".
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    // Counter value 3 matches no branch, so any later call does nothing.
                    PlayerPrefs.SetInt("VeteranClick", 3);
                    // Unlocks slot 19, which gates that slot in the same way "reputationlock18"
                    // gates this handler.
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    // Called here, before slot 19's display is set up. commonReputation is called
                    // only at the end, after slot 19 is ready.
                    commonlabelterrotriesvalues();

                    //Reputation 20
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    // Slot 19 starts at level 0.
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    // Parses the stored slot-19 price and writes it back. This rewrites it in
                    // BigInteger's plain form (for example "007" becomes "7") and throws
                    // FormatException if the stored value is not a number.
                    BigInteger myNumber = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("reputationPrice19", myNumber.ToString());
                    reputationPrice[19].text = Calculations((PlayerPrefs.GetString("reputationPrice19")));
                    // Slot 19's starting benefit text. It contains no "Completed", so the bonus
                    // suffix is shown.
                    PlayerPrefs.SetString("reputationBenifit19", "10AB");
                    // Same tier mapping as for slot 18, written to slot 19's label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit19")).Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = (PlayerPrefs.GetString("reputationBenifit19") + " + 20 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit19")).Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = (PlayerPrefs.GetString("reputationBenifit19") + " + 15 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit19")).Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = (PlayerPrefs.GetString("reputationBenifit19") + " + 10 % " + "\n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit19")).Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = (PlayerPrefs.GetString("reputationBenifit19") + " + 5 % " + "\n /click");
                        }
                    }
                    else
                    {
                        if (Convert.ToString(PlayerPrefs.GetString("reputationBenifit19")).Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = (PlayerPrefs.GetString("reputationBenifit19") + "\n /click");
                        }
                    }

                    // Hides slot 19's lock overlay and shows its benefit label so the newly opened
                    // slot becomes visible.
                    reputationLock[19].gameObject.SetActive(false);
                    reputationBenifit[19].gameObject.SetActive(true);
                    // Called last, after both slot 18's final state and slot 19's initial state
                    // are written.
                    commonReputation();
                }
                else
                {
                    // Not enough cash for the final level: the store popup opens and the stage
                    // stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
