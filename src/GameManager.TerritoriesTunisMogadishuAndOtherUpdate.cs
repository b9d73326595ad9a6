/*
 * Sells upgrades for two territory slots (27 and 28) and runs a status routine that refreshes UI
 * and starts repeating timers from saved flags. All state lives in PlayerPrefs: money, prices,
 * levels and benefits are decimal strings parsed as BigInteger, and progress markers are int
 * flags. Each purchase checks the balance, deducts the price, raises the level, may complete a
 * mission step, logs a one-time analytics event per level, adds the old benefit to the territory
 * total, then raises the benefit and doubles the price. OtherUpdate reacts to those flags and uses
 * bool fields so each repeating invoke starts only once.
 */
using UnityEngine;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Upgrades territory slot 27 if the saved cash covers its saved price; otherwise it opens the
    /// store popup. The order of steps matters: the running territory total is credited with the
    /// benefit before the benefit grows, and the price doubles only after the purchase is paid.
    /// </summary>
    public void TunisTunisiaClick()
    {

        // Both sides are BigInteger, so prices far beyond the long range still compare exactly.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
            commonCashMission();
            // The balance cannot go negative here because the branch requires cash >= price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A non-negative number with at most six digits is below 1,000,000 (for example
            // "999999"), so it uses the short formatter; longer values go through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
            }
            // The level is kept as a string and incremented as a BigInteger, then shown verbatim
            // on the slot's label.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel27", trmplevel.ToString());
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");
            // The mission step fires only once: it needs mission 35 already done, the new level at
            // or above the stored target, the completed105 guard still 0 and no pending mission
            // cooldown. Setting completed105 afterwards blocks repeats on later upgrades.
            if (PlayerPrefs.GetInt("completedmission35") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= PlayerPrefs.GetInt("missiontocomplete361") && PlayerPrefs.GetInt("completed105") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission36task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Zurich, Switzerland \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed105", 1);
            }
            // The key joins the tag with the new level, so reaching level 5 checks
            // "T28.earth.lvl_5"; the event is sent only the first time that level is reached, then
            // its flag is set. Slot 27 uses the T28 tag.
            if (PlayerPrefs.GetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"));
                PlayerPrefs.SetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"), 1);
            }
            // The total receives the benefit as it stood before this upgrade, e.g. benefit 3.1e18
            // adds 3.1e18 here, and only then becomes 6.2e18.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // Each upgrade raises this slot's benefit by a fixed step of 3.1e18, so the benefit
            // grows linearly with level.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse("3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", tempbenifit.ToString());
            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));
            // The price doubles per upgrade: a price P becomes 2P, so after n upgrades it is P
            // times 2 to the n.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice27", tempprice.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));
            commonTerritories();
            // Clears the highlight on all 29 slots (indices 0 to 28) so only the slot just
            // upgraded stays highlighted.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same purchase flow as the Tunis upgrade, applied to slot 28 with its own mission chain,
    /// analytics tag and benefit step.
    /// </summary>
    public void MogadishuSomaliaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel28", trmplevel.ToString());
            territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");
            // Guarded by completed108 and tied to mission 36 being done; the popup text points the
            // player at the next mission step.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt("missiontocomplete371") && PlayerPrefs.GetInt("completed108") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission37task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Toronto, Canada \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed108", 1);
            }
            // Slot 28 logs under the T29 tag, one event per level reached.
            if (PlayerPrefs.GetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"));
                PlayerPrefs.SetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"), 1);
            }
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            PlayerPrefs.SetString("territorytotal", temptotal.ToString());
            commonlabelterritoryvalues();
            // The benefit step here is 9.16e18 per upgrade, added after the old value was credited
            // to the total.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse("9160000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", tempbenifit.ToString());
            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));
            // Doubling the price follows the same rule as slot 27.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice28", tempprice.ToString());
            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[28].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Reads saved flags and toggles UI or starts timers; most branches are guarded by a flag or
    /// bool so repeated calls do not redo their work.
    /// </summary>
    void OtherUpdate()
    {
        // The magic ball icon shows only when both saved flags are 0 and the in-memory buffer bool
        // is false.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            magicBallIconIcon.SetActive(true);
        }
        else
        {
            magicBallIconIcon.SetActive(false);
        }
        // Five score thresholds (fbiride1 to fbiride5) each trigger the FBI scene once, marked by
        // fbi1 to fbi5. If several thresholds are crossed together, every matching block runs in
        // the same call. A nonzero noFbiOnpurchase blocks all five.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                // Resets the sprite of all five cards to the face-down card before the scene
                // starts.
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi1", 1);
            PlayerPrefs.SetInt("trackfbi", 1);

        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi2", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi3", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi4", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi5", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        // Each of the seven prestige price objects is visible while its bongBarValue is below 4.
        for (int i = 0; i < 7; i++)
        {
            if (PlayerPrefs.GetInt("bongBarValue" + i) < 4)
            {
                PrestigepriceObjects[i].SetActive(true);
            }
            else
            {
                PrestigepriceObjects[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("firstRestart") == 1)
        {
            bongMenu.SetActive(true);
        }
        else
        {
            bongMenu.SetActive(false);
        }
        // Both autoclicker kinds share autoClickerBool, so whichever starts first keeps the other
        // from starting while the bool stays true. Each calls its method every second after a
        // one-second delay.
        if (PlayerPrefs.GetInt("autoclicker") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclicker", 1f, 1);
            autoClickerBool = true;
        }
        if (PlayerPrefs.GetInt("autoclickerauto") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclickerauto", 1f, 1);
            autoClickerBool = true;
        }
        // The click effect repeats every 0.1 s; ontimeonce is shared by both timer checks, so the
        // effect is started at most once while it stays true.
        if (tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1 && ontimeonce == false)
        {
            InvokeRepeating("commonclickereffect", 0.1f, 0.1f);
            ontimeonce = true;
        }

        if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1 && ontimeonce == false)
        {
            InvokeRepeating("commonclickereffect", 0.1f, 0.1f);
            ontimeonce = true;
        }

        // The lifetime autoclicker effect starts only when the lifetime flags are on, the timed
        // autoclicker is off and the effect has not started yet.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && ontime == false && PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            InvokeRepeating("commonclickereffect", 0.1f, 0.1f);
            ontime = true;
            // Inside this branch both lifetime flags are already 1, so the life object and the On
            // indicator are shown.
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                autoClickLife.SetActive(true);
            }
            else
            {
                autoClickLife.SetActive(false);
            }

            if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
            {
                autoClickLifeOn.SetActive(true);
                autoClickLifeOff.SetActive(false);
            }
            else
            {
                autoClickLifeOn.SetActive(false);
                autoClickLifeOff.SetActive(true);
            }

        }
        // The third autoclicker keeps its own bool and its own effect flag, so it runs beside the
        // others.
        if (PlayerPrefs.GetInt("autoclickerthree") == 1 && autoClickerBoolthree == false)
        {
            InvokeRepeating("tapautoclickerthree", 1f, 1);
            autoClickerBoolthree = true;
        }
        if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1 && ontimeoncethree == false)
        {
            InvokeRepeating("commonclickereffectthree", 0.1f, 0.1f);
            ontimeoncethree = true;
        }
        // A static flag set outside this class triggers a one-time unlock: levels 1 to 30 and
        // customize buttons 0 to 20 are set to 1, ad prompts are hidden and only gift label 21
        // stays visible. Clearing the flag at the end stops it from running again.
        if (GoogleIABEventListener.unlockbuildings)
        {
            for (int i = 1; i < 31; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 0; i < 21; i++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + i, 1);
            }
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            earthPropObjects();

            for (int i = 0; i < claimgiftLabel.Length; i++)
            {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[21].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++)
            {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            PlayerPrefs.SetInt("dontreset", 1);
            commonClaimReward();
            earthPropsBonusActivate();
            GoogleIABEventListener.unlockbuildings = false;
        }

        // The banner is destroyed once per set of the static flag, which is then cleared.
        if (GoogleIABEventListener.desBanner)
        {
            AdViewTest.instance.OnDestroy();
            GoogleIABEventListener.desBanner = false;
        }
        // Earth editing is enabled from game level 3; below that the gray version is shown.
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            earthEditNormal.SetActive(true);
            earthEditGray.SetActive(false);
        }
        else
        {
            earthEditNormal.SetActive(false);
            earthEditGray.SetActive(true);
        }
        commonUpdateMissions();
        // The mission icon coroutine starts once, when no autoclicker is running, the gift panel
        // is closed and game level is at least 2; the saved missionIcon flag blocks later starts.
        if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && ClaimGift.activeSelf == false && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionIcon") == 0)
        {
            StartCoroutine(missioniconfunction());
            PlayerPrefs.SetInt("missionIcon", 1);
        }
    }
}
