/*
 * Six button handlers, one per territory, each spend the stored score on one more level of that
 * territory, using its own PlayerPrefs keys and its own array slot (21 to 26). The steps run in
 * this order. If the score is below the stored price, only the store popup opens. Otherwise the
 * price is taken from the score, the level goes up by one, a mission task may be marked with a
 * popup, and a one-time analytics event is sent for the new level. The current benefit is then
 * added to the shared territory total before the benefit grows by a fixed step and the price
 * doubles. All amounts live as decimal strings parsed to BigInteger, so every key read here must
 * already hold a valid integer string or Parse throws.
 */
using UnityEngine;
using UnityEngine.Analytics;



using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region Territory23

    public void KarachiPakistanClick()
    {
        // Both sides are parsed from PlayerPrefs strings on each click, so the score and price
        // stay exact at any size. Karachi uses the slot-21 keys, array index 21 and the analytics
        // prefix T22.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
        {
            // Runs while gamescore still holds the amount from before the purchase.
            commonCashMission();
            // The result cannot be negative because the check above requires score ≥ price. For
            // example, a score of 500 with a price of 200 leaves 300.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Six characters covers 0 through 999999, which go to CalculationBelow. A seven-digit
            // value such as 1234567 goes to Calculations instead.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is kept as a string. For example, "4" becomes "5". The level label shows
            // the raw digits, while the benefit and price labels pass through Calculations.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel21", trmplevel.ToString());
            territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");

            // Four conditions must all hold: mission 20 is completed, the new level reaches the
            // int threshold in missiontocomplete211 (compared through BigInteger), the completed60
            // flag is still 0, and missionNexttimerbuffer is not positive. Because completed60 is
            // set to 1 inside the block, this popup can fire only once.
            if (PlayerPrefs.GetInt("completedmission20") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= PlayerPrefs.GetInt("missiontocomplete211")&& PlayerPrefs.GetInt("completed60") == 0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 1 of mission 21 as done.
				PlayerPrefs.SetInt ("completedmission21task1", 1);


				// The popup label is set and missionPopupClose is started with 3f. The same popup
				// object is reused by every mission branch in these handlers.
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Nairobi, Kenya \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed60", 1);

			}
            // The key is built from the new level, so level 5 gives "T22.earth.lvl_5". GetInt
            // returns 0 for an unseen key, which makes the event send once per level. Setting the
            // flag to 1 afterwards stops repeats on later visits to the same level.
            if (PlayerPrefs.GetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21")) == 0)
            {
                Analytics.CustomEvent("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"));
                PlayerPrefs.SetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"), 1);
            }
            // The total receives the benefit as it was before this upgrade, because the benefit is
            // raised only afterwards. For example, a total of 1000 and a benefit of 100 give 1100,
            // and only then does the benefit grow.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            // Called after territorytotal is stored, so it reads the new total.
            commonlabelterritoryvalues();
            // The benefit grows by a fixed amount for each level, while the price below doubles.
            // Cost therefore rises much faster than income per level.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", tempbenifit.ToString());
            territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));
            // The price doubles on each purchase. For example, 10 becomes 20, then 40, then 80.
            // BigInteger keeps this exact however many levels are bought.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", tempprice.ToString());
            territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));
            // Runs after the new level, benefit and price have all been stored.
            commonTerritories();

            // Hides boxes 0 through 28, which needs at least 29 entries in the array. The box for
            // the purchased slot is then the only one shown.
            for(int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[21].gameObject.SetActive(true);
            
        }
        else
        {
            // When the score is short, nothing is deducted or stored; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    #endregion

    #region Territory24
    /// <summary>
    /// Granada uses slot 22 and the analytics prefix T23. Its sequence matches Karachi, with its
    /// own benefit step and mission keys.
    /// </summary>
    public void GranadaSpainClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel22", trmplevel.ToString());
            territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");
            
            // Needs mission 21 completed, a level at or above missiontocomplete223, and
            // completed65 still 0. Completed65 is set inside the block, so the popup fires once.
            if (PlayerPrefs.GetInt("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= PlayerPrefs.GetInt("missiontocomplete223")&&PlayerPrefs.GetInt("completed65")==0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 3 of mission 22 as done.
				PlayerPrefs.SetInt ("completedmission22task3", 1);


				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Oslo, Norway \n5 more levels";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed65", 1);

			}
            // Sends the one-time level event under the T23 prefix. For example, level 3 gives
            // "T23.earth.lvl_3".
            if (PlayerPrefs.GetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22")) == 0)
            {
                Analytics.CustomEvent("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"));
                PlayerPrefs.SetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"), 1);
            }
            // The old benefit is added to the total before it is raised below.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The fixed benefit step for slot 22 is added here.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", tempbenifit.ToString());
            territoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("territoriesBenifit22"));
            // The slot-22 price doubles.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice22", tempprice.ToString());
            territoriesPrice[22].text = Calculations(PlayerPrefs.GetString("territoriesPrice22"));
            commonTerritories();

            // Clears every highlight box, then re-shows box 22.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {
            // Opens the store when the score is below the slot-22 price.
            storePopUp.SetActive(true);
        }
    }
    #endregion
    
    #region Territory25
   

    /// <summary>
    /// Phuket uses slot 23 and the analytics prefix T24, with the same sequence as the handlers
    /// above.
    /// </summary>
    public void PhuketThailandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", trmplevel.ToString());
            territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");
            
            // Needs mission 22 completed, a level at or above missiontocomplete233, and
            // completed68 still 0. The flag then stops the popup from firing again.
            if (PlayerPrefs.GetInt("completedmission22") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= PlayerPrefs.GetInt("missiontocomplete233")&&PlayerPrefs.GetInt("completed68")==0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 3 of mission 23 as done.
				PlayerPrefs.SetInt ("completedmission23task3", 1);


				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Seoul, South Korea \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed68", 1);

			}
            // Reports each new level of slot 23 only once.
            if (PlayerPrefs.GetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"));
                PlayerPrefs.SetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"), 1);
            }
            // Adds the benefit from before the upgrade to the shared total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The benefit for slot 23 grows by its own fixed step.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", tempbenifit.ToString());
            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));
            // Doubles the slot-23 price for the next purchase.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", tempprice.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));
            commonTerritories();

            // Leaves only box 23 visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            // Opens the store when the score is below the slot-23 price.
            storePopUp.SetActive(true);
        }
    }
    #endregion

    #region Territory26
    /// <summary>
    /// Cairo uses slot 24 and the analytics prefix T25. Unlike the others, it checks three separate
    /// mission conditions.
    /// </summary>
    public void CairoEgyptClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel24", trmplevel.ToString());
            territoriesLevel[24].text = PlayerPrefs.GetString("territoriesLevel24");
            
            // Needs mission 23 completed, a level at or above missiontocomplete242, and
            // completed70 still 0.
            if (PlayerPrefs.GetInt("completedmission23") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete242")&& PlayerPrefs.GetInt("completed70") == 0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 2 of mission 24 as done.
				PlayerPrefs.SetInt ("completedmission24task2", 1);


				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Copenhagen, Denmark \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed70", 1);


			}
            // This check is independent of the one above, not an else. If several mission
            // conditions hold on the same click, each sets its flags and writes the popup label.
            // The label then shows the text from the last branch that ran, and missionPopupClose
            // is started once per branch.
            if (PlayerPrefs.GetInt("completedmission25") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete261") && PlayerPrefs.GetInt("completed75") == 0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 1 of mission 26 as done.
				PlayerPrefs.SetInt ("completedmission26task1", 1);


				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Copenhagen, Denmark \n3 more levels";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed75", 1);
			}
            // A third independent check: mission 29 completed, a level at or above
            // missiontocomplete303, and completed89 still 0.
            if (PlayerPrefs.GetInt("completedmission29") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete303") && PlayerPrefs.GetInt("completed89") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                // Marks task 3 of mission 30 as done.
                PlayerPrefs.SetInt("completedmission30task3", 1);


                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Copenhagen, Denmark by 3\nmore levels";
                StartCoroutine(missionPopupClose(3f));

                PlayerPrefs.SetInt("completed89", 1);
            }
            // Reports each new level of slot 24 only once.
            if (PlayerPrefs.GetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24")) == 0)
            {
                Analytics.CustomEvent("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"));
                PlayerPrefs.SetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"), 1);
            }
            // Adds the slot-24 benefit from before the upgrade to the total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The benefit for slot 24 grows by its own fixed step.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", tempbenifit.ToString());

            territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
            // Doubles the slot-24 price.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice24", tempprice.ToString());
            territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));
            commonTerritories();

            // Leaves only box 24 visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            // Opens the store when the score is below the slot-24 price.
            storePopUp.SetActive(true);
        }
    }
    #endregion

    #region Territory27
    /// <summary>
    /// Cavite uses slot 25 and the analytics prefix T26. Its mission branch is built differently
    /// from the other handlers.
    /// </summary>
    public void CavitePhillipinesClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel25", trmplevel.ToString());
            territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");
            
            // This check has no previous-mission or level condition. On the first purchase made
            // while missionNexttimerbuffer is not positive, the branch runs and the task is
            // marked.
            if (PlayerPrefs.GetInt("completed88") == 0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {


				// Task 2 of mission 30 is set to 1 whenever this branch runs, whether or not the
				// popup below is shown.
				PlayerPrefs.SetInt ("completedmission30task2", 1);


				// The popup appears only when missions 1 through 29 are all marked 1 and mission
				// 30 is still 0. The buffer check repeats the outer one.
				if (PlayerPrefs.GetInt ("completedmission30") == 0 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {


					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Stockholm, Sweden";
					StartCoroutine (missionPopupClose (3f));


				}

				// Completed88 is set even when the popup was skipped. After that, this handler
				// never re-enters the branch, so the popup cannot appear from here once the first
				// qualifying purchase has passed.
				PlayerPrefs.SetInt ("completed88", 1);
			}
            // Reports each new level of slot 25 only once.
            if (PlayerPrefs.GetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25")) == 0)
            {
                Analytics.CustomEvent("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"));
                PlayerPrefs.SetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"), 1);
            }
            // Adds the slot-25 benefit from before the upgrade to the total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The benefit for slot 25 grows by its own fixed step.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", tempbenifit.ToString());
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));
            // Doubles the slot-25 price.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice25", tempprice.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));
            commonTerritories();

            // Leaves only box 25 visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            // Opens the store when the score is below the slot-25 price.
            storePopUp.SetActive(true);
        }
    }
    #endregion

    #region Territory28
    /// <summary>
    /// Caracas uses slot 26 and the analytics prefix T27, with the same sequence as Karachi.
    /// </summary>
    public void CaracasVenezuelaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel26", trmplevel.ToString());
            territoriesLevel[26].text = PlayerPrefs.GetString("territoriesLevel26");
            
            // Needs mission 36 completed, a level at or above missiontocomplete373, and
            // completed110 still 0. The flag set inside the block limits the popup to one showing.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= PlayerPrefs.GetInt("missiontocomplete373") && PlayerPrefs.GetInt("completed110") == 0&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				// Marks task 3 of mission 37 as done.
				PlayerPrefs.SetInt ("completedmission37task3", 1);


				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Singapore, Singapore \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));

				PlayerPrefs.SetInt ("completed110", 1);
			}
            // Reports each new level of slot 26 only once.
            if (PlayerPrefs.GetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26")) == 0)
            {
                Analytics.CustomEvent("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"));
                PlayerPrefs.SetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"), 1);
            }
            // Adds the slot-26 benefit from before the upgrade to the total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The benefit for slot 26 grows by its own fixed step.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse("1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", tempbenifit.ToString());
            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));
            // Doubles the slot-26 price.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice26", tempprice.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));
            commonTerritories();

            // Leaves only box 26 visible, the last slot these handlers use.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            // Opens the store when the score is below the slot-26 price.
            storePopUp.SetActive(true);
        }
    }
    #endregion

}
