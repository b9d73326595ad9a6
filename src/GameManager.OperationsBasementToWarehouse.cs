/*
 * Button handlers that each buy one upgrade level for operation slots 7 through 14. All game state
 * is kept as decimal strings in PlayerPrefs, and the arithmetic is done in BigInteger. Each
 * handler checks the stored score against its slot's price, deducts the price, and refreshes the
 * score label. It then raises the slot's level and sends a one-time analytics event for that
 * level. Next it adds the slot's current benefit to either the shared capacity total or the shared
 * hours total, grows the benefit by a fixed step, and doubles the price. The shared helpers
 * commonCashMission, commonOperations and, on hours slots, commonlabeloperationvalues run at fixed
 * points in that sequence; slots 8 and 11 may also mark a mission task and show a timed popup
 * once, and a short balance opens only the store popup.
 */
using System.Numerics;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot 7 upgrade: it adds its benefit to totalcapacity and grows the benefit by 1,200,000 per
    /// level.
    /// </summary>
    public void BasementNYCDieselClick()
    {
        // Both values are re-parsed from their stored text on every click, and a score equal to
        // the price is enough. If a key does not hold integer text, Parse throws here before
        // anything is written; a failure further down leaves the earlier writes in place.
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
        {
            // Called before any of this handler's writes, so it runs with the score still
            // undeducted.
            commonCashMission();
            // mynumber is a class field rather than a local, so the new score stays in it after
            // the handler returns. Example: a score of 5,000,000 and a price of 3,000,000 leave
            // 2,000,000.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // The length of the score's text picks the formatter. Up to six characters, which for
            // a non-negative score means below 1,000,000, goes to CalculationBelow; longer text
            // goes to Calculations. Example: "999999" takes the first branch and "1000000" the
            // second.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            // The level is stored as text and incremented through BigInteger, so it has no fixed
            // upper limit, and the label shows the raw digits.
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel7", Level.ToString());
            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");
            // The flag key is built from the new level, so each level of this slot sends its
            // analytics event at most once per saved PlayerPrefs. Example: reaching level 3 checks
            // and then sets "O8.earth.lvl_3". The O-number in the key is one above the slot index.
            if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
            {
                Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));
                PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);
            }
            // The total receives the benefit as it stood before this upgrade, because the benefit
            // is only raised afterwards. Example: with a benefit of 1,200,000 the total grows by
            // 1,200,000, and the benefit then becomes 2,400,000.
            BigInteger Capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
            PlayerPrefs.SetString("totalcapacity", Capacity.ToString());
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000");
            PlayerPrefs.SetString("operationsBenifit7", Benifit.ToString());
            // Benefit and price labels always go through Calculations, unlike the score label,
            // which switches formatter by length.
            OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));
            // Each purchase doubles the price, so after k purchases it equals the starting price
            // times 2 to the power k. Example: a starting price of 100 becomes 200, then 400, then
            // 800.
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice7", Price.ToString());
            OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));
            // Runs only after every value for this slot has been saved and its labels updated.
            commonOperations();
            // Hides boxes 0 through 28, so the array needs at least 29 entries. This slot's box is
            // shown after the loop, because the loop would otherwise hide it again.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[7].gameObject.SetActive(true);
        }
        else
        {
            // A short balance writes nothing; it only opens the store popup.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 8 upgrade: it adds its benefit to totalhrs, grows the benefit by 3,600,000 per level,
    /// and may mark a mission task on its first purchase.
    /// </summary>
    public void BackyardNorthernLightsClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel8", Level.ToString());
            OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");
            // completed23 lets this block run only once. It is set at the end whether or not the
            // popup appeared.
            if (PlayerPrefs.GetInt("completed23") == 0)
            {
                // The task flag is set whenever the block runs, even when the popup conditions
                // below fail.
                PlayerPrefs.SetInt("completedmission8task3", 1);
                // The popup needs mission 8 still open, missions 1 to 7 all marked done, and
                // missionNexttimerbuffer at zero or below; any other combination skips it without
                // a message.
                if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Buy Bulldozer Improvements";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed23", 1);
            }
            // Slot 8 reports under the O9 prefix, following the same one-above-index pattern.
            if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8")) == 0)
            {
                Analytics.CustomEvent("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"));
                PlayerPrefs.SetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"), 1);
            }
            // The hours total takes the pre-upgrade benefit, as the capacity slots do.
            // commonlabeloperationvalues runs right after the new total is stored and before the
            // benefit grows.
            BigInteger Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
            PlayerPrefs.SetString("totalhrs", Hrs.ToString());
            commonlabeloperationvalues();
            // Example: a benefit of 3,600,000 becomes 7,200,000, so the next purchase adds
            // 7,200,000 to totalhrs.
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");
            PlayerPrefs.SetString("operationsBenifit8", Benifit.ToString());
            OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice8", Price.ToString());
            OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));
            commonOperations();
            // This is the same highlight step as on every slot here, and it leaves box 8 as the
            // only one visible.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[8].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 9 upgrade: it feeds totalcapacity and grows the benefit by 56,000,000 per level.
    /// </summary>
    public void TrailerSourDieselClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel9", Level.ToString());
            OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
            if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9")) == 0)
            {
                Analytics.CustomEvent("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"));
                PlayerPrefs.SetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"), 1);
            }
            // The local hrs holds the new totalcapacity value, not an hours figure.
            BigInteger hrs = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
            PlayerPrefs.SetString("totalcapacity", hrs.ToString());
            // Example: a benefit of 56,000,000 becomes 112,000,000 after the first upgrade and
            // 168,000,000 after the second.
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");
            PlayerPrefs.SetString("operationsBenifit9", Benifit.ToString());
            OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice9", Price.ToString());
            OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[9].gameObject.SetActive(true);
        }
        else
        {
            // Nothing is stored on this path.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 10 upgrade: it uses the hours total and grows the benefit by 1,600,000,000 per level.
    /// </summary>
    public void TownhousePurpleHazeClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel10", Level.ToString());
            OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
            if (PlayerPrefs.GetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10")) == 0)
            {
                Analytics.CustomEvent("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"));
                PlayerPrefs.SetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"), 1);
            }
            // As on slots 8, 12 and 14, the other hours slots, commonlabeloperationvalues follows
            // immediately after totalhrs is saved.
            BigInteger Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
            PlayerPrefs.SetString("totalhrs", Hrs.ToString());
            commonlabeloperationvalues();
            // Example: a benefit of 1,600,000,000 becomes 3,200,000,000, which is already past the
            // 32-bit integer range; this is handled because everything is parsed as BigInteger.
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
            PlayerPrefs.SetString("operationsBenifit10", Benifit.ToString());
            OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));
            // The price doubles here as on every slot, so it grows independently of the benefit
            // step.
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice10", Price.ToString());
            OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 11 upgrade: it uses the capacity total and grows the benefit by 40,000,000,000 per
    /// level. Its one-time mission check runs after commonOperations, whereas slot 8 runs its check
    /// before updating the totals.
    /// </summary>
    public void BungalowBlueDreamClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel11", Level.ToString());
            OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");
            if (PlayerPrefs.GetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11")) == 0)
            {
                Analytics.CustomEvent("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"));
                PlayerPrefs.SetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"), 1);
            }
            BigInteger Capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
            PlayerPrefs.SetString("totalcapacity", Capacity.ToString());
            // This step is well beyond the 32-bit range and is parsed from text into BigInteger
            // like every other value.
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("operationsBenifit11", Benifit.ToString());
            OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice11", Price.ToString());
            OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));
            commonOperations();
            // completed28 guards this block the way completed23 does on slot 8. The block runs
            // once, marks completedmission10task2, and is closed off even if no popup is shown.
            if (PlayerPrefs.GetInt("completed28") == 0)
            {
                PlayerPrefs.SetInt("completedmission10task2", 1);
                // The popup needs mission 10 open, missions 1 to 9 all done, and
                // missionNexttimerbuffer at or below zero.
                if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Get Bulk storage improvements";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed28", 1);
            }
            // Box 11 ends as the only highlighted slot.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[11].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 12 upgrade: it uses the hours total with a step of 20,000,000,000, which is half the
    /// step of slot 11.
    /// </summary>
    public void CottageStrawberryCoughClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel12", Level.ToString());
            OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
            if (PlayerPrefs.GetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12")) == 0)
            {
                Analytics.CustomEvent("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"));
                PlayerPrefs.SetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"), 1);
            }
            BigInteger Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
            PlayerPrefs.SetString("totalhrs", Hrs.ToString());
            commonlabeloperationvalues();
            // Example: a benefit of 20,000,000,000 becomes 40,000,000,000, and the following
            // purchase adds that amount to totalhrs.
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("20000000000");
            PlayerPrefs.SetString("operationsBenifit12", Benifit.ToString());
            OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice12", Price.ToString());
            OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 13 upgrade: it uses the capacity total with a step of 2,400,000,000,000.
    /// </summary>
    public void IndustrialStoreageunitAK47Click()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel13", Level.ToString());
            OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
            if (PlayerPrefs.GetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13")) == 0)
            {
                Analytics.CustomEvent("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"));
                PlayerPrefs.SetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"), 1);
            }
            // Example: a benefit of 2,400,000,000,000 adds that amount to totalcapacity, then
            // becomes 4,800,000,000,000.
            BigInteger Capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
            PlayerPrefs.SetString("totalcapacity", Capacity.ToString());
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
            PlayerPrefs.SetString("operationsBenifit13", Benifit.ToString());
            OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice13", Price.ToString());
            OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 14 upgrade: it uses the hours total with a step of 12,000,000,000,000, the largest step
    /// in this group.
    /// </summary>
    public void WarehouseHolyGrailKushClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel14", Level.ToString());
            OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
            // Slot 14 reports under O15, one above its slot index.
            if (PlayerPrefs.GetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14")) == 0)
            {
                Analytics.CustomEvent("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"));
                PlayerPrefs.SetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"), 1);
            }
            BigInteger Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
            PlayerPrefs.SetString("totalhrs", Hrs.ToString());
            commonlabeloperationvalues();
            BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("operationsBenifit14", Benifit.ToString());
            OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));
            // Example: a price of 1,000,000 becomes 2,000,000 and then 4,000,000 on later
            // purchases.
            BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice14", Price.ToString());
            OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 14 ends as the only highlighted slot.
            OperationsTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }


}
