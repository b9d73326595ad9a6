/*
 * Handles two timed click challenges and seven upgrade purchases for operation slots 0 to 6 of the
 * game manager. The challenge checks each count their own calls in missionsClickTimer and compare
 * the shared touchonlycount against a target. On success they save task and completion flags in
 * PlayerPrefs and may show a popup. Each purchase handler checks gamescore against the slot price,
 * deducts it, raises the slot level, adds the slot's benefit to totalhrs or totalcapacity, then
 * raises the benefit and doubles the price. All money, level and total values are stored as
 * decimal BigInteger strings in PlayerPrefs, so every step parses and rewrites those strings.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Each call adds one to missionsClickTimer[16], so the 120 limit below counts calls, not
    /// seconds. Until touchonlycount reaches 300, a call does nothing except advance that counter.
    /// </summary>
    void commonmissionthirtytwo()
    {
        missionsClickTimer[16]++;
        if (touchonlycount >= 300)
        {
            // Success needs 300 touches within 120 calls and completed96 still 0, so the reward
            // path runs at most once per saved profile. If 300 is first reached on call 130, or
            // the flag is already 1, the else branch runs and stops the checks without saving
            // anything.
            if (missionsClickTimer[16] <= 120 && PlayerPrefs.GetInt("completed96") == 0)
            {
                // The task flag is saved even when the popup condition below is false, so progress
                // is kept silently.
                PlayerPrefs.SetInt("completedmission33task1", 1);
                // CancelInvoke by name stops any pending Invoke or InvokeRepeating calls of this
                // method on this component. Together with clearing missionClickBool[16], this
                // happens in both outcomes, so the check never keeps running after the target is
                // reached.
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
                // The popup appears only while mission 33 is still open and missions 1 to 32 are
                // all marked complete. The chain requires every one of those keys to equal exactly
                // 1.
                if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 300 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                // This is set after the popup decision so the success branch above cannot run
                // again for this profile.
                PlayerPrefs.SetInt("completed96", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
            }
        }
    }
    /// <summary>
    /// Same pattern as the previous check, using slot 17 of both arrays, a 320-touch target and a
    /// 45-call limit. For example, reaching 320 touches on call 40 succeeds, while reaching it on
    /// call 46 takes the else branch.
    /// </summary>
    void commonmissionthirtythree()
    {
        missionsClickTimer[17]++;
        if (touchonlycount >= 320)
        {
            // completed101 is the one-time guard for this challenge. It is checked here and set at
            // the end of the success branch.
            if (missionsClickTimer[17] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {
                // This saves the task flag for mission 34, unlike the previous check, which saves
                // the flag for mission 33.
                PlayerPrefs.SetInt("completedmission34task3", 1);
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
                // The popup needs mission 34 still open and missions 1 to 33 all complete.
                // Otherwise the reward flags are still saved without showing anything.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 320 times in 45 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed101", 1);
            }
            else
            {
                // The timed-out or already-completed path also cancels the repeating call and
                // clears missionClickBool[17].
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
            }
        }
    }
    /// <summary>
    /// Buys one level of slot 0. For example, with a score of 1000 and a price of 500, the score
    /// becomes 500, the level goes up by one, totalhrs gains the current benefit, the benefit rises
    /// by 200 and the price becomes 1000.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    {
        // The comparison is inclusive, so a score exactly equal to the price buys the level and
        // leaves 0. A shorter score opens storePopUp and changes nothing else.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))//Farm slot1
        {
            // This runs before the deduction, so anything it reads from gamescore still sees the
            // pre-purchase amount.
            commonCashMission();
            // mynumber is a shared field that keeps the new balance after this call.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A length of up to 6 characters means the score is at most 999999, and
            // CalculationBelow formats it. From 1000000 upward, Calculations formats it instead.
            // The score cannot be negative here because of the affordability check.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level is kept as a string, so it is parsed, incremented and written back. The
            // label then shows the raw stored text.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel0", num.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // The analytics event name includes the new level, for example O1.earth.lvl_5. A
            // PlayerPrefs int with the same key records that it was sent, so each level reports
            // only once per profile.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)//analytics
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }

            // This adds the benefit as it stood before this purchase. For example, a benefit of
            // 200 adds 200 to totalhrs, and only afterwards does the benefit become 400.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // This refreshes the labels after totalhrs changes. The capacity-type slots in this
            // file do not call it.
            commonlabeloperationvalues();

            // The benefit grows linearly, by a fixed 200 per level for this slot.
            BigInteger operationsProfit0 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit0", operationsProfit0.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));

            // The price doubles each purchase, so after n purchases it is the starting price times
            // 2^n. The benefit grows only linearly.
            BigInteger operationsPrice0 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", operationsPrice0.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));

            // This is called after score, level, totals, benefit and price are all saved, so it
            // sees the final state of the purchase.
            commonOperations();

            // This hides boxes 0 to 28 and then shows only this slot's box. The
            // OperationsTransperntBox array must hold at least 29 entries.
            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            OperationsTransperntBox[0].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 1 using the same sequence as slot 0, with keys suffixed 1 and
    /// analytics prefix O2.
    /// </summary>
    public void CabineCinderella99Click()
    {
        // If the score is below operationsPrice1, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))//Farm d2
        {
            // This is called before the deduction, as in the other handlers.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Scores of six characters or fewer use CalculationBelow; longer ones use
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel1", num.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
            // The one-time guard key is built from the new level string, matching the event name.
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)//analytics
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }

            // This slot feeds totalcapacity rather than totalhrs. No label refresh like
            // commonlabeloperationvalues follows here.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());


            // The benefit step for this slot is 1500 per level. For example, 1500 becomes 3000
            // after one purchase, while the capacity gained from that purchase is the old 1500.
            BigInteger operationsProfit1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit1", operationsProfit1.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));

            // The price doubles after each purchase.
            BigInteger operationsPrice1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", operationsPrice1.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));

            commonOperations();

            // Only box 1 remains visible after this loop.
            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            OperationsTransperntBox[1].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 2 and feeds totalhrs, like slot 0, with analytics prefix O3.
    /// </summary>
    public void ClosetBigBudClick()
    {
        // If the score is below operationsPrice2, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))//Farm d3
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level goes up by one and is shown as the raw stored string.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel2", num.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)//analytics
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }

            // The pre-increase benefit of slot 2 is added to totalhrs, and the labels are
            // refreshed on the next line.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();

            // Slot 2 raises its benefit by 7000 per level. For example, it goes from 7000 to
            // 14000.
            BigInteger operationsProfit2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit2", operationsProfit2.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));

            // The price doubles here too.
            BigInteger operationsPrice2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", operationsPrice2.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));

            commonOperations();

            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            // This highlights box 2 after the other 28 boxes in the loop are hidden.
            OperationsTransperntBox[2].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 3 and feeds totalcapacity, with analytics prefix O4.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        // If the score is below operationsPrice3, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))//Farm d4
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level goes up by one, and the analytics event below fires only the first time
            // this level is reached.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel3", num.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)//analytics
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }
            // Capacity gains the benefit as it stood before this purchase, and no label refresh
            // call follows.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            // Slot 3 raises its benefit by 6000 per level.
            BigInteger operationsProfit3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit3", operationsProfit3.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));

            // The price doubles after each purchase.
            BigInteger operationsPrice3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", operationsPrice3.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));

            commonOperations();

            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            // Only box 3 remains visible.
            OperationsTransperntBox[3].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 4 and feeds totalhrs, with analytics prefix O5.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        // If the score is below operationsPrice4, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))//Farm d5
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level goes up by one and is written back as a string.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel4", num.ToString());
            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");
            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)//analytics
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }

            // totalhrs gains the current benefit, and the labels are then refreshed.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();

            // Slot 4 raises its benefit by 28000 per level. For example, two purchases starting
            // from 28000 add 28000 and then 56000 to totalhrs.
            BigInteger operationsProfit4 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit4", operationsProfit4.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));

            // The price doubles after each purchase.
            BigInteger operationsPrice4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice4", operationsPrice4.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));

            commonOperations();

            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            // Only box 4 remains visible.
            OperationsTransperntBox[4].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 5 and feeds totalcapacity, with analytics prefix O6.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {
        // If the score is below operationsPrice5, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))//Farm d6
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level goes up by one, with the one-time analytics event for each new level.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel5", num.ToString());
            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");
            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)//analytics
            {
                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);
            }

            // Capacity gains the pre-increase benefit, and no label refresh call follows.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());


            // Slot 5 raises its benefit by 160000 per level.
            BigInteger operationsProfit5 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit5", operationsProfit5.ToString());
            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));

            // The price doubles after each purchase.
            BigInteger operationsPrice5 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice5", operationsPrice5.ToString());
            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));

            commonOperations();

            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            // Only box 5 remains visible.
            OperationsTransperntBox[5].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
    /// <summary>
    /// Buys one level of slot 6 and feeds totalhrs, with analytics prefix O7.
    /// </summary>
    public void CondoOGKushClick()
    {
        // If the score is below operationsPrice6, only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))//Farm d7
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // The level goes up by one and is written back as a string.
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1");//level
            PlayerPrefs.SetString("operationsLevel6", num.ToString());
            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");
            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)//analytics
            {
                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);
            }

            // totalhrs gains the current benefit, and the labels are then refreshed.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();

            // Slot 6 has the largest step in this file, 600000 per level.
            BigInteger operationsProfit6 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000");  //Profit adding   
            PlayerPrefs.SetString("operationsBenifit6", operationsProfit6.ToString());
            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));

            // The price doubles after each purchase, as in every slot here.
            BigInteger operationsPrice6 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice6", operationsPrice6.ToString());
            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));

            commonOperations();

            for (int i = 0; i < 29; i++)
                OperationsTransperntBox[i].gameObject.SetActive(false);
            // Only box 6 remains visible.
            OperationsTransperntBox[6].gameObject.SetActive(true);
        }
        else
            storePopUp.SetActive(true);
    }
}
