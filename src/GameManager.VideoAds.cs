/*
 * Applies the outcome of a rewarded video ad to the saved game state and starts the customization
 * video flow. HandleShowResult takes a Unity Ads ShowResult. On Finished, it reads the
 * "magicautoclickonce" PlayerPrefs value to pick a reward: either a one-time boost that arms
 * CountDownTimer singletons and stores start times, or a cash bonus worked out as a percentage of
 * "gamescore", which is kept as a decimal string and parsed as BigInteger. Every finished ad then
 * starts a 300-second cooldown, and Failed rolls the counters back instead. The Close methods hide
 * the popups, and CustomizeVideoClick tries AdMob first, then Unity Ads, then shows a no-ads
 * popup.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Uses only PlayerPrefs keys, serialized popups and labels, and timer singletons, so its
    /// effects last between sessions. Only Finished grants anything. Skipped clears adBufferTimer
    /// and nothing else, and Failed changes two counters and nothing else.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {

        switch (result)
        {
            case ShowResult.Finished:
                #region active ScoreAddition 'Mission' and update
                // The mission step needs three saved conditions: mission 12 done, "completed36"
                // still 0, and "missionNexttimerbuffer" at or below 0. PlayerPrefs.GetInt returns
                // 0 for a missing key, so a missing "completed36" counts as not yet done. Setting
                // it to 1 at the end means the popup and task flag fire only once.
                if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Watch an Ad for Reward";
                    // Hands the value 3f to the missionPopupClose coroutine. StartCoroutine needs
                    // this component to be active, or the coroutine does not run.
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed36", 1);
                }
                #endregion
                #region active ScoreAddition 'Boosts' and update
                // "magicautoclickonce" picks one reward branch by exact value from 1 to 10. Any
                // other value, such as 0 or a negative number, falls to the final else and pays
                // the default 10% bonus.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // The boost is granted only while both "autoclickerlifeonce" and
                    // "magicautoclickActive" are 0. Setting "magicautoclickActive" to 1 means a
                    // later ad in this branch pays the 10% cash bonus instead.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                    {
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        // 86400 seconds is 24 hours. The counter value is set before
                        // activatetimer, so the timer starts from the full value.
                        CountDownTimer5.instance.counterValue = 86400;
                        CountDownTimer5.instance.activatetimer = true;
                        #region active timings
                        // The start moment is stored as the string form of DateTime.ToBinary, the
                        // format DateTime.FromBinary reads back. It is saved together with the
                        // 86400-second length under a matching key.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                        #endregion
                    }
                    else
                    {
                        // The bonus is 10% with integer division, which truncates. For example, a
                        // score of 12345 gives 123450 / 100 = 1234, and the new score is 13579.
                        // Any score below 10 gives a bonus of 0. "gamescore" must hold a decimal
                        // integer string, or BigInteger.Parse throws and no later step in the
                        // branch runs.
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        // The score is written back before the label is refreshed, so the label
                        // reads the new value from PlayerPrefs.
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        // The switch depends on string length. Scores of up to six characters,
                        // such as 999999, go through CalculationBelow, and longer ones such as
                        // 1000000 go through Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        // The popup shows only the bonus, tempmynumber17, and not the new total.
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // This reward arms two timers at once: CountDownTimer6 for 86400 seconds (24
                    // hours) and CountDownTimer8 for 7200 seconds (2 hours). Each gets its own
                    // flag, start time and length keys.
                    if ( PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        // Both flags are set before anything else, so a second ad in this branch
                        // goes to the bonus path even if a later step throws.
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        CountDownTimer6.instance.counterValue = 86400;
                        CountDownTimer6.instance.activatetimer = true;
                        CountDownTimer8.instance.counterValue = 7200;
                        CountDownTimer8.instance.activatetimer = true;
                        #region label values
                        commonlabelterritoryvalues();
                        #endregion
                        watchAdpopupperSec.SetActive(true);
                        #region active timings
                        // Each timer's start time and length are saved as a pair under related key
                        // names. Here that means 86400 for the long timer and 7200 for the
                        // two-hour one.
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                        #endregion
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Same two-timer pattern as the branch above, using CountDownTimer7 and
                    // CountDownTimer9 and the per-click keys.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        CountDownTimer7.instance.counterValue = 86400;
                        CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200;
                        CountDownTimer9.instance.activatetimer = true;
                        #region label values
                        commonlabelterrotriesvalues();
                        // "magicperclicktwohoursmoney" is written as 0 here and as 7200 a few
                        // lines later in the same call, so the stored value ends at 7200.
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        #endregion
                        watchAdpopupperClick.SetActive(true);
                        #region active timings
                        // Both per-click start times come from separate DateTime.Now calls, so
                        // they can differ by a few ticks.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                        #endregion
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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

                    // Doubling happens only while "magicdoublebalanceAD" is 0. For example, 500
                    // becomes 1000. Once the flag is 1, later ads in this branch pay the 10%
                    // bonus.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                    {
                        // The product is exact because BigInteger cannot overflow, however long
                        // the saved score string is.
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
                        PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                        // CountDownTimer10 gets 86400 seconds. The start time is saved under
                        // "sysStringmagicdoublebalance" with a length of 86400.
                        CountDownTimer10.instance.counterValue = 86400;
                        CountDownTimer10.instance.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);
                        #region active timings
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);
                        #endregion
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Same two-timer pattern for operation capacity: CountDownTimer13 runs for 24
                    // hours and CountDownTimer15 for 2 hours.
                    if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                        CountDownTimer13.instance.counterValue = 86400;
                        CountDownTimer13.instance.activatetimer = true;
                        CountDownTimer15.instance.counterValue = 7200;
                        CountDownTimer15.instance.activatetimer = true;
                        #region label values
                        commonlabeloperationvalues();
                        #endregion
                        watchAdpopupOperationCapacity.SetActive(true);
                        #region active timings
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                        #endregion
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Same two-timer pattern for operation hour, using CountDownTimer14 and
                    // CountDownTimer16. It calls the same label routine as the operation capacity
                    // branch.
                    if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                        CountDownTimer14.instance.counterValue = 86400;
                        CountDownTimer14.instance.activatetimer = true;
                        CountDownTimer16.instance.counterValue = 7200;
                        CountDownTimer16.instance.activatetimer = true;
                        #region label values
                        commonlabeloperationvalues();
                        #endregion
                        watchAdpopupOperationHour.SetActive(true);
                        #region active timings
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                        #endregion
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                        tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Branch 7 pays 30%. For example, 1000 × 30 / 100 = 300, so the score becomes
                    // 1300.
                    tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("30");
                    tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Branch 8 pays the same 10% as the default branch.
                    tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                    tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Branch 9 pays 20%. For example, 1234 × 20 / 100 = 246 after truncation, so
                    // the score becomes 1480.
                    tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("20");
                    tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Branch 10 pays 40%. For example, 250 × 40 / 100 = 100, so the score becomes
                    // 350.
                    tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("40");
                    tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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
                    // Default branch, 10% with truncation. For example, 99 × 10 / 100 = 9, so the
                    // score becomes 108.
                    tempmynumber16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                    tempmynumber17 = tempmynumber16 / BigInteger.Parse("100");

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

                // The cooldown runs after every reward branch. When "magicautoclick" has reached
                // 10 or more, CountDownTimer3 starts a 300-second (5-minute) wait, sets
                // "magicballshow", and resets both "magicautoclick" and "magicautoclickonce" to 0.
                // On the next finished ad, a stored 0 selects the default 10% branch.
                if (PlayerPrefs.GetInt("magicautoclick") >= 10)
                {
                    CountDownTimer3.instance.counterValue = 300;
                    CountDownTimer3.instance.activatetimer = true;
                    #region active timings
                    PlayerPrefs.SetInt("magicballshow", 1);
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                    PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 300);
                    #endregion
                }
                else
                {
                    // Below 10, the cooldown uses CountDownTimer1 and the "buffer" keys, and the
                    // counters keep their values. Both paths store a length of 300 seconds.
                    CountDownTimer1.instance.counterValue = 300;
                    CountDownTimer1.instance.activatetimer = true;
                    #region active timings
                    PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                    #endregion
                }
                // adBufferTimer is cleared on Finished and Skipped but not on Failed.
                adBufferTimer = 0;
                #endregion

                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // A failed ad pays nothing and starts no cooldown. It lowers "magicautoclickonce"
                // by one, so a stored 4 becomes 3, and a stored 0 becomes -1, which the Finished
                // path treats as the default branch.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
                // Whichever branch runs, "magicautoclick" drops by one. For example, 5 becomes 4.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                else
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                break;
        }
    }

    /// <summary>
    /// Each Close method only deactivates its own popup GameObject. None of them touches
    /// PlayerPrefs, timers or scores.
    /// </summary>
    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }
    public void watchAdpopupperClickClose()
    {
        watchAdpopupperClick.SetActive(false);
    }
    public void watchAdpopupperSecClose()
    {
        watchAdpopupperSec.SetActive(false);
    }
    public void watchAdpopupdoubleBalanceClose()
    {
        watchAdpopupdoubleBalance.SetActive(false);
    }
    public void watchAdpopupOperationCapacityClose()
    {
        watchAdpopupOperationCapacity.SetActive(false);
    }
    public void watchAdpopupOperationHourClose()
    {
        watchAdpopupOperationHour.SetActive(false);
    }

    /// <summary>
    /// All five video flags are cleared first, so after this call at most one is true, and only on
    /// the AdMob path.
    /// </summary>
    public void CustomizeVideoClick()
    {
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;

        // AdMob is checked first, so Unity Ads is used only when no AdMob rewarded ad is ready.
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // The flag is set after showRewardBasedAd returns, which is the only record here of
            // which flow started the AdMob ad.
            Customizevideobool = true;
        }
        else if (Advertisement.IsReady("unlockbuildings"))
        {
            // On the Unity Ads path, the result goes to HandleCustomizeShowResult through the
            // ShowOptions callback rather than through a flag. The placement "unlockbuildings" in
            // Show matches the one checked by IsReady.
            var options = new ShowOptions { resultCallback = HandleCustomizeShowResult };

            Advertisement.Show("unlockbuildings", options);
        }
        else
        {
            // Shown only when neither network has an ad ready. No flag is set and no callback is
            // registered.
            noAdsPopup.SetActive(true);
        }
        // The analytics event is sent on every call, whichever branch ran, including when no ad
        // was available.
        Analytics.CustomEvent("customization.ad.earth");
    }

}
