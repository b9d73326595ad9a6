/*
 * Handles per-frame input for the game screen. Escape opens the quit panel. For players without
 * the no-ads purchase it also shows an AdMob interstitial, or calls showApplovin when none is
 * ready. A first-finger touch start is timestamped. Only while earthObject is up and no listed
 * panel is open is the touch raycast. A hit on WeedPacket adds tatalreput plus percentage bonuses
 * to the gamescore, FBIscore and levelindicate counters, which are kept as decimal strings in
 * PlayerPrefs. It then refreshes the score label, spawns a floating label and may start mission
 * timers. Timestamps older than a second are then dropped, so tapsPerSecond counts recent taps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Prime31;
using System.Numerics; using Vector3 = UnityEngine.Vector3; using Quaternion = UnityEngine.Quaternion;
public partial class GameManager : MonoBehaviour {

 /// <summary>
 /// The three stages run in order every frame: Escape, touch scoring, then tap pruning. Pruning
 /// runs even on frames with no touch, so tapsPerSecond falls to 0 once a second has passed since
 /// the last tap.
 /// </summary>
 private void Update ()

 {
     if (earthObject.activeSelf)
     {
     }

     // On Android the Back button is reported as KeyCode.Escape, so this also runs on every Back
     // press.
     if (Input.GetKeyDown(KeyCode.Escape))
     {
         // QuitApplication is also in the tap guard below, so while it is open, weed taps stop
         // scoring.
         QuitApplication.SetActive(true);
		
                // GetInt returns 0 for an unset key, so ads keep showing until purchasednoads
                // holds a nonzero value.
                if (PlayerPrefs.GetInt("purchasednoads") == 0)
		{
                    // A loaded AdMob interstitial is preferred; when none is ready, showApplovin
                    // is called instead.
                    if (AdMob.isInterstitialReady())
                    {
                        AdMob.displayInterstitial();

                    }
                    else
                    {
                        showApplovin();
                    }
		}
     }

     if (Input.touchCount > 0)
     {
         // Only the first finger's Began phase counts, so holding or dragging does not repeat the
         // tap and extra fingers are ignored.
         if (Input.GetTouch(0).phase == TouchPhase.Began)
         {
				// The timestamp and the ingamewaitTime reset happen before the popup guard, so
				// taps made while a panel is open still count toward tapsPerSecond.
				taps.Add (Time.timeSinceLevelLoad);
             ingamewaitTime = 0;
                // The raycast runs only when the earth view is shown and every listed panel, popup
                // and tutorial is inactive, so a tap on an overlay does not also score. Any new
                // overlay that should block scoring must be added to this chain.
                if (earthObject.activeSelf == true && Reputation.activeSelf == false
                    && Territory.activeSelf == false &&
                    Operations.activeSelf == false && customization.activeSelf == false
                    && farm.activeSelf == false && store.activeSelf == false &&
                    ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false &&
                    inlinewebView.activeSelf == false
                    && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false
                    && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false &&
                    tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false &&
                     presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false
                     && specialDealPopup.activeSelf == false
                    && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false &&
                    watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false
                    && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false
                    && tutorial4.activeSelf == false && tutorial5.activeSelf == false && tutorial6.activeSelf == false && tutorial7.activeSelf == false
                    && tutorial8.activeSelf == false && tutorial9.activeSelf == false && tutorial10.activeSelf == false
                    && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false)
                {

                    RaycastHit hit;
                    // A null target means the touch hit nothing, and the frame goes straight on to
                    // the tap pruning below.
                    target = ReturnClickedObject(out hit);
                    if (target != null)
                    {
                        // Only a hit whose GameObject name is exactly WeedPacket scores, so
                        // renaming that object in the scene stops scoring without any error.
                        if (target.name == "WeedPacket")
                        {

                            // The bong bonus is a percentage of tatalreput, taken only while
                            // bongBarValue0 is positive. BigInteger division truncates: tatalreput
                            // 250 with bongPercentageValue0 10 gives 2500 / 100 = 25.
                            if (PlayerPrefs.GetInt("bongBarValue0") > 0)
                            {
                                tempmynumber29 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
                                mytatalreputmumberone = BigInteger.Divide(tempmynumber29, BigInteger.Parse("100"));
                            }
                            else
                            {
                                mytatalreputmumberone = BigInteger.Zero;
                            }
                            //MagicPower
                            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
                            {
                                // While magicmoneyperclicktwohours is 1, each tap gains a further
                                // 25 percent of tatalreput, truncated: 250 gives 6250 / 100 = 62.
                                tempmynumber30 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25"));
                                tempmynumber31 = BigInteger.Divide(tempmynumber30, BigInteger.Parse("100"));
                            }
                            else
                            {
                                tempmynumber31 = BigInteger.Parse("0");
                            }

                            // Either flag enables the same bonus, and both read their percentage
                            // from reputationsplustwopercentvalue: 250 with a stored 4 gives 1000
                            // / 100 = 10.
                            if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1 || PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
                            {
                                tempmynumber57 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt("reputationsplustwopercentvalue").ToString()));
                                tempmynumber58 = BigInteger.Divide(tempmynumber57, BigInteger.Parse("100"));
                            }
							
							else
                            {
                                tempmynumber58 = BigInteger.Parse("0");
                            }
							
                            // The per-tap gain is tatalreput plus the three bonuses, for example
                            // 250 + 25 + 62 + 10 = 347, added to the stored gamescore. Every key
                            // parsed here must hold a decimal integer string, or BigInteger.Parse
                            // throws and the rest of this Update does not run for the frame.
                            tempmynumber33 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("gamescore", tempmynumber33.ToString());
                            // FBIscore grows by the same gain as gamescore but is stored and
                            // parsed as its own counter.
                            tempmynumber67 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("FBIscore", tempmynumber67.ToString());
                            // Scores of up to six characters are formatted by CalculationBelow and
                            // longer ones by Calculations, both fed the string just saved, so the
                            // label shows the updated total.
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            // levelindicate receives the same gain as well, so all three counters
                            // advance together on each weed tap.
                            tempmynumber34 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("levelindicate", tempmynumber34.ToString());
							
							EarthAnimationPlay();

                        // Assigning transform.parent keeps the world scale, so localScale is reset
                        // to 1 to take on the scale of myobjectpos1. localPosition then places the
                        // label at a fixed offset of (10, -50) inside that parent.
                        myObject5 = Instantiate(labels[0], transform.position, Quaternion.identity) as GameObject;
                        myObject5.transform.parent = myobjectpos1.transform;
                        myObject5.transform.localScale = new Vector3(1f, 1f, 1f);
                        myObject5.transform.localPosition = new Vector3(10f, -50f, 0f);
                        audio.PlayOneShot(weedclick);

                        PlayerPrefs.SetInt ("noFbiOnpurchase", 0);                       
						
						// The tutorial hand is swapped for tutorial1 once gamescore exceeds 15006
						// (15006 itself does not trigger it). Setting tutorialHand to 1 keeps this
						// from firing again on later taps.
						if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 15006 && PlayerPrefs.GetInt("tutorialHand") == 0)
						{
							tutorialHand.SetActive(false);
							PlayerPrefs.SetInt("tutorialHand", 1);
							tutorial1.SetActive(true);
						}
							
                        //MISSION CLAIM FIRST TIME MISSION SHOW
                        if (PlayerPrefs.GetInt("gamelevel") >= 2)
                        {
                            // From game level 2 on, touchonlycount counts weed taps since a
                            // mission timer was last started; every block below that starts a
                            // timer sets it back to 0.
                            touchonlycount += 1;
                            // Each block starts one mission's timer method, first 1 s after the
                            // tap and then every second. Setting missionClickBool[i] to true stops
                            // this code from starting the same index again, which would otherwise
                            // stack a second InvokeRepeating and run the method twice per second.
                            // The first mission only needs its task key to be 0.
                            if (missionClickBool[0] == false && PlayerPrefs.GetInt("completedmission1task1") == 0)
                            {
                                missionsClickTimer[0] = 0;
                                touchonlycount = 0;
                                // Timer methods are named by string, so renaming one breaks its
                                // mission timer without a compile error.
                                InvokeRepeating("commonmissionone", 1f, 1f);
                                missionClickBool[0] = true;
                            }
                            // Later missions share one pattern: an earlier completedmission key is
                            // 1, a task key is still 0, and missionNexttimerbuffer is zero or
                            // less. Several blocks can pass on the same tap, and each of them
                            // resets touchonlycount.
                            if (PlayerPrefs.GetInt("completedmission1") == 1 && missionClickBool[1] == false && PlayerPrefs.GetInt("completedmission2task1") == 0 &&  PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[1] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiononeaga", 1f, 1f);
                                missionClickBool[1] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission2") == 1 && missionClickBool[2] == false && PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[2] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiontwo", 1f, 1f);
                                missionClickBool[2] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission3") == 1 && missionClickBool[3] == false && PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[3] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionthree", 1f, 1f);
                                missionClickBool[3] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission4") == 1 && missionClickBool[4] == false && PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[4] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionfour", 1f, 1f);
                                missionClickBool[4] = true;
                            }
                            // From here, array index and mission number part ways: index 5 checks
                            // completedmission6 and mission 7's second task key.
                            if (PlayerPrefs.GetInt("completedmission6") == 1 && missionClickBool[5] == false && PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[5] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionsix", 1f, 1f);
                                missionClickBool[5] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission11") == 1 && missionClickBool[6] == false && PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[6] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissioneleven", 1f, 1f);
                                missionClickBool[6] = true;
                            }
                            // Indexes 6 and 7 both hang on completedmission11 but check different
                            // task keys of mission 12, so each starts its own timer independently.
                            if (PlayerPrefs.GetInt("completedmission11") == 1 && missionClickBool[7] == false && PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[7] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionelevenaga", 1f, 1f);
                                missionClickBool[7] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission15") == 1 && missionClickBool[8] == false && PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[8] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionfifteen", 1f, 1f);
                                missionClickBool[8] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission17") == 1 && missionClickBool[9] == false && PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[9] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionseventeen", 1f, 1f);
                                missionClickBool[9] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission22") == 1 && missionClickBool[10] == false && PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[10] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiontwentytwo", 1f, 1f);
                                missionClickBool[10] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission24") == 1 && missionClickBool[11] == false && PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[11] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiontwentyfour", 1f, 1f);
                                missionClickBool[11] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission26") == 1 && missionClickBool[12] == false && PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<= 0)
                            {
                                
                                missionsClickTimer[12] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiontwentysix", 1f, 1f);
                                missionClickBool[12] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission28") == 1 && missionClickBool[13] == false && PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[13] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissiontwentyeight", 1f, 1f);
                                missionClickBool[13] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission30") == 1 && missionClickBool[14] == false && PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                
                                missionsClickTimer[14] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionthirty", 1f, 1f);
                                missionClickBool[14] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission31") == 1 && missionClickBool[15] == false && PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[15] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionthirtyone", 1f, 1f);
                                missionClickBool[15] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission32") == 1 && missionClickBool[16] == false && PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[16] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionthirtytwo", 1f, 1f);
                                missionClickBool[16] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission33") == 1 && missionClickBool[17] == false && PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[17] = 0;
                                touchonlycount = 0;
                                InvokeRepeating("commonmissionthirtythree", 1f, 1f);
                                missionClickBool[17] = true;
                            }
                        }
                    }
                }
            }
        }
    }

        // Any stamp not in the future triggers RemoveAll, which drops every stamp more than one
        // second old; a stamp exactly one second old is kept. The list shrinks under the loop, but
        // the bound is re-read on each pass, so the index stays in range.
        for (int i = 0; i < taps.Count; i++)
        {
            if (taps[i] <= Time.timeSinceLevelLoad)
            {
                taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1);
            }
        }

        // Example: stamps at 3.2, 3.9 and 4.5 with the clock at 4.6 leave 3.9 and 4.5, giving 2
        // taps per second.
        tapsPerSecond = taps.Count;
    }
    /// <summary>
    /// Once started with StartCoroutine, this waits five seconds of scaled game time, then shows
    /// missioniconPopup. The wait ends early if this GameObject is deactivated or destroyed.
    /// </summary>
    private IEnumerator missioniconfunction()
    {
        yield return new WaitForSeconds(5);
     missioniconPopup.SetActive(true);
    }

 }
