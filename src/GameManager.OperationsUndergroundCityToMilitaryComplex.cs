/*
 * Handles purchase clicks for five operation upgrade slots, indices 21 to 25, and keeps all game
 * state as PlayerPrefs strings parsed into BigInteger. Each handler checks the stored score
 * against the slot's price. If the player can afford it, the handler deducts the price, raises the
 * level and sends an analytics event once per level. It then adds the slot's current benefit to
 * either total capacity or total hours, enlarges the benefit by a fixed step and doubles the
 * price. Slots 21, 24 and 25 also mark mission tasks and may show a mission popup, and when the
 * score is short the store popup opens instead.
 */
using UnityEngine;
using System.Numerics;
///<summary>
/// This script holds the GameManager class
/// Main of the game - sets operational stats
/// and score and manages all operations
/// </summary>

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 21. The steps run in a fixed order: the score is deducted before the
    /// level rises, and the current benefit is credited before it is increased, so the purchase
    /// pays out the benefit shown before the click.
    /// </summary>
    public void UndergroundCityACDCClick()
    {
            // Both keys must hold decimal integer strings, because BigInteger.Parse throws on
            // anything else. Equality counts as affordable, so a score exactly equal to the price
            // buys the level and leaves zero.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
            {
                // Called before the score changes, so it sees the score and price stored in
                // PlayerPrefs before the purchase.
                commonCashMission();
                // The result goes into the shared field mynumber and is written back as a string.
                // It cannot go negative, because the check above guarantees the score covers the
                // price.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Picks the formatter by the character count of the stored string: 999999 has 6
                // characters and goes to CalculationBelow, while 1000000 has 7 and goes to
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
                else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));}
                // The level is stored as a string and raised by one, and the label shows the raw
                // stored digits rather than a formatted value.
                BigInteger myoS21lvl = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel21", myoS21lvl.ToString());
                OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");
                //GA
                if (PlayerPrefs.GetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21")) == 0)
                {
                    // Fires once per level reached. The event name joins the O22 prefix with the
                    // new level, so going from level 4 to 5 sends O22.earth.lvl_5. The matching
                    // PlayerPrefs int is then set to 1, so later checks for that level skip the
                    // event. Slot 21 uses prefix O22, and in this group each slot's prefix is its
                    // index plus one.
                    UnityEngine.Analytics.Analytics.CustomEvent("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"));
                    PlayerPrefs.SetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"), 1);
                }
                // Credits the benefit as it stood before this purchase to totalcapacity, and the
                // step below only affects the next purchase. For example, with benefit B, capacity
                // grows by B and the benefit becomes B plus 220000000000000000000.
                BigInteger myTC = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
                PlayerPrefs.SetString("totalcapacity", myTC.ToString());
                BigInteger myoSB21 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000");
                PlayerPrefs.SetString("operationsBenifit21", myoSB21.ToString());
                // Benefit and price labels always go through Calculations, unlike the score label,
                // which switches formatter at six characters.
                OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));
                // The price doubles on each purchase: starting from price P, the next three
                // purchases cost P, 2P and 4P, and the stored price afterward is 8P.
                BigInteger myoSP21 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice21", myoSP21.ToString());
                OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
                // Runs after all the keys for this slot are saved, so it sees the updated score,
                // level, benefit and price.
                commonOperations();

            // completed64 is a one-shot guard. A missing key reads as 0, so the block runs on the
            // first affordable purchase of this slot, and the flag is set to 1 at its end whether
            // or not the popup appeared.
            if (PlayerPrefs.GetInt("completed64") == 0)
            {
                // Marks task 2 of mission 22 with no level threshold, so any single purchase of
                // this slot satisfies it.
                PlayerPrefs.SetInt("completedmission22task2", 1);
                // The popup shows only while mission 22 is still open, missions 1 to 21 are all
                // completed, and missionNexttimerbuffer is zero or below.
                if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Commercial " + "\n" + "Diamond Shops";
                    // missionPopupClose is started as a coroutine with a 3.0 argument, so this
                    // method carries on without waiting for it.
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed64", 1);
            }
                // Hides all 29 overlay boxes, indices 0 to 28, and the next line shows only this
                // slot's box, so exactly one box stays active. The array must hold at least 29
                // entries.
                for (int k = 0; k < 29; k++)
                {
                    OperationsTransperntBox[k].gameObject.SetActive(false);
                }
                OperationsTransperntBox[21].gameObject.SetActive(true);
            }
            else
            {
                // Shown when the score is below the price; in this case no PlayerPrefs key is
                // changed.
                storePopUp.SetActive(true);
            }
    }

    /// <summary>
    /// Same purchase flow for slot 22, except the old benefit is credited to totalhrs instead of
    /// totalcapacity, and no mission is checked.
    /// </summary>
    public void PrivatelyOwnedIslandFloClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
                 BigInteger myoS22lvl = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
                 PlayerPrefs.SetString("operationsLevel22", myoS22lvl.ToString());
                 OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");
            //GA
            if (PlayerPrefs.GetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22")) == 0)
            {
                // Slot 22 reports under the O23 prefix, with the same once-per-level flag pattern
                // as the other slots.
                UnityEngine.Analytics.Analytics.CustomEvent("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"));
                PlayerPrefs.SetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"), 1);
            }
            // Adds the benefit from before the purchase to totalhrs. commonlabeloperationvalues
            // then runs after totalhrs is saved but before operationsBenifit22 is raised.
            BigInteger myoTT = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            PlayerPrefs.SetString("totalhrs", myoTT.ToString());
            commonlabeloperationvalues();
            // The benefit step for this slot is 3000000000000000000000, added on every purchase,
            // so after n purchases the benefit is its starting value plus n times this step.
            BigInteger myoSB22 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
                PlayerPrefs.SetString("operationsBenifit22", myoSB22.ToString());
                OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));
                BigInteger myoSP22 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice22", myoSP22.ToString());
                OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
                commonOperations();

                for (int k = 0; k < 29; k++)
                {
                    OperationsTransperntBox[k].gameObject.SetActive(false);
                }
                // Leaves the slot 22 overlay as the only active box.
                OperationsTransperntBox[22].gameObject.SetActive(true);
            }
            else
            {
                storePopUp.SetActive(true);
            }
    }
    

    /// <summary>
    /// Slot 23 handler. Like slot 21, it credits totalcapacity, and it checks no mission.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myoS23lvl = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", myoS23lvl.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");
            //GA
            if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
            }
            BigInteger myTC = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            PlayerPrefs.SetString("totalcapacity", myTC.ToString());
            // The benefit step for slot 23 is 8800000000000000000000 per purchase.
            BigInteger myoSB23 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", myoSB23.ToString());
            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));
            BigInteger myoSP23 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23", myoSP23.ToString());
            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));
            commonOperations();

            for (int k = 0; k < 29; k++)
            {
                OperationsTransperntBox[k].gameObject.SetActive(false);
            }
            OperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 24 handler. It credits totalhrs like slot 22 and also checks two mission tasks, each
    /// limited by its own one-shot flag.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myoS24lvl = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", myoS24lvl.ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");


            // Task 1 of mission 25 needs mission 24 done and the new level at or above
            // missiontocomplete251. The int threshold is widened to BigInteger for the comparison,
            // and a missing threshold key reads as 0, which any level meets. completed72 limits
            // this block to a single run.
            if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete251") && PlayerPrefs.GetInt("completed72") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task1", 1);
                // The popup needs mission 25 still open, missions 1 to 24 completed and
                // missionNexttimerbuffer at zero or below.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade International Storage " + "\n" + "Facilities by 1 more level";
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Set only inside the block, so while the level is below the threshold the check
                // repeats on later purchases.
                PlayerPrefs.SetInt("completed72", 1);
            }

            // Task 1 of mission 28 follows the same pattern, with mission 27 as the prerequisite,
            // missiontocomplete281 as the threshold and completed81 as the guard. If both blocks
            // show a popup in one click, this label text replaces the one set above.
            if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete281") && PlayerPrefs.GetInt("completed81") == 0)
            {
                PlayerPrefs.SetInt("completedmission28task1", 1);
                if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade International Storage" + "\n" + " Facilities by 3 more levels";
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed81", 1);
            }
        //GA
        if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
            {
                // Slot 24 reports under the O25 prefix, one event per new level.
                UnityEngine.Analytics.Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
                PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
            }
            // As in slot 22, the benefit from before the purchase goes to totalhrs before
            // commonlabeloperationvalues runs and before the benefit step is applied.
            BigInteger myoTT = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            PlayerPrefs.SetString("totalhrs", myoTT.ToString());
            commonlabeloperationvalues();
            // The benefit step for slot 24 is 7770000000000000000000 per purchase.
            BigInteger myoSB24 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", myoSB24.ToString());
            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));
            BigInteger myoSP24 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24", myoSP24.ToString());
            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));
            commonOperations();

            for (int k = 0; k < 29; k++)
            {
                OperationsTransperntBox[k].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 25 handler. It credits totalcapacity and, like slot 24, checks two mission tasks: task
    /// 2 of mission 25 and task 3 of mission 28.
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger myoS25lvl = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", myoS25lvl.ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");

            // Uses threshold missiontocomplete252 and guard completed73. The mission 24
            // prerequisite is shared with the slot 24 check, so the two tasks of mission 25 can be
            // completed in either order.
            if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete252") && PlayerPrefs.GetInt("completed73") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task2", 1);
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade International Head " + "\n" + "Offices by 1 more level";
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed73", 1);
            }
            // Uses threshold missiontocomplete283 and guard completed83. As in slot 24, a second
            // popup in the same click overwrites the label text set by the first.
            if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete283") && PlayerPrefs.GetInt("completed83") == 0)
            {
                PlayerPrefs.SetInt("completedmission28task3", 1);
                if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade International Head " + "\n" + "Offices by 3 more levels";
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed83", 1);
            }
            //GA
            if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
            {
                // Slot 25 reports under the O26 prefix.
                UnityEngine.Analytics.Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
                PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
            }
            BigInteger myTC = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            PlayerPrefs.SetString("totalcapacity", myTC.ToString());
            // The benefit step for slot 25 is 14000000000000000000000 per purchase, and the old
            // value has already been added to totalcapacity.
            BigInteger myoSB25 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", myoSB25.ToString());
            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));
            BigInteger myoSP25 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25", myoSP25.ToString());
            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));
            commonOperations();

            for (int k = 0; k < 29; k++)
            {
                OperationsTransperntBox[k].gameObject.SetActive(false);
            }
            // Leaves the slot 25 overlay as the only active box.
            OperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            // The score is short, so only the store popup opens and no saved value changes.
            storePopUp.SetActive(true);
        }
    }
}
