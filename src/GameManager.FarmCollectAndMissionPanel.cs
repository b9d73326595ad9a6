/*
 * Moves the earnings held for the diamond-mine farm into the saved totals, checks which mission
 * tasks those earnings or the current totals meet, and drives the missions panel. All amounts are
 * kept in PlayerPrefs as decimal strings and parsed into BigInteger, so they can grow past the
 * range of long; fields such as tempmynumber22 only hold intermediate results. collectFarmClick
 * adds earnedvalue, plus an optional percentage bonus, to gamescore, FBIscore and levelindicate,
 * runs the earnedvalue mission checks, and only then resets earnedvalue to "0". waittimeingame
 * tests idle time, score, speed and capacity thresholds; each task is marked done through its own
 * completedN flag so its popup is not shown again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System;
using System.Numerics; using Vector3 = UnityEngine.Vector3; using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Collects the farm payout. The bonus is computed first because the same bonus is added to all
	/// three running totals, and every later step reads earnedvalue before it is cleared at the
	/// end.
	/// </summary>
	public void collectFarmClick()
	{
		farm.SetActive (false);

		// The bonus applies only when bongBarValue1 is positive; otherwise it is zero, so the
		// totals grow by earnedvalue alone.
		if (PlayerPrefs.GetInt("bongBarValue1") > 0) {

			// bongPercentageValue1 is stored as an int, so it is turned into a string and parsed
			// to reach BigInteger. For example, earnedvalue 2500 at 20 percent gives 50000 here.
			tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString())); 
		
			// Integer division truncates, so 50000 / 100 gives a bonus of 500, and 2550 at 3
			// percent gives 76, not 76.5.
			collectFarmmynumber3 = BigInteger.Divide(tempmynumber23,BigInteger.Parse("100"));

		} else {

			collectFarmmynumber3 = BigInteger.Zero;

		}

		// Continuing the example, a gamescore of 1000 becomes 1000 + 2500 + 500 = 4000.
		tempmynumber22 = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;

		PlayerPrefs.SetString("gamescore",tempmynumber22.ToString());
		
		// FBIscore grows by the same amount as gamescore but is kept separately, so it is not tied
		// to what gamescore is spent on.
		tempmynumber66 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;
		
		PlayerPrefs.SetString("FBIscore",tempmynumber66.ToString());

		// A score of up to six characters, 999999 at most, is formatted by CalculationBelow;
		// longer scores go through Calculations.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));	

		} else {	
		
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));	
	
		}

		// levelindicate receives the same earnedvalue plus bonus, and it is saved before the two
		// level calculations below are called.
		tempindicate = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + collectFarmmynumber3;

		PlayerPrefs.SetString("levelindicate",tempindicate.ToString());

		commonlevelCalucation ();

		levelCalucation ();

		CountDownTimer.instance.counterValue = 0;

		// Each mission check compares this one collection, not the running total, against a
		// threshold. It also needs the previous mission completed, its completedN flag still 0,
		// and missionNexttimerbuffer at zero or below. A match sets the task flag, shows the popup
		// for 3 seconds, and sets completedN so it fires once.
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("50000") && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completed16") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission6task2",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Get 50K from the Diamond Mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed16", 1);

		}

		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completed39") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission14task1",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Collect $ 10T from \nDiamond Mines";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed39", 1);

		}

		if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completed51") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission18task1",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Collect $10AA from Diamond mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed51", 1);

		}

		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("1000000000000000000") && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completed63") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission22task1",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Get $1AB from Diamond Mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed63", 1);

		}

		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completed77") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission26task3",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Collect $10AC from Diamond Mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed77", 1);

		}

		if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completed79") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission27task2",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Get $100AC from Diamond mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed79", 1);

		}

		// This threshold is lower than the one above. It is checked on its own because it needs a
		// different prior mission, completedmission29.
		if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse ("50000000000000000000000") && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completed87") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission30task1",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Get $50AC from Diamond mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed87", 1);

		}

		if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completed98") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			PlayerPrefs.SetInt("completedmission33task3",1);

			missionPopup.SetActive (true);

			missionPopupLabel.text = "Collect $ 100AD from Diamond Mines \nat once";

			StartCoroutine (missionPopupClose (3));

			PlayerPrefs.SetInt ("completed98", 1);

		}

		// Saves the current time as a DateTime.ToBinary value in string form, next to the reset of
		// farmtime.
		PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());

		PlayerPrefs.SetInt ("farmtime", 0);

		// Cleared only after every mission check above. If it were cleared earlier, those checks
		// would compare against zero and never match.
		PlayerPrefs.SetString("earnedvalue","0");

		commonlabeloperationvalues ();

	}

	/// <summary>
	/// Closes the farm unlock popup and sets calimGiftOnce.
	/// </summary>
	public void farmUnlockclose()
	{

		farmUnlockpopup.SetActive (false);

		calimGiftOnce = true;

	}

	/// <summary>
	/// Casts a ray from mycamera through the pointer position. On a collider hit it spawns
	/// labels[2] at the hit point under myobjectpos5; with no hit, nothing is spawned.
	/// </summary>
	void commonCashMission()
	{
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		
		RaycastHit hit;
		
		if (Physics.Raycast(ray, out hit)) 
		{
			myObject1 = (GameObject)Instantiate(labels[2],new Vector3(hit.point.x,hit.point.y,hit.point.z), Quaternion.identity);
			
			// Setting the parent keeps the world scale, which changes localScale, so the next line
			// sets it back to one to take the parent's scale.
			myObject1.transform.parent = myobjectpos5.transform;
			
			myObject1.transform.localScale = new Vector3(1,1,1);
			
		}
	}

	/// <summary>
	/// Shows one of three panel states: the all-complete popup, the current mission with skip
	/// prices, or the wait view while missionNexttimerbuffer is still positive.
	/// </summary>
	public void missionsClick()
	{

		// The completion popup opens only when every flag from completedmission1 to
		// completedmission37 equals 1. If any one is missing, the code falls through to the
		// branches below.
		if (PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 &&
			PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 &&
			PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 &&
			PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 &&
			PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 &&
			PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 &&
			PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 &&
			PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1)
		{

			missionsPopup.SetActive (false);

			missionsmission.SetActive (false);

			missionsReward.SetActive (false);

			missionWaitObject.SetActive (false);

			missionsCompletePopUp.SetActive (true);

		} else if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

			// Shows the mission view and hides the reward view, which keeps the reward view from
			// staying open.
			missionsPopup.SetActive (true);

			missionsmission.SetActive (true);

			missionsReward.SetActive (false);

			// The price labels below read the missionrewardtext values that commonUpdateMissions
			// keeps written for the current mission.
			commonMissions ();

			missionWaitObject.SetActive (false);

			// Skip prices always use Calculations, whatever their length, unlike the score label,
			// which switches to CalculationBelow for short values.
			missionPriceLabel [0].text = "Skip for\n$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));

			missionPriceLabel [1].text = "Skip for\n$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));

			missionPriceLabel [2].text = "Skip for\n$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));

			missionsCompletePopUp.SetActive (false);

		} else {

			// While the buffer is positive, only the wait object is shown inside the missions
			// popup.
			missionsPopup.SetActive (true);

			missionsmission.SetActive (false);

			missionsReward.SetActive (false);

			missionWaitObject.SetActive (true);

			missionsCompletePopUp.SetActive (false);

		}

	}

	/// <summary>
	/// Hides only the outer popup. Its child views keep their state until missionsClick sets them
	/// again.
	/// </summary>
	public void missionsClose()
	{

		missionsPopup.SetActive (false);

	}

	public void missionsCompletePopUpClose()
	{

		missionsCompletePopUp.SetActive (false);

	}

	/// <summary>
	/// Runs the idle, score, speed and capacity mission checks, but only from gamelevel 2 upward.
	/// Its idle checks depend on how often it is called, since ingamewaitTime grows by one per
	/// call.
	/// </summary>
	void waittimeingame()
	{

		if (PlayerPrefs.GetInt ("gamelevel") >= 2) {

			// The idle counter does not advance while the buffer is positive, so idle time is not
			// counted during that wait.
			if(PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{

				ingamewaitTime ++;

			}
	
			// The feedback prompt needs reviewgamelaunchoffer of at least 4 and more than 10 idle
			// ticks. reviewgamelaunch is then set to 1, so the prompt is shown only once.
			if (PlayerPrefs.GetInt ("reviewgamelaunchoffer") >= 4 && PlayerPrefs.GetInt ("reviewgamelaunch") == 0 && ingamewaitTime > 10) {

				feedback ();

				PlayerPrefs.SetInt ("reviewgamelaunch", 1);

			}

			// Unlike the other checks, this one needs mission 1 still unfinished. The same 30-tick
			// idle goal is offered again as mission 4 task 3 once mission 3 is done.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission1") == 0 && PlayerPrefs.GetInt ("completed1") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission1task2",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Patience, no clicks for \n30 seconds";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed1", 1);

			}

			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completed11") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission4task3",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Patience! No Clicks for \n30 seconds";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed11", 1);

			}

			// The longer idle goal needs 60 ticks and mission 5 completed.
			if (ingamewaitTime >= 60 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completed17") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission6task3",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Patience! No Clicks for \n60 seconds";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed17", 1);

			}

			// The score checks read the running gamescore, so they can also be met by earnings
			// that do not come from the farm collection.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("125000") && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completed15") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission6task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get 125K";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed15", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25000000000") && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completed27") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission10task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $25B";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed27", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000") && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completed37") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission13task2",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $500T";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed37", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000") && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completed46") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission16task2",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $1AA";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed46", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completed59") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission20task3",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $10AB";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed59", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completed69") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission24task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $100AC";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed69", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000") && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completed76") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission26task2",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $500AC";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed76", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000") && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completed90") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission31task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $1AD";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed90", 1);

			}

			// The later score thresholds grow quickly. For example, this one is 10 to the power 30
			// and the next is 2.5 times 10 to the power 32, which is why they are compared as
			// BigInteger.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000") && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completed99") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission34task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $1AF";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed99", 1);

			}

			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000000000000000000000000000000") && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completed102") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt("completedmission35task1",1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Get $250AF";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed102", 1);

			}

			// The totalhrs task flag and completed5 are set even when the popup is suppressed. The
			// task therefore counts as met whether or not mission 2 is still open or the buffer
			// has run out.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) >= BigInteger.Parse ("200") && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("completed5") == 0) {

				PlayerPrefs.SetInt("completedmission2task3",1);

				// The popup is shown only while mission 2 is still the open mission and the buffer
				// is zero or below.
				if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

					missionPopup.SetActive (true);

					missionPopupLabel.text = "Upgrade Operations speed \nto $ 200 / hr";

					StartCoroutine (missionPopupClose (3));

				}

				PlayerPrefs.SetInt ("completed5", 1);

			}

			// There is no prior-mission check here. Reaching 1500 capacity at any time sets
			// mission 1 task 3, and the popup only appears if mission 1 is still unfinished.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("1500") && PlayerPrefs.GetInt ("completed2") == 0) {

				PlayerPrefs.SetInt("completedmission1task3",1);

				if (PlayerPrefs.GetInt ("completedmission1") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

					missionPopup.SetActive (true);

					missionPopupLabel.text = "Upgrade Operations to \n$1500 Capacity";

					StartCoroutine (missionPopupClose (3));

				}

				PlayerPrefs.SetInt ("completed2", 1);

			}

			// This capacity check, unlike the two above, also needs the buffer to be zero or below
			// before it marks the task, so it can be met later once the buffer has run out.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("500000000000000000") && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completed49") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				PlayerPrefs.SetInt ("completedmission17task2", 1);

				missionPopup.SetActive (true);

				missionPopupLabel.text = "Upgrade Operations \ncapacity to $500AA";

				StartCoroutine (missionPopupClose (3));

				PlayerPrefs.SetInt ("completed49", 1);

			}

		}

	}

}
