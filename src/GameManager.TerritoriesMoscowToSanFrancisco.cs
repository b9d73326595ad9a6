/*
 * Buys one level of a territory for each of seven territories, indices 0 through 6, with every
 * game value kept as a decimal string in PlayerPrefs and parsed as BigInteger so values can grow
 * past the range of built-in integers. Each handler follows the same path: check the score against
 * that territory's price, deduct it, raise the level, run one-time mission and analytics checks,
 * add the current benefit to the shared territory total, then raise the benefit by a fixed step
 * and double the price. The handlers share the gamescore and territorytotal keys, UI arrays
 * indexed by territory, and scratch fields. When the score falls short, the store popup opens
 * instead.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    #region Territory buy functionality
    /// <summary>
    /// Handles a purchase for territory 0. The order of steps matters: the total grows by the
    /// benefit read before it is increased, and the charge uses the price before it doubles. The
    /// gamescore, territorytotal, territoriesPrice0, territoriesLevel0 and territoriesBenifit0 keys
    /// must already hold decimal integer strings, or BigInteger.Parse throws.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // Equality is enough to buy, so a score exactly equal to the price leaves 0, and the score
        // never goes negative through this path.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            // Runs only for purchases that pass the price check, before the score or any territory
            // value changes.
            commonCashMission();
            // mynumber is a scratch field overwritten on each click; for example, a score of 1500
            // and a price of 400 store "1100".
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A string of up to six characters means a score of at most 999999, which is formatted
            // by CalculationBelow; seven or more digits go through Calculations. The label is
            // rebuilt from the saved string, not from mynumber.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level grows by exactly one per purchase, for example "4" becomes "5", and the
            // level label shows that raw string without formatting.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", trmplevel.ToString());
            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");
            // The milestone checks use ==, so each one fires only on the purchase that lands
            // exactly on level 5 or level 10. Because levels rise by one, each value is reached
            // only once.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5)
            {
                {
                    // completed4 makes this milestone one-shot. The task flag and completed4 are
                    // both set on the first pass whether or not the popup shows, so later passes
                    // through this branch change nothing.
                    if (PlayerPrefs.GetInt("completed4") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission2task2", 1);
                        // The popup appears only while mission 2 is still open, mission 1 is done
                        // and missionNexttimerbuffer is not positive. Otherwise the task is still
                        // recorded, without a popup.
                        if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Bangkok,Thailand \nto level 5";
                            // The close coroutine is started with 3 and runs alongside this
                            // handler, so the handler finishes without waiting for the popup to
                            // close.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed4", 1);
                    }
                }
            }
            // Uses the same one-shot pattern as level 5, guarded by completed7, and records task 2
            // of mission 3. Its popup also requires missions 1 and 2 to be done.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10)
            {
                {
                    if (PlayerPrefs.GetInt("completed7") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission3task2", 1);
                        if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Bangkok, Thailand \nto level 10";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed7", 1);
                    }
                }
            }
            // The analytics key includes the new level, for example "T1.earth.lvl_5", so one
            // custom event is sent per territory level. The stored flag of 1 stops repeats for as
            // long as that PlayerPrefs entry persists.
            if (PlayerPrefs.GetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);
            }
            // The total grows by the benefit value before this purchase raises it. For example, a
            // benefit of 3 adds 3 to the total, and only then does the benefit become 4.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            // Called after territorytotal is saved, so any read of that key inside it sees the new
            // sum.
            commonlabelterritoryvalues();
            // Territory 0 raises its benefit by 1 per level; the other handlers use larger fixed
            // steps.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", tempbenifit.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));
            // The price doubles on every purchase, so it grows geometrically: a price of 100
            // becomes 200, 400 and then 800 over three purchases. BigInteger strings keep this
            // from overflowing a fixed-size integer.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", tempprice.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));
            // Runs only after all of this territory's keys and labels have been updated.
            commonTerritories();
            // Hides the boxes at indices 0 to 28 and then shows only this territory's box. The
            // array must hold at least 29 entries, or the loop throws.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[0].gameObject.SetActive(true);
        }
        else
        {
            // A failed check charges nothing and changes no saved value; opening the store popup
            // is the only effect.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles a purchase for territory 1. It follows the same sequence as territory 0 with index 1
    /// keys, the analytics prefix T2, a single milestone at level 5 and a benefit step of 2.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", trmplevel.ToString());
            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5)
            {
                {
                    // completed8 guards task 3 of mission 3. The popup requires mission 3 to be
                    // open and missions 1 and 2 done, but the task is recorded either way.
                    if (PlayerPrefs.GetInt("completed8") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission3task3", 1);
                        if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Hong Kong, China \nto level 5";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed8", 1);
                    }
                }
            }
            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {
                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));
                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The step here is 2: a benefit of 2 becomes 4 after this purchase, while the total
            // gained the old 2.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", tempbenifit.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", tempprice.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));
			commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[1].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles a purchase for territory 2, using index 2 keys, the analytics prefix T3, a level-5
    /// milestone and a benefit step of 3.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", trmplevel.ToString());
            territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5)
            {
                {
                    // completed9 guards task 1 of mission 4. The popup needs missions 1 to 3 done,
                    // mission 4 open and missionNexttimerbuffer at or below zero.
                    if (PlayerPrefs.GetInt("completed9") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission4task1", 1);
                        if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Santiago, Chile \nto level 5";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed9", 1);
                    }
                }
            }
            if (PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
                PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The step is 3 per level; for example, a benefit of 9 becomes 12.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", tempbenifit.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", tempprice.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles a purchase for territory 3, with the analytics prefix T4 and a benefit step of 16.
    /// It has no mission milestone, so no mission keys change here.
    /// </summary>
    public void HavanaCubaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", trmplevel.ToString());
            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
            if (PlayerPrefs.GetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3")) == 0)
            {
                Analytics.CustomEvent("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"));
                PlayerPrefs.SetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // For example, a benefit of 16 becomes 32, while the total gained 16 from this
            // purchase.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", tempbenifit.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", tempprice.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles a purchase for territory 4, with the analytics prefix T5, a benefit step of 50 and
    /// no mission milestone.
    /// </summary>
    public void AthensGreeceClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel4", trmplevel.ToString());
            territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");
            if (PlayerPrefs.GetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4")) == 0)
            {
                Analytics.CustomEvent("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"));
                PlayerPrefs.SetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
            PlayerPrefs.SetString("territoriesBenifit4", tempbenifit.ToString());
            territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice4", tempprice.ToString());
            territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles a purchase for territory 5, with the analytics prefix T6 and a benefit step of 200.
    /// Its mission check compares against a stored target level rather than a fixed one.
    /// </summary>
    public void TokyoJapanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", trmplevel.ToString());
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");
            // Compares with >= against the int stored in missiontocomplete52, so unlike the fixed
            // == checks it can still match on a later level. All four conditions, including the
            // timer, must hold before the task flag is set. While missionNexttimerbuffer is
            // positive, the task is not recorded and the check repeats on the next upgrade. Once
            // it succeeds, completed13 stops it from running again.
            if (PlayerPrefs.GetInt("completedmission4") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete52") && PlayerPrefs.GetInt("completed13") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission5task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Luanda, Angola \nby 2 more levels";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed13", 1);
            }

            if (PlayerPrefs.GetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5")) == 0)
            {
                Analytics.CustomEvent("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"));
                PlayerPrefs.SetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("territoriesBenifit5", tempbenifit.ToString());
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice5", tempprice.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
	 /// <summary>
	 /// Handles a purchase for territory 6, with the analytics prefix T7, a benefit step of 833 and
	 /// no mission milestone.
	 /// </summary>
	 public void SanFranciscoUSAClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel6", trmplevel.ToString());
            territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");
           if (PlayerPrefs.GetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6")) == 0)
            {
                Analytics.CustomEvent("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"));
                PlayerPrefs.SetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // For example, a benefit of 833 becomes 1666, while the total gained 833.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
            PlayerPrefs.SetString("territoriesBenifit6", tempbenifit.ToString());
            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice6", tempprice.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only territory 6's box stays visible among indices 0 to 28.
            territoriesTransperntBox[6].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    #endregion
}
