/*
 * Buys the three levels of reputation slot 28 with the saved cash, applies one click's worth of
 * income, and runs the auto-clicker's switches and countdown. All game state lives in PlayerPrefs,
 * with large amounts stored as decimal strings and parsed into BigInteger on every use.
 * DrugBaronClick steps a per-slot counter from 0 to 3, takes the price from "gamescore" and
 * overwrites "tatalreput". commonclickereffect reads "tatalreput" as the base of each click's
 * gain. The auto-clicker handlers and tapautoclicker stop repeated calls of commonclickereffect by
 * its method name, so renaming it would silently break those cancels.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the next level of slot 28, with the saved "DrugBaronClick" counter choosing the branch:
	/// 0 buys level 1, 1 buys level 2 and 2 buys level 3. Each branch follows the same order: check
	/// funds, pay, relabel, reprice, set the benefit text, swap the highlight boxes, set
	/// "tatalreput", advance the counter, then refresh the shared reputation and territory
	/// displays.
	/// </summary>
	public void DrugBaronClick()
	{
		// Nothing happens at all unless slot 28 has been unlocked.
		if(PlayerPrefs.GetInt("reputationlock28")==1)
		{
			if (PlayerPrefs.GetInt ("DrugBaronClick") == 0)
			{
				// Cash and price are compared as BigInteger, so amounts beyond the range of long
				// still compare correctly; when cash falls short, the store popup opens instead.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					// commonCashMission runs before the payment is taken, while "gamescore" still
					// holds the balance from before the purchase.
					commonCashMission();
					// mynumber is a shared field, reused here only as scratch space for the new
					// balance.
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{ gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
					else
					{ gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

					PlayerPrefs.SetString ("reputationLevel28", "1");
					reputationLevel [28].text = PlayerPrefs.GetString ("reputationLevel28");
					// The flag key matches the event name, so each level's analytics event is sent
					// at most once per saved profile.
					if(PlayerPrefs.GetInt("R29.earth.lvl_1")==0)
					{
					Analytics.CustomEvent ("R29.earth.lvl_1");
					PlayerPrefs.SetInt("R29.earth.lvl_1",1);}
					// The first step doubles the price, so a price of 1000 becomes 2000 for level
					// 2.
					System.Numerics.BigInteger doubledPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
					PlayerPrefs.SetString("reputationPrice28",doubledPrice.ToString());
					reputationPrice[28].text =Calculations(PlayerPrefs.GetString("reputationPrice28"));
					// The benefit text is stored first, and the label below is built from the
					// stored value.
					PlayerPrefs.SetString ("reputationBenifit28", "20AE");
					// The "completed109" flag makes this mission block run only on the first
					// purchase ever, even if the level is later bought again from a reset counter.
					if(PlayerPrefs.GetInt("completed109")==0)
					{
						// The task flag is set whether or not the popup is shown.
						PlayerPrefs.SetInt("completedmission37task2",1);
					// The popup appears only when mission 37 is still open, missions 1 through 36
					// are all complete, and the mission timer buffer has reached zero or below.
					if(PlayerPrefs.GetInt("completedmission37")==0 && PlayerPrefs.GetInt("completedmission36")==1 && PlayerPrefs.GetInt("completedmission35")==1 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text="Get an Diamond Tycoon \nReputation";
						// The popup is closed by a coroutine after 3 seconds.
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed109",1);
						
					}
					// The bonus bar level adds a suffix to the label: 4 adds 20 %, 3 adds 15 %, 2
					// adds 10 %, 1 adds 5 %, and any other value adds none. A benefit that
					// contains "Completed" shows only that word, which happens only on the third
					// step.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28")+" + 20 % \n /click";
					}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28")+" + 15 % \n /click";}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28")+" + 10 % \n /click";}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28")+" + 5 % \n /click";}
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
						reputationBenifit[28].text = PlayerPrefs.GetString ("reputationBenifit28")+"\n /click";}
					}


					// Hides highlight boxes 0 through 28, so the array needs at least 29 entries.
					// After the loop only slot 28's box is shown again.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[28].gameObject.SetActive(true);


					// "tatalreput" is overwritten with a fixed value for this level, not added to.
					// This is the base that commonclickereffect scales every click by.
					PlayerPrefs.SetString("tatalreput","10000000000000000000000000000");

					// The counter is advanced only after a successful purchase, so a failed
					// attempt leaves the same level on offer.
					PlayerPrefs.SetInt ("DrugBaronClick", 1);
					// Both refreshes run after the new "tatalreput" and counter are saved, so
					// anything they read from PlayerPrefs sees the new level.
					commonReputation ();

					commonlabelterrotriesvalues();

				} else
				{storePopUp.SetActive(true);}
			}
			//2
			else if (PlayerPrefs.GetInt ("DrugBaronClick") == 1)
			{
				// Second purchase: same checks and payment as level 1, at the price level 1 left
				// behind.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{ gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
					else
					{ gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
					PlayerPrefs.SetString ("reputationLevel28", "2");
					reputationLevel [28].text = PlayerPrefs.GetString ("reputationLevel28");
					// Separate flag key, so level 2's event is tracked apart from level 1's.
					if(PlayerPrefs.GetInt("R29.earth.lvl_2")==0)
					{
					Analytics.CustomEvent ("R29.earth.lvl_2");
					PlayerPrefs.SetInt("R29.earth.lvl_2",1);}

					// The next price is the current price times 2.5, done as ×25 then ÷10 in
					// integers. For example, 2000 becomes 50000 and then 5000.
					System.Numerics.BigInteger scaledPrice = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28")),System.Numerics.BigInteger.Parse("25"));
					System.Numerics.BigInteger nextPrice = System.Numerics.BigInteger.Divide(scaledPrice,System.Numerics.BigInteger.Parse("10"));

					PlayerPrefs.SetString ("reputationPrice28",nextPrice.ToString());

					reputationPrice[28].text =Calculations(PlayerPrefs.GetString("reputationPrice28"));
					// Replaces the level 1 benefit text; the label code below is the same as in
					// the first branch.
					PlayerPrefs.SetString ("reputationBenifit28", "50AE");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + "\n /click";
						}
					}


					// Same highlight reset as level 1, leaving only box 28 visible.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[28].gameObject.SetActive(true);



					// The base per-click value rises to the fixed level 2 amount.
					PlayerPrefs.SetString("tatalreput","20000000000000000000000000000");

					// A counter of 2 routes the next call to the final purchase branch.
					PlayerPrefs.SetInt ("DrugBaronClick", 2);
					commonReputation ();

					commonlabelterrotriesvalues();

				} else
				{storePopUp.SetActive(true);}
			}
			//3
			else if (PlayerPrefs.GetInt ("DrugBaronClick") == 2)
			{
				// Final purchase, paid at the price the 2.5 step produced.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{ gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
					else
					{ gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
					PlayerPrefs.SetString ("reputationLevel28", "3");
					reputationLevel [28].text = PlayerPrefs.GetString ("reputationLevel28");
					if(PlayerPrefs.GetInt("R29.earth.lvl_3")==0)
					{
					Analytics.CustomEvent ("R29.earth.lvl_3");
					PlayerPrefs.SetInt("R29.earth.lvl_3",1);}
					// The price becomes "-" and is shown as is rather than formatted. Once the
					// counter reaches 3, no branch of this method parses it again.
					PlayerPrefs.SetString("reputationPrice28","-");
					reputationPrice[28].text =PlayerPrefs.GetString("reputationPrice28");
					// Storing "Completed" makes every bonus-bar case below show just "Completed".
					PlayerPrefs.SetString ("reputationBenifit28", "Completed");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + "\n /click";
						}
					}


					// All boxes are hidden and none is shown again, unlike the first two levels.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}



					// The fixed level 3 base value replaces the level 2 amount.
					PlayerPrefs.SetString("tatalreput","50000000000000000000000000000");

					// A counter of 3 matches no branch, so later calls do nothing at all, not even
					// open the store popup.
					PlayerPrefs.SetInt ("DrugBaronClick", 3);
					commonReputation ();

					commonlabelterrotriesvalues();

				}else
				{storePopUp.SetActive(true);	}
			}






		}
	}

	/// <summary>
	/// Applies one click, from a tap or from the repeated auto-click that the handlers below cancel
	/// by name. Three bonuses are worked out from "tatalreput" (T): B comes from the bonus bar's
	/// percentage, M is a flat 25 % while the magic flag is on, and R is the stored reputation
	/// percentage. A roll of 1, 2 or 3 then adds k×(T+B+M+R) to each of "gamescore", "FBIscore" and
	/// "levelindicate", with k equal to 2, 4 or 6.
	/// </summary>
	public void commonclickereffect(){
		// Clicks do nothing while the earth object is inactive, and that includes auto-clicks.
		if (earthObject.activeSelf) {

			// The integer overload excludes its upper bound, so the roll is 1, 2 or 3 with equal
			// chance.
			int randomnumber = UnityEngine.Random.Range (1, 4);

			// B is T times "bongPercentageValue0" divided by 100, with the integer division
			// rounding down, and is zero when the bar is empty. For example, T=100 and 10 % gives
			// 10.
			if(PlayerPrefs.GetInt("bongBarValue0")>0)
			{
				tempmynumber37 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), System.Numerics.BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()));
				mytatalreputmumber = System.Numerics.BigInteger.Divide (tempmynumber37, System.Numerics.BigInteger.Parse ("100"));}
			else
			{mytatalreputmumber = System.Numerics.BigInteger.Zero;}

			// M is T×25/100 while the flag equals 1, so T=100 gives 25.
			if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1)
			{
				tempmynumber38 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), System.Numerics.BigInteger.Parse ("25"));
				tempmynumber39 = System.Numerics.BigInteger.Divide (tempmynumber38, System.Numerics.BigInteger.Parse ("100"));
			}
			else
			{tempmynumber39 = new System.Numerics.BigInteger (0);}


			// Either flag turns on R, which always uses the same percentage key whichever flag is
			// set.
			if (PlayerPrefs.GetInt ("reputationsplusfourpercent") == 1||PlayerPrefs.GetInt ("reputationsplustwopercent") == 1)
			{
				tempmynumber59 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), System.Numerics.BigInteger.Parse (PlayerPrefs.GetInt ("reputationsplustwopercentvalue").ToString ()));
				tempmynumber60 = System.Numerics.BigInteger.Divide (tempmynumber59, System.Numerics.BigInteger.Parse ("100"));
			}
			else
			{tempmynumber60 = new System.Numerics.BigInteger (0);}


			// Roll 1 adds each of T, B, M and R twice. With T=100, B=10, M=25 and R=0, that adds
			// 270.
			if (randomnumber == 1) {
				//normal
				tempmynumber40 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+
					mytatalreputmumber+tempmynumber39+mytatalreputmumber+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber39+tempmynumber60+tempmynumber60);


				// The balance is saved before the label is formatted from it.
				PlayerPrefs.SetString ("gamescore", tempmynumber40.ToString ());


				// "FBIscore" receives exactly the same gain as "gamescore".
				tempmynumber68 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"))+
					mytatalreputmumber+tempmynumber39+mytatalreputmumber+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber39+tempmynumber60+tempmynumber60);


				PlayerPrefs.SetString ("FBIscore", tempmynumber68.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// "levelindicate" also gets the same 2× gain, though its terms are listed in a
				// different order.
				tempmynumber41 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) +
					mytatalreputmumber + tempmynumber39 + tempmynumber39 +
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber+
					tempmynumber60+tempmynumber60);


				
				PlayerPrefs.SetString ("levelindicate", tempmynumber41.ToString ());
				
			} else if (randomnumber == 2) {

				// Roll 2 adds each of T, B, M and R four times, giving 540 in the example above.
				tempmynumber42 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber60 + tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60);


				PlayerPrefs.SetString ("gamescore", tempmynumber42.ToString ());


				// Same 4× gain applied to "FBIscore".
				tempmynumber69 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+mytatalreputmumber+tempmynumber39+tempmynumber60+
					tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60);


				PlayerPrefs.SetString ("FBIscore", tempmynumber69.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Same 4× gain applied to "levelindicate".
				tempmynumber43 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+mytatalreputmumber+tempmynumber39+tempmynumber60+
					tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber39+tempmynumber60);


				
				PlayerPrefs.SetString ("levelindicate", tempmynumber43.ToString ());
				
			} else if (randomnumber >= 3) {
				
				tempmynumber44 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber + mytatalreputmumber+ mytatalreputmumber+ 
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber39+tempmynumber39+tempmynumber39+
					tempmynumber60+tempmynumber60+tempmynumber60+
					mytatalreputmumber+tempmynumber39+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber60+
					mytatalreputmumber+tempmynumber39+tempmynumber39+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber60);


				PlayerPrefs.SetString ("gamescore", tempmynumber44.ToString ());


				// Same 6× gain applied to "FBIscore", keeping it in step with "gamescore".
				tempmynumber70 = (
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+mytatalreputmumber+mytatalreputmumber+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber39+tempmynumber39+tempmynumber39+
					tempmynumber60+tempmynumber60+tempmynumber60+
					mytatalreputmumber+tempmynumber39+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"))+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber60+
					mytatalreputmumber+tempmynumber39+tempmynumber39+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					tempmynumber60+
					System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
					mytatalreputmumber+tempmynumber60);


				PlayerPrefs.SetString ("FBIscore", tempmynumber70.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Same 6× gain applied to "levelindicate".
				tempmynumber45 = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    mytatalreputmumber+mytatalreputmumber+mytatalreputmumber+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    tempmynumber39+tempmynumber39+tempmynumber39+
				                    tempmynumber60+tempmynumber60+tempmynumber60+
				                    mytatalreputmumber+tempmynumber39+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"))+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    tempmynumber60+
				                    mytatalreputmumber+
				                    tempmynumber39+tempmynumber60+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))+
				                    mytatalreputmumber+tempmynumber39+tempmynumber60);

				PlayerPrefs.SetString ("levelindicate", tempmynumber45.ToString ());
				
			}


			
				// The animation plays on every roll, after the three totals are saved.
				EarthAnimationPlay ();


			// The flag is set when the coroutine starts, so later clicks start no second copy
			// while the flag stays set. A nonzero "territorytotal" skips the check entirely.
			if(!waittolevelupdatebool && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))==0 )
			{
				StartCoroutine (waittolevelupdate ());
				waittolevelupdatebool = true;

			}


			// Spawns a copy of the first label prefab under myobjectpos1, at unit scale and a
			// fixed offset from the parent, as the visible feedback for the click.
			myObject7 = Instantiate(labels[0],transform.position, Quaternion.identity) as GameObject;
			myObject7.transform.parent = myobjectpos1.transform;
			myObject7.transform.localScale = new Vector3 (1f,1f,1f);
			myObject7.transform.localPosition = new Vector3(10f,-50f,0f);

			// The click sound plays once per call, so each auto-click is heard as well.
			audio.PlayOneShot (weedclick);
		}
	}

	/// <summary>
	/// This handler switches the auto-clicker off. It clears the saved flag, stops the repeating
	/// click and swaps the on and off buttons. A timed auto-clicker that is running has its
	/// repeating click started again by Update.
	/// </summary>
	public void autoClickerOnClick()
	{
		// Stores 0, meaning the lifetime auto-clicker is off.
		PlayerPrefs.SetInt ("autoclickerlifeon", 0);
		// Cancelling by name stops any pending or repeating Invoke of commonclickereffect on this
		// component.
		CancelInvoke ("commonclickereffect");
		ontime = false;
		// Clears the same two flags that the timed run's expiry in tapautoclicker clears when it
		// stops the clicks.
		ontimeonce = false;
		autoClickLifeOn.SetActive (false);
		autoClickLifeOff.SetActive (true);

	}
	/// <summary>
	/// Turns the lifetime auto-clicker back on by storing 1 and swapping the buttons. It starts no
	/// repeating click itself.
	/// </summary>
	public void autoClickerOffClick()
	{
		PlayerPrefs.SetInt ("autoclickerlifeon", 1);

		autoClickLifeOn.SetActive (true);
		autoClickLifeOff.SetActive (false);
	}

	/// <summary>
	/// Counts one tick of a timed auto-clicker run and turns the clock hand with it. It is
	/// cancelled by name when the run ends, which implies it is driven by a repeated Invoke.
	/// </summary>
	void tapautoclicker(){
		tapautoclickertimer++;
		// Each tick turns the hand a further 6 degrees clockwise, so tick 15 sits at -90 degrees
		// and tick 60 completes a full turn.
		clockmovement.transform.localEulerAngles = new Vector3 (0f, 0f, tapautoclickertimer * -6);
		// On the 60th tick the run ends: the saved flag is cleared, the tick stops itself and the
		// counter resets for the next run.
		if (tapautoclickertimer >= 60) {
			PlayerPrefs.SetInt ("autoclicker", 0);
			CancelInvoke("tapautoclicker");
			tapautoclickertimer = 0;
			autoClickerBool = false;
				// A newly added TweenAlpha fades the timer display from 0.99 to fully transparent
				// over 2 seconds, starting at once.
				autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
				autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
				autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0f;
				autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2f;
				autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0f;
				StartCoroutine (autoclickertimefunction ());
			ontimeonce = false;
			// The repeated clicks are stopped last, after the timer display has begun to fade.
			CancelInvoke ("commonclickereffect");
			ontime = false;
		}
	}
}
