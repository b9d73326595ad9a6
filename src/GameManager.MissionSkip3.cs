/*
 * Handles a click that pays to skip the third task of the current mission. It walks missions 1 to
 * 37 in order and acts on the first one whose third-task flag and completion flag in PlayerPrefs
 * are both still 0. For that mission it parses the saved score string and the saved price string
 * as BigInteger, then either deducts the price and refreshes the score label, or opens the store
 * popup. After a paid skip it marks the third task done, may show a popup with the mission's next
 * instruction, and sets a guard flag for that mission. All state lives in PlayerPrefs keys and
 * scene objects shared with the rest of GameManager, and commonMissions runs after any of these
 * writes.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The else-if chain means only one mission branch runs per click, so one click skips at most
	/// one task. Every branch reads the same price key, missionrewardtext3, and none of them writes
	/// it, so whatever value is stored there is the price charged by whichever branch runs. If no
	/// mission has both flags at 0, no branch runs and only commonMissions is called.
	/// </summary>
	private void missions3skipbuttonclick(){
		// PlayerPrefs.GetInt returns 0 for a key that was never set. On a fresh save both mission
		// 1 flags therefore read 0 and this first branch is taken.
		if (PlayerPrefs.GetInt ("completedmission1task3") == 0 && PlayerPrefs.GetInt ("completedmission1") == 0) {
			// Both values are stored as strings and parsed as BigInteger, so the score is not
			// limited to the range of int or long. The check uses >=, so an exact match counts as
			// enough: score 500 with price 500 passes and leaves 0. A stored value that is not a
			// valid integer string makes Parse throw, and the rest of the method, commonMissions
			// included, does not run.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// mynumber is a class field, not a local, so the new balance stays visible to
				// other GameManager code after this returns. The guard above makes it
				// non-negative. For example, score 1200 minus price 750 gives 450.
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				// The balance is written back with BigInteger.ToString, which is the same plain
				// decimal form that Parse reads. Later reads of gamescore in any branch therefore
				// round-trip.
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				// The length test counts the characters of the stored string, not its numeric
				// value. Up to six digits (at most 999999) goes to CalculationBelow, and seven or
				// more (1000000 and up) goes to Calculations. The string is read back from
				// PlayerPrefs, so the label reflects the value just saved.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					// Either formatter's result is prefixed with a dollar sign and a space. For
					// example, a balance of 450 shows as "$ " followed by whatever
					// CalculationBelow returns for "450".
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed2 is mission 1's guard key. Across the branches, mission k uses
				// completed(3k−1): 1→2, 2→5, 3→8, and so on up to 37→110. The deduction above has
				// already happened whether or not this guard is set; the guard only controls the
				// flag update and the popup.
				if (PlayerPrefs.GetInt ("completed2") == 0) {
					// Setting completedmission1task3 to 1 makes the first branch's condition
					// false. The next click therefore falls through to mission 2, or to the first
					// later mission with both flags still at 0.
					PlayerPrefs.SetInt ("completedmission1task3", 1);
					// Repeats the outer check on completedmission1. Mission 1 has no earlier
					// missions to require, so this is the shortest form of the popup condition
					// that later branches extend.
					if(PlayerPrefs.GetInt("completedmission1")==0){
					// The popup object is switched on before its label is written. The text and
					// the activation take effect together in this frame.
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Operations to \n$1500 Capacity";
					// missionPopupClose is started as a coroutine with 3f. The coroutine runs
					// under this MonoBehaviour, so it stops if the component or its GameObject is
					// disabled or destroyed.
					StartCoroutine (missionPopupClose (3f));
					}
					// The guard is set after the task flag and the popup, and only inside this
					// block, so the block runs at most once per save. If completedmission1task3 is
					// later reset to 0 while completed2 stays 1, a paid click in this branch still
					// deducts the price but skips the flag update and the popup.
					PlayerPrefs.SetInt ("completed2", 1);
				}

			} else {
				// The score is below the price, so nothing is deducted and no flag changes. The
				// store popup is opened instead, and commonMissions still runs at the end.
				storePopUp.SetActive (true);

			}	
		} else if (PlayerPrefs.GetInt ("completedmission2task3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 0) {
			// Mission 2's branch is reached only when mission 1 has its task3 flag or its
			// completion flag at 1. For example, completedmission1task3 = 1 and completedmission1
			// = 0 lands here, and so does the reverse.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// Same arithmetic as mission 1, into the same mynumber field. For example, score
				// 1000000 minus price 1 gives 999999.
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				// Continuing that example, "999999" has six characters, so CalculationBelow
				// formats it. The pre-deduction score of seven characters would have gone to
				// Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed5 is mission 2's guard: 3×2−1 = 5.
				if (PlayerPrefs.GetInt ("completed5") == 0) {
					PlayerPrefs.SetInt ("completedmission2task3", 1);
					// Unlike mission 1, the popup here also needs completedmission1 at 1. If
					// mission 1 was left with only its task3 flag set, mission 2's flags are still
					// updated, but silently.
					if(PlayerPrefs.GetInt("completedmission2")==0 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Operations speed \nto $ 200 / hr";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed5", 1);
				}

			} else {
				// Only this mission's flags were checked to reach here. An insufficient score
				// leaves mission 2 selected for the next click as well.
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission3task3") == 0 && PlayerPrefs.GetInt ("completedmission3") == 0) {
			// Reached when missions 1 and 2 each have at least one flag at 1. With
			// completedmission1 = 1, completedmission2 = 1 and both mission 3 flags at 0, this
			// branch runs.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed8 guards mission 3: 3×3−1 = 8.
				if (PlayerPrefs.GetInt ("completed8") == 0) {
					PlayerPrefs.SetInt ("completedmission3task3", 1);
					// Three clauses: mission 3 not complete, and missions 2 and 1 complete. Only
					// the completion flags of earlier missions are tested here, not their task3
					// flags.
					if(PlayerPrefs.GetInt("completedmission3")==0 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Hong Kong, China \nto level 5";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed8", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission4task3") == 0 && PlayerPrefs.GetInt ("completedmission4") == 0) {
			// Mission 4 is taken when missions 1 to 3 are each passed by a set flag. An earlier
			// mission whose completion flag is 1 but whose task3 flag is 0 is passed over, and
			// this method never sets that task3 flag later.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed11 guards mission 4: 3×4−1 = 11.
				if (PlayerPrefs.GetInt ("completed11") == 0) {
					PlayerPrefs.SetInt ("completedmission4task3", 1);
					// The popup needs missions 1, 2 and 3 all complete. If any one of them is
					// marked only by its task3 flag, the label is not shown for mission 4.
					if(PlayerPrefs.GetInt("completedmission4")==0 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Patience! No Clicks for \n30 seconds";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed11", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission5task3") == 0 && PlayerPrefs.GetInt ("completedmission5") == 0) {
			// For mission 5 the price comparison is again against missionrewardtext3. For example,
			// score 2500 and price 2600 fail here and fall to the store popup below.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed14 guards mission 5: 3×5−1 = 14.
				if (PlayerPrefs.GetInt ("completed14") == 0) {
					PlayerPrefs.SetInt ("completedmission5task3", 1);
					// Five clauses in total: mission 5 still 0, and missions 1 through 4 each at
					// 1.
					if(PlayerPrefs.GetInt("completedmission5")==0 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get Mine Freshman Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed14", 1);
				}

			} else {
				// With score 2500 and price 2600, this path runs: gamescore stays "2500" and
				// mission 5 remains the selected branch.
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission6task3") == 0 && PlayerPrefs.GetInt ("completedmission6") == 0) {
			// Mission 6 is selected only after five earlier missions each have a flag at 1. Which
			// of the two flags it is does not matter for selection.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed17 guards mission 6: 3×6−1 = 17.
				if (PlayerPrefs.GetInt ("completed17") == 0) {
					PlayerPrefs.SetInt ("completedmission6task3", 1);
					// Six clauses: mission 6 not complete, and missions 1 through 5 all complete.
					if(PlayerPrefs.GetInt("completedmission6")==0 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Patience! No Clicks for \n60 seconds";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed17", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission7task3") == 0 && PlayerPrefs.GetInt ("completedmission7") == 0) {
			// Mission 7 is chosen when the first six missions are each passed. For example, all
			// six completion flags at 1 with mission 7's flags at 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// Example: score 12345678 minus price 2345678 gives 10000000, which is stored as
				// the eight-character string "10000000".
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				// That eight-character result goes to Calculations, since its length exceeds 6.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed20 guards mission 7: 3×7−1 = 20.
				if (PlayerPrefs.GetInt ("completed20") == 0) {
					PlayerPrefs.SetInt ("completedmission7task3", 1);
					// Seven clauses: mission 7 at 0, and missions 1 to 6 at 1.
					if(PlayerPrefs.GetInt("completedmission7")==0 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Amsterdam, Netherlands \nTerritory by 1 more level";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed20", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission8task3") == 0 && PlayerPrefs.GetInt ("completedmission8") == 0) {
			// Mission 8 is reached once missions 1 to 7 are each passed by a set flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed23 guards mission 8: 3×8−1 = 23.
				if (PlayerPrefs.GetInt ("completed23") == 0) {
					PlayerPrefs.SetInt ("completedmission8task3", 1);
					// Needs missions 1 through 7 complete and mission 8 not yet complete, for
					// eight clauses in all.
					if(PlayerPrefs.GetInt("completedmission8")==0 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Buy Bulldozer Improvements";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed23", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission9task3") == 0 && PlayerPrefs.GetInt ("completedmission9") == 0) {
			// Mission 9 is the first branch whose two flags are both 0, once missions 1 to 8 are
			// passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed26 guards mission 9: 3×9−1 = 26.
				if (PlayerPrefs.GetInt ("completed26") == 0) {
					PlayerPrefs.SetInt ("completedmission9task3", 1);
					// Nine clauses: mission 9 at 0, and the eight earlier completion flags at 1.
					if(PlayerPrefs.GetInt("completedmission9")==0 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Dubai, UAE \nTerritory by 1 more level";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed26", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission10task3") == 0 && PlayerPrefs.GetInt ("completedmission10") == 0) {
			// Mission 10 is selected after nine earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// Equal values give 0. For example, score 777 minus price 777 stores "0", a
				// one-character string, which goes to CalculationBelow.
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed29 guards mission 10: 3×10−1 = 29.
				if (PlayerPrefs.GetInt ("completed29") == 0) {
					PlayerPrefs.SetInt ("completedmission10task3", 1);
					// Ten clauses: mission 10 still incomplete, and missions 1 to 9 complete.
					if(PlayerPrefs.GetInt("completedmission10")==0 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade London, UK to level 3";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed29", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission11task3") == 0 && PlayerPrefs.GetInt ("completedmission11") == 0) {
			// Mission 11 is reached once missions 1 to 10 each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed32 guards mission 11: 3×11−1 = 32.
				if (PlayerPrefs.GetInt ("completed32") == 0) {
					PlayerPrefs.SetInt ("completedmission11task3", 1);
					// Eleven clauses. Any one of missions 1 to 10 with completion 0 suppresses the
					// popup, but not the flag writes on either side of it.
					if(PlayerPrefs.GetInt("completedmission11")==0 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Measurement Lead \nReputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed32", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission12task3") == 0 && PlayerPrefs.GetInt ("completedmission12") == 0) {
			// Mission 12 is selected after eleven earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed35 guards mission 12: 3×12−1 = 35.
				if (PlayerPrefs.GetInt ("completed35") == 0) {
					PlayerPrefs.SetInt ("completedmission12task3", 1);
					// Twelve clauses: mission 12 at 0 and missions 1 through 11 at 1.
					if(PlayerPrefs.GetInt("completedmission12")==0 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Mine Cook Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed35", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission13task3") == 0 && PlayerPrefs.GetInt ("completedmission13") == 0) {
			// Mission 13 is taken when missions 1 to 12 are passed and both mission 13 flags read
			// 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed38 guards mission 13: 3×13−1 = 38.
				if (PlayerPrefs.GetInt ("completed38") == 0) {
					PlayerPrefs.SetInt ("completedmission13task3", 1);
					// Thirteen clauses: the current mission incomplete, plus twelve earlier
					// completion flags at 1.
					if(PlayerPrefs.GetInt("completedmission13")==0 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New York, USA by 3 \nmore levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed38", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission14task3") == 0 && PlayerPrefs.GetInt ("completedmission14") == 0) {
			// Mission 14 is reached after thirteen earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed41 guards mission 14: 3×14−1 = 41.
				if (PlayerPrefs.GetInt ("completed41") == 0) {
					PlayerPrefs.SetInt ("completedmission14task3", 1);
					// Fourteen clauses: mission 14 at 0, and missions 1 to 13 at 1.
					if(PlayerPrefs.GetInt("completedmission14")==0 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed41", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission15task3") == 0 && PlayerPrefs.GetInt ("completedmission15") == 0) {
			// Mission 15 is selected after the first fourteen missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// Example: score 5000000 minus price 4000001 gives 999999, so a seven-digit score
				// drops to six digits.
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				// The six-character "999999" from that example is routed to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed44 guards mission 15: 3×15−1 = 44.
				if (PlayerPrefs.GetInt ("completed44") == 0) {
					PlayerPrefs.SetInt ("completedmission15task3", 1);
					// Fifteen clauses: mission 15 not complete, and missions 1 through 14 all
					// complete.
					if(PlayerPrefs.GetInt("completedmission15")==0 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Antwerp, Belgium \nby 2 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed44", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission16task3") == 0 && PlayerPrefs.GetInt ("completedmission16") == 0) {
			// Mission 16 is reached once missions 1 to 15 each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed47 guards mission 16: 3×16−1 = 47.
				if (PlayerPrefs.GetInt ("completed47") == 0) {
					PlayerPrefs.SetInt ("completedmission16task3", 1);
					// Sixteen clauses: mission 16 at 0, and the fifteen earlier completion flags
					// at 1.
					if(PlayerPrefs.GetInt("completedmission16")==0 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get Power \nGenerator Improvements";
					StartCoroutine (missionPopupClose (3f));
					}	
					PlayerPrefs.SetInt ("completed47", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission17task3") == 0 && PlayerPrefs.GetInt ("completedmission17") == 0) {
			// Mission 17 is selected after sixteen earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed50 guards mission 17: 3×17−1 = 50.
				if (PlayerPrefs.GetInt ("completed50") == 0) {
					PlayerPrefs.SetInt ("completedmission17task3", 1);
					// Seventeen clauses: mission 17 still 0, and missions 1 to 16 at 1.
					if(PlayerPrefs.GetInt("completedmission17")==0 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Shaft \nElectrician Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed50", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission18task3") == 0 && PlayerPrefs.GetInt ("completedmission18") == 0) {
			// Mission 18 is taken once missions 1 through 17 are each passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed53 guards mission 18: 3×18−1 = 53.
				if (PlayerPrefs.GetInt ("completed53") == 0) {
					PlayerPrefs.SetInt ("completedmission18task3", 1);
					// Eighteen clauses: mission 18 incomplete, and missions 1 to 17 complete.
					if(PlayerPrefs.GetInt("completedmission18")==0 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Click 180 times in 60 seconds";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed53", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission19task3") == 0 && PlayerPrefs.GetInt ("completedmission19") == 0) {
			// Mission 19 is reached after eighteen earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed56 guards mission 19: 3×19−1 = 56.
				if (PlayerPrefs.GetInt ("completed56") == 0) {
					PlayerPrefs.SetInt ("completedmission19task3", 1);
					// Nineteen clauses: mission 19 at 0, and missions 1 through 18 at 1.
					if(PlayerPrefs.GetInt("completedmission19")==0 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Diamond Refinery \nImprovements by 1 more level";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed56", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission20task3") == 0 && PlayerPrefs.GetInt ("completedmission20") == 0) {
			// Mission 20 is selected once missions 1 to 19 each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed59 guards mission 20: 3×20−1 = 59.
				if (PlayerPrefs.GetInt ("completed59") == 0) {
					PlayerPrefs.SetInt ("completedmission20task3", 1);
					// Twenty clauses: mission 20 not yet complete, and all nineteen earlier
					// missions complete.
					if(PlayerPrefs.GetInt("completedmission20")==0 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $10AB";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed59", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission21task3") == 0 && PlayerPrefs.GetInt ("completedmission21") == 0) {
			// Mission 21 is reached after twenty earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed62 guards mission 21: 3×21−1 = 62.
				if (PlayerPrefs.GetInt ("completed62") == 0) {
					PlayerPrefs.SetInt ("completedmission21task3", 1);
					// Twenty-one clauses: mission 21 at 0, and missions 1 to 20 at 1.
					if(PlayerPrefs.GetInt("completedmission21")==0 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Give us Suggestions / Feedback \nfrom Settings";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed62", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission22task3") == 0 && PlayerPrefs.GetInt ("completedmission22") == 0) {
			// Mission 22 is selected once missions 1 through 21 are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed65 guards mission 22: 3×22−1 = 65.
				if (PlayerPrefs.GetInt ("completed65") == 0) {
					PlayerPrefs.SetInt ("completedmission22task3", 1);
					// Twenty-two clauses: mission 22 incomplete, and missions 1 to 21 complete.
					if(PlayerPrefs.GetInt("completedmission22")==0 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Oslo, Norway \n5 more levels";
					StartCoroutine (missionPopupClose (3f));
					}	
					PlayerPrefs.SetInt ("completed65", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission23task3") == 0 && PlayerPrefs.GetInt ("completedmission23") == 0) {
			// Mission 23 is taken once twenty-two earlier missions are each passed by a flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed68 guards mission 23: 3×23−1 = 68.
				if (PlayerPrefs.GetInt ("completed68") == 0) {
					PlayerPrefs.SetInt ("completedmission23task3", 1);
					// Twenty-three clauses: mission 23 at 0, and missions 1 to 22 at 1.
					if(PlayerPrefs.GetInt("completedmission23")==0 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Seoul, South Korea \nTerritory by 1 more level";
					StartCoroutine (missionPopupClose (3f));
					}	
					PlayerPrefs.SetInt ("completed68", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission24task3") == 0 && PlayerPrefs.GetInt ("completedmission24") == 0) {
			// Mission 24 is reached after missions 1 to 23 are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed71 guards mission 24: 3×24−1 = 71.
				if (PlayerPrefs.GetInt ("completed71") == 0) {
					PlayerPrefs.SetInt ("completedmission24task3", 1);
					// Twenty-four clauses: mission 24 not complete, and missions 1 through 23
					// complete.
					if(PlayerPrefs.GetInt("completedmission24")==0 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Geologist Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed71", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission25task3") == 0 && PlayerPrefs.GetInt ("completedmission25") == 0) {
			// Mission 25 is selected once twenty-four earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed74 guards mission 25: 3×25−1 = 74.
				if (PlayerPrefs.GetInt ("completed74") == 0) {
					PlayerPrefs.SetInt ("completedmission25task3", 1);
					// Twenty-five clauses: mission 25 at 0, and missions 1 to 24 at 1.
					if(PlayerPrefs.GetInt("completedmission25")==0 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Click 200 times in 60 seconds";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed74", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission26task3") == 0 && PlayerPrefs.GetInt ("completedmission26") == 0) {
			// Mission 26 is reached once missions 1 to 25 each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed77 guards mission 26: 3×26−1 = 77.
				if (PlayerPrefs.GetInt ("completed77") == 0) {
					PlayerPrefs.SetInt ("completedmission26task3", 1);
					// Twenty-six clauses: mission 26 incomplete, and missions 1 to 25 complete.
					if(PlayerPrefs.GetInt("completedmission26")==0 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Collect $10AC from Diamond Mines \nat once";
					StartCoroutine (missionPopupClose (3f));
					}	
					PlayerPrefs.SetInt ("completed77", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission27task3") == 0 && PlayerPrefs.GetInt ("completedmission27") == 0) {
			// Mission 27 is selected after twenty-six earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed80 guards mission 27: 3×27−1 = 80.
				if (PlayerPrefs.GetInt ("completed80") == 0) {
					PlayerPrefs.SetInt ("completedmission27task3", 1);
					// Twenty-seven clauses: mission 27 at 0, and missions 1 through 26 at 1.
					if(PlayerPrefs.GetInt("completedmission27")==0 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get Multi-National Franchise";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed80", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission28task3") == 0 && PlayerPrefs.GetInt ("completedmission28") == 0) {
			// Mission 28 is taken once missions 1 to 27 are each passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed83 guards mission 28: 3×28−1 = 83.
				if (PlayerPrefs.GetInt ("completed83") == 0) {
					PlayerPrefs.SetInt ("completedmission28task3", 1);
					// Twenty-eight clauses: mission 28 not complete, and the twenty-seven earlier
					// missions complete.
					if(PlayerPrefs.GetInt("completedmission28")==0 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade International Head \nOffices by 3 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed83", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission29task3") == 0 && PlayerPrefs.GetInt ("completedmission29") == 0) {
			// Mission 29 is reached after missions 1 through 28 are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed86 guards mission 29: 3×29−1 = 86.
				if (PlayerPrefs.GetInt ("completed86") == 0) {
					PlayerPrefs.SetInt ("completedmission29task3", 1);
					// Twenty-nine clauses: mission 29 at 0, and missions 1 to 28 at 1.
					if(PlayerPrefs.GetInt("completedmission29")==0 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Multi-National Franchise \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed86", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission30task3") == 0 && PlayerPrefs.GetInt ("completedmission30") == 0) {
			// Mission 30 is selected once twenty-nine earlier missions each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed89 guards mission 30: 3×30−1 = 89.
				if (PlayerPrefs.GetInt ("completed89") == 0) {
					PlayerPrefs.SetInt ("completedmission30task3", 1);
					// Thirty clauses: mission 30 incomplete, and missions 1 to 29 complete.
					if(PlayerPrefs.GetInt("completedmission30")==0 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Copenhagen, Denmark\n by 3 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed89", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission31task3") == 0 && PlayerPrefs.GetInt ("completedmission31") == 0) {
			// Mission 31 is reached after missions 1 to 30 are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed92 guards mission 31: 3×31−1 = 92.
				if (PlayerPrefs.GetInt ("completed92") == 0) {
					PlayerPrefs.SetInt ("completedmission31task3", 1);
					// Thirty-one clauses: mission 31 at 0, and missions 1 through 30 at 1.
					if(PlayerPrefs.GetInt("completedmission31")==0 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Diamond Creating \nBacteria";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed92", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission32task3") == 0 && PlayerPrefs.GetInt ("completedmission32") == 0) {
			// Mission 32 is selected once thirty-one earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed95 guards mission 32: 3×32−1 = 95.
				if (PlayerPrefs.GetInt ("completed95") == 0) {
					PlayerPrefs.SetInt ("completedmission32task3", 1);
					// Thirty-two clauses: mission 32 not yet complete, and missions 1 to 31
					// complete.
					if(PlayerPrefs.GetInt("completedmission32")==0 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get Senior VP Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed95", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission33task3") == 0 && PlayerPrefs.GetInt ("completedmission33") == 0) {
			// Mission 33 is taken once missions 1 through 32 are each passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed98 guards mission 33: 3×33−1 = 98.
				if (PlayerPrefs.GetInt ("completed98") == 0) {
					PlayerPrefs.SetInt ("completedmission33task3", 1);
					// Thirty-three clauses: mission 33 at 0, and missions 1 to 32 at 1.
					if(PlayerPrefs.GetInt("completedmission33")==0 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Collect $ 100AD from Diamond Mines \nat once";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed98", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission34task3") == 0 && PlayerPrefs.GetInt ("completedmission34") == 0) {
			// Mission 34 is reached after thirty-three earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed101 guards mission 34: 3×34−1 = 101. This is the first guard key with a
				// three-digit suffix.
				if (PlayerPrefs.GetInt ("completed101") == 0) {
					PlayerPrefs.SetInt ("completedmission34task3", 1);
					// Thirty-four clauses: mission 34 incomplete, and missions 1 to 33 complete.
					if(PlayerPrefs.GetInt("completedmission34")==0 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Click 320 times in 45 seconds";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed101", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission35task3") == 0 && PlayerPrefs.GetInt ("completedmission35") == 0) {
			// Mission 35 is selected once missions 1 to 34 each have a flag at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed104 guards mission 35: 3×35−1 = 104.
				if (PlayerPrefs.GetInt ("completed104") == 0) {
					PlayerPrefs.SetInt ("completedmission35task3", 1);
					// Thirty-five clauses: mission 35 at 0, and missions 1 through 34 at 1.
					if(PlayerPrefs.GetInt("completedmission35")==0 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Serial Vacationer \nReputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed104", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission36task3") == 0 && PlayerPrefs.GetInt ("completedmission36") == 0) {
			// Mission 36 is reached after thirty-five earlier missions are passed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed107 guards mission 36: 3×36−1 = 107.
				if (PlayerPrefs.GetInt ("completed107") == 0) {
					PlayerPrefs.SetInt ("completedmission36task3", 1);
					// Thirty-six clauses: mission 36 not complete, and missions 1 to 35 complete.
					if(PlayerPrefs.GetInt("completedmission36")==0 && PlayerPrefs.GetInt("completedmission35")==1 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get a Mining King Reputation";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed107", 1);
				}

			} else {
				storePopUp.SetActive (true);

			}	
		}else if (PlayerPrefs.GetInt ("completedmission37task3") == 0 && PlayerPrefs.GetInt ("completedmission37") == 0) {
			// Mission 37 is the last branch. Once it has a flag at 1 as well, no branch matches,
			// and clicks only reach commonMissions without touching the score.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {

				// Example for this branch: score 20000000 minus price 19999999 gives 1, stored as
				// "1".
				mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore",mynumber.ToString() );
				// That one-character "1" goes to CalculationBelow, while the eight-character
				// starting score would have gone to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed110 guards mission 37: 3×37−1 = 110, the highest guard key used in the
				// chain.
				if (PlayerPrefs.GetInt ("completed110") == 0) {
					PlayerPrefs.SetInt ("completedmission37task3", 1);
					// Thirty-seven clauses, the longest in the chain: mission 37 at 0, and all
					// thirty-six earlier completion flags at 1.
					if(PlayerPrefs.GetInt("completedmission37")==0 && PlayerPrefs.GetInt("completedmission36")==1 && PlayerPrefs.GetInt("completedmission35")==1 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1){
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Singapore, Singapore \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
					}
					PlayerPrefs.SetInt ("completed110", 1);
				}

			} else {
				// Score is below the price for mission 37, so the balance and the flags are
				// unchanged and the store popup opens. Mission 37 stays selected for the next
				// click.
				storePopUp.SetActive (true);

			}	
		}



		// Runs on every path: after a paid skip, after the store popup, or when no branch matched.
		// Any flags written above are already saved in PlayerPrefs before commonMissions reads
		// them.
		commonMissions ();
	}
}
