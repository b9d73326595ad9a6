/*
 * Six button handlers each buy one level of one operation slot, numbered 15 through 20, if the
 * saved balance covers that slot's price; otherwise they open the store popup. A purchase runs in
 * a fixed order: commonCashMission, deduct the price, refresh the score label, raise the level,
 * send a one-time analytics event, and add the slot's current benefit to either "totalcapacity"
 * (slots 15, 17, 19) or "totalhrs" (slots 16, 18, 20, followed by commonlabeloperationvalues). It
 * then grows the benefit by a fixed step, doubles the price, calls commonOperations, sets mission
 * flags where a slot has them, and highlights only that slot's transparent box. All shared state
 * lives in PlayerPrefs as decimal strings that are parsed to BigInteger on each read, so every key
 * used here must already hold a parseable integer or BigInteger.Parse throws.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //--------------Operations-------------//
    public void VillaBobMarleyClick()
    {

        // Slot 15 purchase. The balance and price are compared as BigInteger, so amounts beyond
        // the long range still compare correctly. Because a purchase needs the balance to be at
        // least the price, the subtraction below never leaves a negative balance.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
        {
            // Runs before the balance is reduced, so anything commonCashMission reads from
            // "gamescore" still sees the balance from before the purchase.
            commonCashMission();

            // mynumber is a class field rather than a local, so its last value stays visible to
            // other GameManager code after this handler returns.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Chooses a formatter by digit count. "999999" has 6 characters and goes to
            // CalculationBelow, while "1000000" has 7 and goes to Calculations. The balance cannot
            // be negative here, so no minus sign adds to the length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is stored as a string and bumped through BigInteger. The new value is read
            // back from PlayerPrefs for the label, so the label shows exactly what was saved.
            var OperationLevel15 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel15", OperationLevel15.ToString());
            OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");

            // The event name and the guard key are the same string, "O16.earth.lvl_" plus the new
            // level. Setting the key to 1 afterwards makes each level's event fire at most once
            // per saved profile, even if the level is reached again after a reset of other keys.
            if (PlayerPrefs.GetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15")) == 0)
            {
                Analytics.CustomEvent("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"));
                PlayerPrefs.SetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"), 1);
            }

            // Adds the benefit before it is raised below, so the player gets the old per-level
            // amount. Swapping these two steps would credit the upgraded amount one level early.
            var totalCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
            PlayerPrefs.SetString("totalcapacity", totalCapacity.ToString());


            // The benefit grows by a fixed step each level, which makes it linear. The price below
            // doubles, which makes it geometric, so each level costs more per unit of benefit than
            // the last.
            var benifit15 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("operationsBenifit15", benifit15.ToString());
            OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));



            // Doubling means a price of 500 becomes 1000, then 2000, and so on. After n purchases
            // the price is the starting price times 2^n, which BigInteger holds without overflow.
            var price15 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice15", price15.ToString());
            OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
            // Called after the price, level and benefit for this slot have been saved, so
            // commonOperations sees this slot's updated values.
            commonOperations();

            // Turns off boxes 0 through 28, then turns on only this slot's box.
            // OperationsTransperntBox must therefore hold at least 29 entries, or the loop throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[15].gameObject.SetActive(true);
        }

        else
        {
            // When the balance is too low, nothing is deducted or saved. The only effect is
            // showing the store popup.
            storePopUp.SetActive(true);
        }



    }
    /// <summary>
    /// Slot 16 handler. It follows the same purchase order as slot 15, but credits "totalhrs"
    /// instead of "totalcapacity" and adds a one-time mission step.
    /// </summary>
    public void CastleMasterKushClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var OperationLevel16 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel16", OperationLevel16.ToString());
            OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");

            // Same once-per-level analytics guard as the other slots, keyed with the "O17" prefix
            // for this slot.
            if (PlayerPrefs.GetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16")) == 0)
            {
                Analytics.CustomEvent("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"));
                PlayerPrefs.SetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"), 1);
            }

            // The slot's benefit, taken before its increase, is added to "totalhrs". The label
            // refresh right after it runs once the new total is saved.
            var totalhrsaccCastle = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
            PlayerPrefs.SetString("totalhrs", totalhrsaccCastle.ToString());

            // Runs after "totalhrs" is written and before this slot's benefit is increased. Any
            // benefit-derived values it shows therefore still use the old per-level amount for
            // this slot.
            commonlabeloperationvalues();

            var benifit16 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
            PlayerPrefs.SetString("operationsBenifit16", benifit16.ToString());
            OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));



            var price16 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice16", price16.ToString());
            OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));




            commonOperations();


            // "completed42" latches after the first purchase of this slot. The task flag and the
            // popup check run only once, no matter how many levels are bought later.
            if (PlayerPrefs.GetInt("completed42") == 0)
            {
                // The task flag is set even when the popup conditions below fail, so this step
                // counts as done as soon as the first level is bought.
                PlayerPrefs.SetInt("completedmission15task1", 1);
                // The popup is shown only when mission 15 is still open and missions 1 through 14
                // are all marked 1. It is the only sequence check here, so a flag that is not
                // exactly 1 for any earlier mission suppresses the popup.
                if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                                       {
                    // A positive "missionNexttimerbuffer" suppresses the popup without undoing the
                    // task flag. Because "completed42" is set right after, a suppressed popup is
                    // not retried on a later purchase.
                    if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get Improved \nSafety Equippments";
                        // Starts missionPopupClose with 3.0f as its argument. The popup was
                        // activated just above, so the coroutine starts after it is visible.
                        StartCoroutine(missionPopupClose(3.0f));
                    }

                }
                // Set whether or not the popup appeared, which closes this block for good.
                PlayerPrefs.SetInt("completed42", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[16].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }
    /// <summary>
    /// Slot 17 handler. It credits "totalcapacity" like slot 15 and has a one-time mission step
    /// keyed by "completed47".
    /// </summary>
    public void MansionPinkKushClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var OperationLevel17 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel17", OperationLevel17.ToString());
            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

            if (PlayerPrefs.GetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17")) == 0)
            {
                Analytics.CustomEvent("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"));
                PlayerPrefs.SetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"), 1);
            }

            // The benefit is added to capacity before the benefit grows, which matches the order
            // used for slot 15.
            var totalCapacity17 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
            PlayerPrefs.SetString("totalcapacity", totalCapacity17.ToString());


            var benifit17 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
            PlayerPrefs.SetString("operationsBenifit17", benifit17.ToString());
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));



            var price17 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice17", price17.ToString());
            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));

            commonOperations();

            // This works like the slot 16 block, but it sets task 3 of mission 16 and requires
            // missions 1 through 15 to be complete before the popup can show.
            if (PlayerPrefs.GetInt("completed47") == 0)
            {
                PlayerPrefs.SetInt("completedmission16task3", 1);
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                                       {
                    if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get Power \nGenerator Improvements";
                        StartCoroutine(missionPopupClose(3.0f));
                    }

                }
                // Latches even when the timer buffer or the earlier missions kept the popup
                // hidden.
                PlayerPrefs.SetInt("completed47", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[17].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }



    }
    /// <summary>
    /// Slot 18 handler. It credits "totalhrs" like slot 16 but has no mission step.
    /// </summary>
    public void FarmTrainWreckClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var OperationLevel18 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", OperationLevel18.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");

            if (PlayerPrefs.GetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18")) == 0)
            {
                Analytics.CustomEvent("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"));
                PlayerPrefs.SetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"), 1);
            }

            // The current benefit, before its increase below, is added to the saved hours total.
            var totalhrsaccfarm = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
            PlayerPrefs.SetString("totalhrs", totalhrsaccfarm.ToString());

            // Runs after "totalhrs" is updated and before this slot's benefit grows, the same
            // order as slots 16 and 20.
            commonlabeloperationvalues();

            // The step for this slot is larger than slot 17's step, so later slots gain more per
            // level.
            var benifit18 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
            PlayerPrefs.SetString("operationsBenifit18", benifit18.ToString());
            OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));



            var price18 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice18", price18.ToString());
            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));




            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[18].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }



    }
    /// <summary>
    /// Slot 19 handler. It credits "totalcapacity" and has a one-time mission step latched by
    /// "completed52".
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var OperationLevel19 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", OperationLevel19.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");

            if (PlayerPrefs.GetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"));
                PlayerPrefs.SetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"), 1);
            }

            // Capacity gets the old benefit, then the benefit is raised by this slot's fixed step.
            var totalCapacity19 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            PlayerPrefs.SetString("totalcapacity", totalCapacity19.ToString());


            var benifit19 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000");
            PlayerPrefs.SetString("operationsBenifit19", benifit19.ToString());
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));



            var price19 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19", price19.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));

            commonOperations();

            // Sets task 2 of mission 18 on the first purchase. The popup also needs mission 18
            // open and missions 1 through 17 all marked 1.
            if (PlayerPrefs.GetInt("completed52") == 0)
            {
                PlayerPrefs.SetInt("completedmission18task2", 1);
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                                      {
                    if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get Processing \nPlant Improvements";
                        StartCoroutine(missionPopupClose(3.0f));
                    }

                }
                // Latched even if the popup was suppressed, so later purchases skip this block.
                PlayerPrefs.SetInt("completed52", 1);
            }



            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[19].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }



    }
    /// <summary>
    /// Slot 20 handler. It credits "totalhrs" and has a mission check that depends on the new
    /// level. That check runs before the analytics event and the benefit updates.
    /// </summary>
    public void ComplexMobyDickClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var OperationLevel20 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", OperationLevel20.ToString());
            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

            // Unlike the other slots, this block needs mission 18 done and the new level to reach
            // "missiontocomplete193". The int target is widened to BigInteger for the comparison.
            // For example, with a target of 5, buying level 4 leaves the block closed and buying
            // level 5 opens it.
            if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) >= PlayerPrefs.GetInt("missiontocomplete193") && PlayerPrefs.GetInt("completed56") == 0)
            {
                // Reached only when the threshold is met, so this task flag is not set on an early
                // purchase.
                PlayerPrefs.SetInt("completedmission19task3", 1);
                // The popup needs mission 19 open and missions 1 through 18 all marked 1. A
                // positive "missionNexttimerbuffer" still hides it.
                if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                                      {
                    if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Diamond Refinery \nImprovements by 1 more level";
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                }
                // "completed56" is set only inside the threshold check. Purchases below the target
                // leave it at 0, so the check is tried again on every later level until it passes.
                PlayerPrefs.SetInt("completed56", 1);
            }

            // The analytics guard follows the mission check but still uses the new level, so the
            // order of the two does not change the event key.
            if (PlayerPrefs.GetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"));
                PlayerPrefs.SetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"), 1);
            }

            // Adds the old benefit to "totalhrs" before it grows, the same as slots 16 and 18.
            var totalhrsaccmatch = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
            PlayerPrefs.SetString("totalhrs", totalhrsaccmatch.ToString());

            // Refreshes labels after "totalhrs" is saved and before this slot's benefit and price
            // change.
            commonlabeloperationvalues();

            var benifit20 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000");
            PlayerPrefs.SetString("operationsBenifit20", benifit20.ToString());
            OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));



            var price20 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice20", price20.ToString());
            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));



            commonOperations();

            // Leaves only box 20 visible among the first 29, so the highlight moves to the slot
            // that was just bought.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[20].gameObject.SetActive(true);
        }

        else
        {
            // With too little money, no level, price, benefit, mission flag or analytics key
            // changes. Only the store popup opens.
            storePopUp.SetActive(true);
        }



    }
}
