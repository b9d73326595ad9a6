/*
 * Applies the reward for one rewarded-ad event inside GameManager, choosing what to grant from
 * boolean fields that each block reads and then clears. Progress lives in PlayerPrefs. Large
 * amounts such as gamescore, earnedvalue, FBIscore and levelindicate are kept as decimal strings
 * and parsed into BigInteger for arithmetic, while flags and timer lengths are ints. A timed
 * reward switches on a CountDownTimer singleton and also saves the current time through
 * DateTime.ToBinary, next to a length in seconds. After any balance change the score label is
 * redrawn through CalculationBelow or Calculations, chosen by digit count. The blocks are separate
 * ifs, so if several flags are true at once, each of their rewards is applied in source order.
 */
using P31RestKit;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Both parameters are only written to the log. The reward chosen depends solely on the flag
    /// fields and PlayerPrefs, never on type or amount.
    /// </summary>
    private void rewardBasedAdRewardedUserEvent(string type, float amount)
    {

   

        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);

       

        // One-time mission step. It fires only when mission 12 is marked done, completed36 is
        // still 0 and missionNexttimerbuffer is zero or below. GetInt returns 0 for a missing key,
        // so on fresh storage the first test fails and the block is skipped.
        if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
        {
            // The task flag is stored before the popup is shown, so it is saved even if the popup
            // code that follows fails.
            PlayerPrefs.SetInt("completedmission13task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Watch an Ad for Reward";
            // missionPopupClose is started as a coroutine with the argument 3 and runs alongside
            // the rest of this handler rather than blocking it.
            StartCoroutine(missionPopupClose(3));
            // Setting completed36 to 1 closes the gate above, so this mission popup can appear on
            // at most one reward.
            PlayerPrefs.SetInt("completed36", 1);
        }





        // Magic-ball reward. magicautoclickonce selects a tier from 1 to 10, and any other value
        // takes the final else and pays a 10% bonus. Tiers 1 to 6 grant a timed boost while their
        // own flag is clear and fall back to the 10% bonus afterwards. Tier 4 differs: its first
        // grant doubles the balance instead of starting a boost. Tiers 7 to 10 always pay a fixed
        // percentage of the balance.
        if (magicballvideobool)
        {
            if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // Tier 1 grants the boost only while autoclickerlifeonce and magicautoclickActive
                // are both 0. Once either is nonzero, this tier pays the 10% bonus in the else
                // branch.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                {
                    // The auto-click popup is shown and magicautoclickActive set to 1 before the
                    // timer starts. This makes the next tier-1 reward take the 10% path.
                    autoclickerPopUpAuto.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclickActive", 1);

                    // CountDownTimer5 is loaded with 86400 seconds, which is 24 hours, and then
                    // switched on.
                    CountDownTimer5.instance.counterValue = 86400;
                    CountDownTimer5.instance.activatetimer = true;


                    // ToBinary packs the DateTime kind and ticks into a long. The long is saved as
                    // a string because PlayerPrefs has only a 32-bit int setter, and
                    // DateTime.FromBinary can turn it back into the same instant.
                    PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                    // The 86400 saved here matches the length given to the live timer above.
                    // Change both together if the duration changes.
                    PlayerPrefs.SetInt("autoactivateclicker", 86400);

                }
                else
                {
                    // 10% bonus. The balance is multiplied by 10 and then divided by 100 in
                    // BigInteger, and the division truncates toward zero. For gamescore 1234:
                    // 12340 / 100 = 123, so the new balance is 1357. A balance under 10 earns
                    // nothing, because at most 90 / 100 = 0.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    // gamescore is parsed again here rather than held in a local. Nothing writes
                    // it between the reads, so the sum is the old balance plus the bonus.
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    // The formatter is chosen by the stored string's length. "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    // The popup reports the bonus alone, tempmynumber17, not the new balance. It
                    // is always formatted with Calculations, even when the amount is small.
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                // Tier 2 first grant: sets magicmoneyterrotries and its two-hour companion flag,
                // then starts CountDownTimer6 for 86400 seconds and CountDownTimer8 for 7200
                // seconds, which is 2 hours. Each timer's start time and length are also saved
                // under their own keys.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                    PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                    CountDownTimer6.instance.counterValue = 86400;
                    CountDownTimer6.instance.activatetimer = true;
                    CountDownTimer8.instance.counterValue = 7200;
                    CountDownTimer8.instance.activatetimer = true;
                    // commonlabelterritoryvalues is called after both flags are stored and both
                    // timers switched on.
                    commonlabelterritoryvalues();
                    watchAdpopupperSec.SetActive(true);
                    // Both timers record the same instant from DateTime.Now, read twice a moment
                    // apart, next to their different lengths of 86400 and 7200.
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                }
                else
                {
                    // Once magicmoneyterrotries is nonzero, this tier pays the same 10% bonus as
                    // tier 1's fallback.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // Tier 3 follows the tier 2 pattern with CountDownTimer7 at 24 hours,
                // CountDownTimer9 at 2 hours and the magicmoneyperclick keys.
                // magicperclicktwohoursmoney is written twice in this branch, and the later value,
                // 7200, is the one left stored.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyperclick", 1);
                    PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                    CountDownTimer7.instance.counterValue = 86400;
                    CountDownTimer7.instance.activatetimer = true;
                    CountDownTimer9.instance.counterValue = 7200;
                    CountDownTimer9.instance.activatetimer = true;
                    // commonlabelterrotriesvalues is the call used here, and the name differs from
                    // the one in tier 2.
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                    // The per-click popup opens before the timestamps are written, all within this
                    // same call.
                    watchAdpopupperClick.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicperclickmoney", 86400);
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                }
                else
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                // Tier 4 first grant doubles gamescore, so 1234 becomes 2468. It then sets
                // magicdoublebalanceAD, which sends later rewards in this tier to the 10% branch,
                // and starts CountDownTimer10 for 86400 seconds with its saved start time.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    // The product is computed in BigInteger, so doubling a very long balance
                    // string cannot overflow.
                    doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleBalance.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The flag is set only after the doubled balance has been written and
                    // displayed.
                    PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                    CountDownTimer10.instance.counterValue = 86400;
                    CountDownTimer10.instance.activatetimer = true;
                    // watchAdpopupdoubleBalance has no amount label set here, unlike the 10% popup
                    // in the else branch.
                    watchAdpopupdoubleBalance.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicdoublebalance", 86400);
                }
                else
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                // Tier 5 repeats the tier 2 steps with CountDownTimer13 and CountDownTimer15 and
                // the magicmoneyoperationcapacity keys. The inline comments give the two lengths.
                if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                    PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                    CountDownTimer13.instance.counterValue = 86400;// 1 day
                    CountDownTimer13.instance.activatetimer = true;
                    CountDownTimer15.instance.counterValue = 7200;// 2 hours
                    CountDownTimer15.instance.activatetimer = true;
                    // commonlabeloperationvalues is also called by tier 6 and by the farm block
                    // further down.
                    commonlabeloperationvalues();
                    watchAdpopupOperationCapacity.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                }
                else
                {
                    // After the first capacity grant, this tier falls back to the 10% bonus.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                // Tier 6 uses CountDownTimer14 at 24 hours and CountDownTimer16 at 2 hours with
                // the magicmoneyoperationhour keys. The steps are otherwise those of tier 5.
                if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                    PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                    CountDownTimer14.instance.counterValue = 86400;
                    CountDownTimer14.instance.activatetimer = true;
                    CountDownTimer16.instance.counterValue = 7200;
                    CountDownTimer16.instance.activatetimer = true;
                    commonlabeloperationvalues();
                    watchAdpopupOperationHour.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                }
                else
                {
                    // After the first operation-hour grant, this tier pays the 10% bonus.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                
                    // Tier 7 has no first-time boost and always pays 30%. For gamescore 1000:
                    // 30000 / 100 = 300, so the new balance is 1300.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
            {
               
                    // Tier 8 always pays 10%, the same amount as the fallback branches above.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
            {

                // Tier 9 always pays 20%. A balance of 1000 gives 200, for 1200 in total, while a
                // balance of 4 gives 80 / 100 = 0.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
            {

                // Tier 10 always pays 40%, the largest percentage in this chain. A balance of 1000
                // gives 400, for 1400 in total.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

            }
            else
            {
                // Any other magicautoclickonce pays 10%. This covers 0 from a missing key,
                // negative values and anything above 10.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
            }


            // After the payout, the magicautoclick count picks the cooldown. At 10 or more,
            // CountDownTimer3 runs 300 seconds, magicballshow is set, and both magicautoclick and
            // magicautoclickonce return to 0, so the next magic-ball reward takes the default 10%
            // branch. Below 10, only the 300-second buffer on CountDownTimer1 starts and both
            // counters keep their values.
            if (PlayerPrefs.GetInt("magicautoclick") >= 10)
            {
                CountDownTimer3.instance.counterValue = 300;// 5 minutes = 300
                CountDownTimer3.instance.activatetimer = true;

                PlayerPrefs.SetInt("magicballshow", 1);
                PlayerPrefs.SetInt("magicautoclick", 0);
                PlayerPrefs.SetInt("magicautoclickonce", 0);
                // The watchad start time and the 300-second length are saved under keys separate
                // from the buffer keys used in the else branch.
                PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimer", 300);
            }
            else
            {
            CountDownTimer1.instance.counterValue = 300;// 5 minutes = 300
            CountDownTimer1.instance.activatetimer = true;
            // The buffer branch writes only its own sysStringwatchadbuffer and watchadtimerbuffer
            // keys and leaves the watchad keys of the other branch untouched.
            PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("watchadtimerbuffer", 300);
            PlayerPrefs.SetInt("magicballshowadbuffer", 1);
            }
                // adBufferTimer is set back to 0 at the end of every reward block in this handler.
                adBufferTimer = 0;
            // The flag is cleared last, so this block pays once per time magicballvideobool is set
            // true. Without the reset, the next reward event would pay this block again.
            magicballvideobool = false;
        }


        //Customize Ad


        if (Customizevideobool)
        {
            // Customize reward. The else-if chain unlocks the first slot whose tempCustBtn flag is
            // still 0, in this fixed order: 0 to 5, 21, 22, 6 to 10, 23 to 25, 11 to 15, 26 to 28,
            // then 16 to 20. Each step sets the next currentlevel key, from currentlevel2 for
            // tempCustBtn0 up to currentlevel30 for tempCustBtn20, and marks its own flag 1, so
            // the following reward moves one step along.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {

                // Every label is hidden first, so that afterwards only the label for the newly
                // unlocked slot is visible.
                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // For slots 0 to 20, the label index equals the tempCustBtn number.
                // customizePropsShowadLabel therefore needs at least 21 entries by the time
                // tempCustBtn20 is reached, or the indexer throws IndexOutOfRangeException.
                customizePropsShowadLabel[0].gameObject.SetActive(true);

                // customizeShowAdBtn is reset to 0 in every branch of the chain.
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel2", 1);
                // All slots share CountDownTimer4, so each unlock restarts the same one-hour timer
                // rather than adding a new one. sysStringcustomizewatchad and
                // customizewatchadtimer are likewise overwritten on every unlock.
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                // This flag is what moves the chain forward. If it were left 0, the next reward
                // would unlock slot 0 again.
                PlayerPrefs.SetInt("tempCustBtn0", 1); 
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                // Labelled slots open customizePopup after the level, timer and flag have been
                // saved.
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[1].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel3", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[2].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel4", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[3].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel5", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[4].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel6", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[5].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel7", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // Slots 21 to 28 have no label of their own. Every label stays hidden and
                // customizePopup is switched off rather than on, while the level, timer and flag
                // are saved as in the other branches.
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel8", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn21", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // tempCustBtn22 is the second slot of the first unlabelled pair and unlocks
                // currentlevel9.
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel9", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn22", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // The chain returns to labelled slots here with tempCustBtn6, which pairs label 6
                // with currentlevel10.
                customizePropsShowadLabel[6].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel10", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[7].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel11", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[8].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel12", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[9].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel13", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[10].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel14", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // tempCustBtn23 to 25 form the second unlabelled run and unlock currentlevel15 to
                // currentlevel17 with the popup hidden.
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel15", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn23", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }


            else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel16", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn24", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel17", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn25", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }


            else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // Label 11 pairs with currentlevel18. The gap between label index and level number
                // grows after each unlabelled run: 2 for slots 0 to 5, 4 for 6 to 10, 7 for 11 to
                // 15 and 10 for 16 to 20.
                customizePropsShowadLabel[11].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel18", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[12].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel19", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[13].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel20", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[14].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel21", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[15].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel22", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }

            else if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // tempCustBtn26 to 28 are the third unlabelled run and unlock currentlevel23 to
                // currentlevel25.
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel23", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn26", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel24", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn27", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePopup.gameObject.SetActive(false);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel25", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn28", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // The final labelled run, slots 16 to 20, unlocks currentlevel26 to
                // currentlevel30.
                customizePropsShowadLabel[16].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel26", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[17].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel27", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[18].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel28", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn18", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[19].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel29", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn19", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {

                for (int x = 0; x < customizePropsShowadLabel.Length; x++)
                {
                    customizePropsShowadLabel[x].gameObject.SetActive(false);
                }
                // tempCustBtn20 is the last step. When every flag in the chain is already 1, no
                // branch runs and no level changes, but the cleanup below still runs.
                customizePropsShowadLabel[20].gameObject.SetActive(true);

                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel30", 1);
                CountDownTimer4.instance.counterValue = 3600;//1 hour =3600
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn20", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                customizePopup.SetActive(true);
            }


            // Every entry in customizeShowAdObjects is deactivated, whether or not a slot was
            // unlocked.
            for (int z = 0; z < customizeShowAdObjects.Length; z++)
            {
                customizeShowAdObjects[z].SetActive(false);
            }
                adBufferTimer = 0;
            // earthPropObjects is called only after the new currentlevel key has been written.
            earthPropObjects();
            // Clearing Customizevideobool stops a later reward event from stepping the chain again
            // until the flag is set anew.
            Customizevideobool = false;
        }







        //fbiearth Giveaway

        if (magicBallVideoFarmbool)
        {
            // farm is switched off before any balance is touched.
            farm.SetActive(false);


            // The bong bonus is recomputed only while bongBarValue1 is above 0. It is earnedvalue
            // times bongPercentageValue1 / 100. For example, 500 at 20% gives 100. When the bar is
            // 0, there is no bonus.
            if (PlayerPrefs.GetInt("bongBarValue1") > 0)
            {
                // bongPercentageValue1 is stored as an int, so it is turned into a string and
                // parsed. The product is then a BigInteger and cannot overflow, however long
                // earnedvalue is.
                tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                collectFarmmynumber3 = BigInteger.Divide(tempmynumber23, BigInteger.Parse("100"));
            }
            else
            {
                // The zero is assigned explicitly because the field keeps its last value between
                // calls and would otherwise add a stale bonus.
                collectFarmmynumber3 = BigInteger.Zero;
            }



            // gamescore gains earnedvalue twice plus the bonus, so the pending amount is doubled.
            // With gamescore 1000, earnedvalue 500 and a 20% bar, the bonus is 100 and the result
            // is 1000 + 500 + 100 + 500 = 2100.
            tempmynumber71 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("gamescore", tempmynumber71.ToString());

            // FBIscore receives the same increment, 1100 in that example, added to its own stored
            // value.
            tempmynumber72 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("FBIscore", tempmynumber72.ToString());

            // The label is refreshed from the stored string, using the same six-character cut-off
            // as the magic-ball block.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            // levelindicate gains the same 1100. The terms are in a different order, but the total
            // is identical.
            tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("levelindicate", tempindicate.ToString());

            // CountDownTimer's counter is zeroed and the current time saved under sysString,
            // alongside the farmtime reset below.
            CountDownTimer.instance.counterValue = 0;
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());

            // tempmynumber73 is computed before earnedvalue is zeroed two lines down. Reading it
            // afterwards would give only the bonus. In the example it is 1100, the amount shown in
            // the popup.
            tempmynumber73 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetInt("farmtime", 0);
            // farmtime and earnedvalue are cleared, so the same pending amount cannot be collected
            // twice.
            PlayerPrefs.SetString("earnedvalue", "0");
            commonlabeloperationvalues();
            watchAdpopup.SetActive(true);
            // Calculations formats the total gain here, not the new balance.
            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber73.ToString());
                adBufferTimer = 0;
            // Clearing the flag ends the farm payout, so only a fresh setting of
            // magicBallVideoFarmbool pays it again.
            magicBallVideoFarmbool = false;
        }
        //fbiearth Giveaway End


    
        //fbiearth reduced
        if (magicBallVideofbiearthReducedbool)
        {

            // Reduced branch: prepares the card screen for the drawn card, and fbiCardvalue
            // decides the choice shown. Card 1 offers a 35% penalty or 5 wildcards, card 4 offers
            // 10% or 2, and card 5 offers 20% or 3. No balance changes here; only sprites,
            // buttons, labels and trackfbi flags are set.
            if (fbiCardvalue == 1)
            {
                // fbicards[5] takes the same sprite as the card's own slot, so slot 5 mirrors
                // whichever card was drawn. fbicards needs at least six entries.
                fbicards[0].spriteName = "1";
                fbicards[5].spriteName = "1";

                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // The penalty is 35% of gamescore with truncation. A balance of 1000 gives 35000 /
                // 100 = 350, shown through Calculations.
                tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
                greenLabel.text = "Pay 5 Wildcard";
                // The wildcard count is read as an int and shown after "X ". The green button's
                // cost is only text at this point.
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi1 records that card 1 was shown. Cards 4 and 5 use trackfbi4 and
                // trackfbi5 below.
                PlayerPrefs.SetInt("trackfbi1", 1);
            }

            // The three card checks are separate ifs, but fbiCardvalue holds one value, so at most
            // one of them runs. Any other value sets nothing and still shows the reward popup
            // below.
            if (fbiCardvalue == 4)
            {
                fbicards[3].spriteName = "4";
                fbicards[5].spriteName = "4";

                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // A 10% penalty: a balance of 1000 gives 10000 / 100 = 100.
                tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
                greenLabel.text = "Pay 2 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                PlayerPrefs.SetInt("trackfbi4", 1);
            }

            if (fbiCardvalue == 5)
            {
                fbicards[4].spriteName = "5";
                fbicards[5].spriteName = "5";

                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // A 20% penalty: a balance of 1000 gives 20000 / 100 = 200.
                tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
                greenLabel.text = "Pay 3 Wildcard";

                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                PlayerPrefs.SetInt("trackfbi5", 1);
            }

            // The popup is shown and fbiearthReducedbool set to true after the labels are filled,
            // whatever card was drawn.
            WatchAdRewardfbiReduced.SetActive(true);
            fbiearthReducedbool = true;
                adBufferTimer = 0;
            // Clearing the flag keeps a later reward event from redrawing this screen.
            magicBallVideofbiearthReducedbool = false;
        }
        //fbiearth reduced End


        //fbiearth Double

        if (magicBallVideofbiearthDoublebool)
        {

            // Double branch handles only card 2. It mirrors card 2 into fbicards[5], hides the red
            // button and offers a 50% bonus on the green one.
            if (fbiCardvalue == 2)
            {
                fbicards[1].spriteName = "2";
                fbicards[5].spriteName = "2";

                // Only the green button stays active, so the penalty text set on redLabel below is
                // not on a visible button.
                fbiRedBtn.SetActive(false);
                fbiGreenBtn.SetActive(true);
                // 50% of gamescore: a balance of 1234 gives 61700 / 100 = 617. The same value
                // fills redLabel, greenLabel and fbiclaimRewardlabel.
                tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
                greenLabel.text = "+50% $" + Calculations(tempmynumber49.ToString()); 
                fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations(tempmynumber49.ToString());
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi2 records that card 2 was shown on the double screen.
                PlayerPrefs.SetInt("trackfbi2", 1);
            }
          
            // As in the reduced branch, the popup appears and fbiearthDoublebool is set even when
            // fbiCardvalue is not 2. gamescore itself is not changed here.
            WatchAdRewardfbiDouble.SetActive(true);
            fbiearthDoublebool = true;
                adBufferTimer = 0;
            // Clearing the flag closes the double branch until it is set again before another
            // reward event.
            magicBallVideofbiearthDoublebool = false;
        }

        //fbiearth Double End


    }
}
