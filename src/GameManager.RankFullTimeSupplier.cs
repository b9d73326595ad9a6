/*
 * Handles a click that buys the next level of reputation slot 25. The slot's progress is a counter
 * stored under "FullTimeSupplierClick", and it runs through three paid steps. Each step checks
 * that the slot is unlocked and that the saved cash covers the saved price. It then pays the
 * price, refreshes the score, level, price and benefit labels, fires a one-time analytics event,
 * highlights one reputation box, writes a fixed "tatalreput" value and advances the counter. All
 * state is kept in PlayerPrefs as strings and parsed to BigInteger, so it persists between
 * sessions. The third step finishes slot 25 and unlocks slot 26.
 */
using UnityEngine;
using System.Numerics;
using System;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Entry point for the slot 25 purchase button. Each call performs at most one purchase, and
	/// which one depends on the stored counter. Once the counter reaches 3, no branch matches and
	/// further clicks do nothing.
	/// </summary>
	public void FullTimeSupplierClick () {

		// Nothing happens until slot 25 has been unlocked; the third purchase of the previous slot
		// presumably sets this flag the way this method sets "reputationlock26".
		if (PlayerPrefs.GetInt ("reputationlock25") == 1) {
			// Counter 0 means no level bought yet, so this branch buys level 1.
			if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 0) {
				
				// Cash and price are compared as BigInteger, so values far beyond the range of
				// long work. Both keys must hold integer text, or Parse throws a FormatException.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {
					
					
					// Called before the score is reduced, so the stored "gamescore" still holds
					// the pre-purchase amount at this point.
					commonCashMission ();

					// The result cannot be negative because of the check above; the shared field
					// mynumber carries it into the save.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					// Short amounts of up to six digits (at most 999999) go through
					// CalculationBelow. Longer ones, such as "1500000" with seven characters, use
					// the abbreviating Calculations formatter.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel25", "1");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");

					// The flag key equals the event name, so each level's analytics event is sent
					// at most once per saved profile.
					if (PlayerPrefs.GetInt ("R26.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R26.earth.lvl_1");
						PlayerPrefs.SetInt ("R26.earth.lvl_1", 1);
					}

					// The level 1 price is doubled for level 2; for example, 1000 becomes 2000.
					BigInteger ReputationPriceValueUpdate = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25")) * 2;
					PlayerPrefs.SetString ("reputationPrice25", ReputationPriceValueUpdate.ToString ());
					reputationPrice [25].text = Calculations (PlayerPrefs.GetString ("reputationPrice25"));

					PlayerPrefs.SetString ("reputationBenifit25", "20AD");

					// The "completed100" guard makes this mission step run only the first time
					// level 1 is bought; it records task 2 of mission 34.
					if (PlayerPrefs.GetInt ("completed100") == 0) {
						PlayerPrefs.SetInt ("completedmission34task2", 1);

						// The popup appears only if mission 34 is still open, missions 1 to 33 are
						// all complete and the mission cooldown buffer has run out.
						if (PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 
							&& PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 
							&& PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1
							&& PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1
							&& PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1
							&& PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 
							&& PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 
							&& PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 
							&& PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1
							&& PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Get Diamond Baron \nReputation";
							// Passes 3 to the missionPopupClose coroutine, which receives the
							// popup-closing duty.
							StartCoroutine (missionPopupClose (3));
						}


						// Set whether or not the popup was shown, so this mission check is never
						// repeated.
						PlayerPrefs.SetInt ("completed100", 1);
					}

					// bongBarValue0 chooses the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
					// %, 1 adds 5 %, and any other value adds none. With value 3, the label reads
					// "20AD + 15 % \n /click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + "\n /click";
						}

					}
					// Hides boxes 0 to 28, so the array must hold at least 29 entries or this
					// throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Leaves only slot 25's box visible, marking it as the current slot.
					reputationTransperntBox [25].gameObject.SetActive (true);
					// "tatalreput" is overwritten with a fixed string for each level rather than
					// being added to.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000000000");
					// The counter advances only after a successful payment, so a failed attempt
					// can simply be retried.
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 1);
					// Runs after the counter and "tatalreput" are saved, so it sees the new level.
					commonReputation ();
					commonlabelterrotriesvalues();
				} else {
					// Not enough cash, so the store opens and no state changes.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 1) {
				
				// Counter 1: buys level 2 with the same payment and label flow as level 1, but
				// without the mission step.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {

					commonCashMission ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());



					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel25", "2");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");
					if (PlayerPrefs.GetInt ("R26.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R26.earth.lvl_2");
						PlayerPrefs.SetInt ("R26.earth.lvl_2", 1);
					}

					// The price is raised by a factor of 2.5 using integer division, which
					// truncates. For example, 2000 becomes 5000, and 333 becomes 8325 / 10 = 832.
					BigInteger ReputationPriceValueMultiply = BigInteger.Multiply( BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25")) , BigInteger.Parse ("25"));
					BigInteger ReputationPriceValueUpdate = BigInteger.Divide (ReputationPriceValueMultiply , BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice25", ReputationPriceValueUpdate.ToString ());
					reputationPrice [25].text = Calculations (PlayerPrefs.GetString ("reputationPrice25"));
					// Replaces the level 1 benefit text; the bonus suffix below is appended to
					// this new value.
					PlayerPrefs.SetString ("reputationBenifit25", "50AD");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + "\n /click";
						}

					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [25].gameObject.SetActive (true);
					// Fixed value for level 2, larger than the level 1 value.
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000000000");
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 2) {

				// Counter 2: buys the final level, closes slot 25 and opens slot 26.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {
					
					
					commonCashMission ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}



					PlayerPrefs.SetString ("reputationLevel25", "3");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");
					if (PlayerPrefs.GetInt ("R26.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R26.earth.lvl_3");
						PlayerPrefs.SetInt ("R26.earth.lvl_3", 1);
					}

					// The price becomes "-" here. No later branch of this method parses it,
					// because the counter is moved to 3 below.
					PlayerPrefs.SetString ("reputationPrice25", "-");
					reputationPrice [25].text = PlayerPrefs.GetString ("reputationPrice25");
					// Because the benefit now contains "Completed", every bongBarValue0 branch
					// below shows plain "Completed" with no bonus suffix.
					PlayerPrefs.SetString ("reputationBenifit25", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + "\n /click";
						}

					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Highlights slot 26's box instead of 25, moving the player's focus to the
					// newly unlocked slot.
					reputationTransperntBox [26].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000000000");
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 3);
					// Unlocks slot 26, which enables its own purchase handler when that handler
					// checks the same flag pattern.
					PlayerPrefs.SetInt ("reputationlock26", 1);
					// At this level, commonlabelterrotriesvalues runs before slot 26 is set up and
					// before commonReputation; in the earlier levels it ran after
					// commonReputation.
					commonlabelterrotriesvalues();
					// Slot 26 starts at level 0, meaning none of its levels are bought yet.
					PlayerPrefs.SetString ("reputationLevel26", "0");
					reputationLevel [26].text = PlayerPrefs.GetString ("reputationLevel26");
					// The saved price is parsed and written back unchanged in value. This rewrites
					// it in BigInteger's canonical form, so "007" would become "7", and it throws
					// if the text is not an integer.
					BigInteger ReputationPriceValueMultiply = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("reputationPrice26", ReputationPriceValueMultiply.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));
					// Starting benefit text for slot 26, shown with the same bonus-suffix rules as
					// slot 25.
					PlayerPrefs.SetString ("reputationBenifit26", "100AD");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + "\n /click";
						}

					}
					// Hides slot 26's lock overlay and reveals its benefit label, so the slot
					// looks purchasable.
					reputationLock [26].gameObject.SetActive (false);
					reputationBenifit [26].gameObject.SetActive (true);
					// Recalculated last, after both slots' saved values are final.
					commonReputation ();
				} else {
					// Not enough cash for the final level, so the store opens and slot 26 stays
					// locked.
					storePopUp.SetActive (true);
				}
			}

		}
	}
}
