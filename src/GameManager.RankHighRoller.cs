/*
 * Runs the three-step purchase for rank slot 20, with every amount and flag kept as a PlayerPrefs
 * string parsed into BigInteger. The counter "HighRollerClick" selects the step. Each paid step
 * subtracts the slot's price from "gamescore", redraws the score label, raises the level, sends a
 * one-time analytics event, rewrites the price and benefit text, moves the highlight and advances
 * the counter. The third step marks slot 20 as Completed, may show a mission popup, and unlocks
 * and fills in slot 21. When the score is below the price, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Nothing happens unless slot 20 is unlocked ("reputationlock20" equals 1). Once
	/// "HighRollerClick" reaches 3, or holds any value other than 0, 1 or 2, no branch matches and
	/// the click does nothing.
	/// </summary>
	public void HighRollerClick(){
		if (PlayerPrefs.GetInt ("reputationlock20") == 1) {
			if (PlayerPrefs.GetInt ("HighRollerClick") == 0) {
				// Both stored strings must parse as integers, or BigInteger.Parse throws before
				// any state changes.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))) {
					// This is called while "gamescore" still holds the amount from before the
					// purchase.
					commonCashMission ();
					// mynumber is a class field. The >= test above keeps the result at zero or
					// more.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// The label format depends on the digit count: "999999" (6 characters) goes
					// through CalculationBelow, while "1000000" (7 characters) goes through
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel20", "1");
					// The label is read back from PlayerPrefs, so it shows exactly what was saved.
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					// The event name also serves as its own sent-flag key, so each level event is
					// sent at most once per saved profile.
					if (PlayerPrefs.GetInt("R21.earth.lvl_1") == 0){
						Analytics.CustomEvent ("R21.earth.lvl_1");
						PlayerPrefs.SetInt ("R21.earth.lvl_1", 1);
					}
					// After level 1 the price doubles; for example, 1000 becomes 2000.
					BigInteger myreput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
					PlayerPrefs.SetString ("reputationPrice20", myreput.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("reputationBenifit20", "200AB");
					// The benefit suffix follows "bongBarValue0": 4 adds " + 20 %", 3 adds " + 15
					// %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value adds no
					// percentage. A stored benefit that contains "Completed" is shown as just
					// "Completed".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + "\n /click";
						}
					}
					// Indices 0 to 28 are hidden first, so slot 20 is the only highlighted box
					// afterwards. The array needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [20].gameObject.SetActive (true);
					// "tatalreput" is replaced with a fixed value for this step rather than added
					// to, before commonReputation runs.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000");
					// The counter is advanced only after all the updates above, so the next click
					// runs the level-2 branch.
					PlayerPrefs.SetInt ("HighRollerClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// When the score is too low, no PlayerPrefs value is changed.
					storePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 1) {
				// This branch repeats the level-1 flow with the level-2 values.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore",mynumber.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel20", "2");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					if (PlayerPrefs.GetInt("R21.earth.lvl_2") == 0){
						Analytics.CustomEvent ("R21.earth.lvl_2");
						PlayerPrefs.SetInt ("R21.earth.lvl_2", 1);
					}
					// The price is multiplied by 25 and then divided by 10, which is times 2.5
					// with integer truncation: 2001 becomes 50025, then 5002.
					BigInteger myparseprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
					BigInteger myreput = BigInteger.Divide(myparseprice,BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice20", myreput.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// The new benefit string is stored before the display branch below reads it
					// back.
					PlayerPrefs.SetString ("reputationBenifit20", "500AB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % \n /click";
						}
					} else {
						
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + "\n /click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [20].gameObject.SetActive (true);
					// A larger fixed reputation total replaces the level-1 value.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000");
					// The counter becomes 2, so the next click runs the final branch.
					PlayerPrefs.SetInt ("HighRollerClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 2) {
				// This final branch finishes slot 20 and hands progress on to slot 21.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore",mynumber.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel20", "3");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					if (PlayerPrefs.GetInt("R21.earth.lvl_3") == 0){
						Analytics.CustomEvent ("R21.earth.lvl_3");
						PlayerPrefs.SetInt ("R21.earth.lvl_3", 1);
					}
					// "-" is not a number, but the counter is set to 3 in this step, so no branch
					// of this method parses the price again.
					PlayerPrefs.SetString ("reputationPrice20", "-");
					reputationPrice [20].text = PlayerPrefs.GetString ("reputationPrice20");
					// With the benefit set to "Completed", every display branch below shows
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit20", "Completed");
					// "completed82" makes this mission bookkeeping run only the first time the
					// step is bought.
					if (PlayerPrefs.GetInt ("completed82") == 0) {
						PlayerPrefs.SetInt ("completedmission28task2", 1);
						// The popup appears only when mission 28 is still open, missions 1 through
						// 27 are all marked 1, and "missionNexttimerbuffer" is zero or less.
						if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Upgrade Price Resolver \nto level 3";
							// The coroutine is started with the argument 3 right after the popup
							// is shown.
							StartCoroutine (missionPopupClose (3));
						}
						// The flag is set even when the popup conditions fail, so this check is
						// never repeated.
						PlayerPrefs.SetInt ("completed82", 1);
					}
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + "\n /click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 21, the slot being unlocked.
					reputationTransperntBox [21].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 3);
					// This sets the same kind of unlock flag that slot 20 checks at the top of
					// this method.
					PlayerPrefs.SetInt ("reputationlock21", 1);
					// In this step, commonlabelterrotriesvalues runs before slot 21's level, price
					// and benefit are written, and before commonReputation. In the earlier steps
					// it runs after commonReputation.
					commonlabelterrotriesvalues ();
					// Slot 21 starts at level "0".
					PlayerPrefs.SetString ("reputationLevel21", "0");
					reputationLevel [21].text = PlayerPrefs.GetString ("reputationLevel21");
					// The existing slot-21 price is parsed and written back as BigInteger.ToString
					// gives it, so "0500" would be stored as "500". A non-numeric value throws
					// here, after slot 20's changes are already saved.
					BigInteger myreput =BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString ("reputationPrice21", myreput.ToString ());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("reputationBenifit21", "1AC");
					// The same "bongBarValue0" suffix mapping is applied to slot 21's new benefit
					// text.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + "\n /click";
						}
					}
					// This hides slot 21's lock overlay and shows its benefit label.
					reputationLock [21].gameObject.SetActive (false);
					reputationBenifit [21].gameObject.SetActive (true);
					// commonReputation runs last, after both slots' PlayerPrefs are updated.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}

	}
}
