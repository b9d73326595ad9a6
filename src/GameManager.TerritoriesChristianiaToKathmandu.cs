/*
 * Handles upgrade purchases for seven territory slots, indices 14 through 20, with one public
 * click method per slot. Every amount is kept in PlayerPrefs as a decimal string and parsed into
 * BigInteger, so values are not limited by int or long range. A successful click spends the slot's
 * price from "gamescore", raises the slot's level, may mark one mission task done, sends a
 * one-time analytics event for the new level, and adds the slot's current benefit to
 * "territorytotal". It then grows the benefit by a fixed per-slot step and doubles the price. A
 * click the player cannot afford only opens the store popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    #region Unity Clicks

    /// <summary>
    /// Buys one level of slot 14. The check compares parsed BigIntegers, so "gamescore" and
    /// "territoriesPrice14" must both hold integer strings, or Parse throws before any state
    /// changes. Equality counts as affordable: a score of 500 against a price of 500 leaves a score
    /// of 0.
    /// </summary>
    public void ChristianiaDenmarkClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice14"))){
            // commonCashMission runs before the deduction below, so it runs while PlayerPrefs
            // still holds the pre-purchase score.
            commonCashMission();

            // The result cannot go negative because the branch already requires score >= price. A
            // score of 5000 and a price of 1200 store "3800".
            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice14"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            // The formatter is chosen by the length of the stored string. "999999" (6 characters)
            // goes to CalculationBelow, and "1000000" (7 characters) goes to Calculations.
            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            // The level is incremented as a parsed value and written back as a string, so "0"
            // becomes "1". The label shows the raw level string without formatting.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel14",trmplevel.ToString());
            territoriesLevel[14].text = PlayerPrefs.GetString ("territoriesLevel14");

            // This task completes only when all four conditions hold. Mission 13 must be flagged
            // 1, the new level must reach the int threshold under missiontocomplete143, the
            // one-shot flag completed41 must still be 0, and missionNexttimerbuffer must not be
            // positive. Setting completed41 afterwards keeps the popup from firing again on later
            // upgrades. The level is compared with the int threshold through BigInteger's implicit
            // conversion.
            if(PlayerPrefs.GetInt("completedmission13") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete143") && PlayerPrefs.GetInt("completed41") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission14task3",1);
                // The popup is shown, and missionPopupClose is started with a 3 second delay.
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed41",1);
            }

            // This is a second, independent check on the same slot, tied to mission 14 and guarded
            // by its own flag, completed43. If both prerequisite flags are set, both blocks can
            // run in one click, and the second label text overwrites the first.
            if(PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete152") && PlayerPrefs.GetInt("completed43") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission15task2",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed43",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14")) == 0){
                Analytics.CustomEvent("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"));
                PlayerPrefs.SetInt("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"),1);
            }

            // The total grows by the benefit read before this click raises it, so the level just
            // bought pays the old rate. For example, a benefit of 13330000000 adds that amount to
            // the total, and the benefit then becomes 26660000000.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit14"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            // This runs after territorytotal has been stored, so it sees the updated total in
            // PlayerPrefs.
            commonlabelterritoryvalues();

            // The benefit rises linearly by a fixed step, 13330000000 for this slot, while the
            // price below doubles. As a result, each level costs more relative to what it adds.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse("13330000000");
            PlayerPrefs.SetString ("territoriesBenifit14",tempbenifit.ToString());
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit14"));

            // The price doubles with each purchase, so 1000 becomes 2000 and then 4000. After n
            // purchases, the price is the starting price times 2^n.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice14",tempprice.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString ("territoriesPrice14"));

            // This runs only after the score, level, total, benefit and price have all been stored
            // for this slot.
            commonTerritories();

            // The loop hides boxes 0 through 28, so the array needs at least 29 entries. The line
            // after it shows only this slot's box, so the box left visible is the one for the last
            // slot clicked.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[14].gameObject.SetActive(true);

        }else{
            // An unaffordable click changes no stored value. It only opens the store popup.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase sequence as slot 14, using the slot 15 keys. It has one mission check
    /// and a benefit step of 55550000000.
    /// </summary>
    public void TarijaBoliviaClick() {

        // "territoriesPrice15" must hold an integer string. Otherwise Parse throws and nothing is
        // spent.
        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice15"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice15"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            // The same 6-character cutoff picks the score formatter here.
            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            // The level string for slot 15 is parsed, incremented by one and stored, then shown
            // as-is in territoriesLevel[15].
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel15",trmplevel.ToString());
            territoriesLevel[15].text = PlayerPrefs.GetString ("territoriesLevel15");

            // This shares the mission 13 prerequisite with slot 14's first check but uses its own
            // threshold, missiontocomplete142, and one-shot flag, completed40. The two tasks
            // therefore finish independently of each other.
            if(PlayerPrefs.GetInt("completedmission13") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel15")) >= PlayerPrefs.GetInt("missiontocomplete142") && PlayerPrefs.GetInt("completed40") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission14task2",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Surat, India \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed40",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15")) == 0){
                Analytics.CustomEvent("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"));
                PlayerPrefs.SetInt("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"),1);
            }

            // The old benefit is added to the total before the step below raises it by
            // 55550000000. A benefit of 55550000000 therefore adds 55550000000 now and becomes
            // 111100000000.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit15"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse("55550000000");
            PlayerPrefs.SetString ("territoriesBenifit15",tempbenifit.ToString());
            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit15"));

            // The price doubles as in every slot. A price of 3000 becomes 6000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice15",tempprice.ToString());
            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString ("territoriesPrice15"));

            commonTerritories();

            // This reapplies the single-highlight rule, leaving only box 15 visible.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[15].gameObject.SetActive(true);

        }else{
            // No stored value changes on this branch.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the purchase sequence for slot 16. Its mission check requires mission 14, the same
    /// prerequisite as slot 14's second check, so completing mission 14 can open both tasks.
    /// </summary>
    public void HelsinkiFinlandClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice16"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice16"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel16",trmplevel.ToString());
            territoriesLevel[16].text = PlayerPrefs.GetString ("territoriesLevel16");

            // The threshold is read from missiontocomplete153, and completed44 makes the task fire
            // once.
            if(PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete153") && PlayerPrefs.GetInt("completed44") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission15task3",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Antwerp, Belgium \nby 2 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed44",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16")) == 0){
                Analytics.CustomEvent("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16"));
                PlayerPrefs.SetInt("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16"),1);
            }

            // The total is increased by the benefit before this click's step is applied.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit16"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            // With a step of 122220000000, a benefit of 122220000000 becomes 244440000000, while
            // this click added only 122220000000 to the total.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse("122220000000");
            PlayerPrefs.SetString ("territoriesBenifit16",tempbenifit.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit16"));

            // Doubling keeps the price on a power-of-two curve from whatever starting value is
            // stored.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice16",tempprice.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString ("territoriesPrice16"));

            commonTerritories();

            // Hide all 29 boxes first, so that showing box 16 leaves it as the only one visible.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[16].gameObject.SetActive(true);

        }else{
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the purchase sequence for slot 17. Its mission check requires mission 16, compares
    /// against missiontocomplete171 and is guarded by completed48.
    /// </summary>
    public void DhakaBangladeshClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice17"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice17"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            // The level for slot 17 goes up by exactly one per affordable click.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel17",trmplevel.ToString());
            territoriesLevel[17].text = PlayerPrefs.GetString ("territoriesLevel17");

            if(PlayerPrefs.GetInt("completedmission16") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission17task1",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Lisbon, Portugal \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed48",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17")) == 0){
                Analytics.CustomEvent("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"));
                PlayerPrefs.SetInt("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"),1);
            }

            // The old benefit is credited to territorytotal before the step below changes it.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit17"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            // The step is 13050000000000. A benefit of 13050000000000 becomes 26100000000000 after
            // this click.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString ("territoriesBenifit17",tempbenifit.ToString());
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit17"));

            // The price doubles after the benefit update. The order of these two updates does not
            // matter because neither reads the other.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice17",tempprice.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString ("territoriesPrice17"));

            commonTerritories();

            // Only box 17 is left visible after this loop and the line that follows.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[17].gameObject.SetActive(true);

        }else{
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the purchase sequence for slot 18. This handler has no mission check, so a purchase
    /// here never sets a mission task flag.
    /// </summary>
    public void RomeItalyClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice18"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice18"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            // The new level is stored before the analytics key is built, so the key reflects the
            // level just reached.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel18",trmplevel.ToString());
            territoriesLevel[18].text = PlayerPrefs.GetString ("territoriesLevel18");

            //for events run ones this code
            if(PlayerPrefs.GetInt("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18")) == 0){
                Analytics.CustomEvent("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"));
                PlayerPrefs.SetInt("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"),1);
            }

            // territorytotal gains the pre-upgrade benefit of slot 18.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit18"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            // The step is 94400000000000, so the benefit after k purchases is its stored starting
            // value plus k times this step.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString ("territoriesBenifit18",tempbenifit.ToString());
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit18"));

            // The price doubles after each purchase here as well.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice18",tempprice.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString ("territoriesPrice18"));

            commonTerritories();

            // Hide every box, then show box 18 only.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[18].gameObject.SetActive(true);

        }else{
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the purchase sequence for slot 19. Its mission check requires mission 18, compares
    /// against missiontocomplete192 and is guarded by completed55.
    /// </summary>
    public void TijuanaMexicoClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice19"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice19"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel19",trmplevel.ToString());
            territoriesLevel[19].text = PlayerPrefs.GetString ("territoriesLevel19");

            // The mission fires once. After completed55 is set to 1, later upgrades skip this
            // block.
            if(PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel19")) >= PlayerPrefs.GetInt("missiontocomplete192") && PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission19task2",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Rio, Brazil \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed55",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19")) == 0){
                Analytics.CustomEvent("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"));
                PlayerPrefs.SetInt("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"),1);
            }

            // The total gains slot 19's benefit as it stood before this click.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit19"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            // The step is 237000000000000. A benefit of 237000000000000 becomes 474000000000000.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString ("territoriesBenifit19",tempbenifit.ToString());
            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit19"));

            // The price doubles, so 5000 becomes 10000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice19",tempprice.ToString());
            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString ("territoriesPrice19"));

            commonTerritories();

            // This enforces the single-highlight rule again, with box 19 left visible.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[19].gameObject.SetActive(true);

        }else{
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the purchase sequence for slot 20, the last one handled here. Its mission check
    /// requires mission 19, compares against missiontocomplete202 and is guarded by completed58.
    /// </summary>
    public void KathmanduNepalClick() {

        if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice20"))){
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice20"));

            PlayerPrefs.SetString ("gamescore",mynumber.ToString());

            if(PlayerPrefs.GetString ("gamescore").Length <= 6){
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
            } else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString ("territoriesLevel20",trmplevel.ToString());
            territoriesLevel[20].text = PlayerPrefs.GetString ("territoriesLevel20");

            // All four conditions must hold, and completed58 keeps the popup from repeating.
            if(PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel20")) >= PlayerPrefs.GetInt("missiontocomplete202") && PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                PlayerPrefs.SetInt("completedmission20task2",1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Cavite, Phillipines \nby 3 more levels";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed58",1);
            }

            //for events run ones this code
            if(PlayerPrefs.GetInt("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20")) == 0){
                Analytics.CustomEvent("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"));
                PlayerPrefs.SetInt("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"),1);
            }

            // The old benefit is credited to the total before the step is added.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit20"));
            PlayerPrefs.SetString ("territorytotal",temptotal.ToString());
            commonlabelterritoryvalues();

            // The step of 12800000000000000 is beyond int range. BigInteger parsing keeps the sum
            // exact.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString ("territoriesBenifit20",tempbenifit.ToString());
            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit20"));

            // The price doubles as in every other slot.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString ("territoriesPrice20",tempprice.ToString());
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString ("territoriesPrice20"));

            commonTerritories();

            // Hide boxes 0 through 28, then show box 20 alone.
            for(int i=0;i<29;i++){
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[20].gameObject.SetActive(true);

        }else{
            // An unaffordable click leaves every stored value unchanged and opens the store popup.
            storePopUp.SetActive(true);
        }
    }

    #endregion
}
