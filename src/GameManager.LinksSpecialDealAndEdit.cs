/*
 * Drives menu buttons for sharing, rating, feedback and external game links, and runs the
 * special-deal popup and layout edit mode. The deal flow is a small state machine kept in
 * PlayerPrefs under "specialdealoffercloseonce". specialDealPopupClick reads that stage, the
 * purchase flags and device memory to choose which deal panels are active, then calls commonClick
 * to fill the price labels from the saved score. specialDealPopupClose later reads which of deal2,
 * deal3 and deal4 are active to pick the next stage and restart the countdown timers, so it
 * depends on the panels the click left on. Several buttons share the rankingTransperntBox array
 * and show exactly one of its boxes as the current selection.
 */
using Chartboost;
using DG.Tweening;
using Facebook.Unity;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using Prime31;
using Prime31.ModalDialog;
using Prime31.TransitionKit;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using TMPro;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random; using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Tells listeners the screenshot is done, then marks box 7 as the selected one.
    /// rankingTransperntBox must hold at least 8 entries, or the index throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void share()
    {
        ScreenshotFinishedSaving.Invoke();
        // Every box is hidden first, so only the box switched on after the loop stays visible. The
        // same pattern appears in feedback, MoreGames and tutorialPopUpClick.
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[7].gameObject.SetActive(true);

    }
    /// <summary>
    /// Opens the store review page through the EtceteraAndroid plugin. No state is changed here.
    /// </summary>
    public void rateUs()
    {
        EtceteraAndroid.openReviewPageInPlayStore(false);
    }
    /// <summary>
    /// Closes the store, opens the external feedback form, marks box 4 as selected, and schedules
    /// the mission check eight seconds later.
    /// </summary>
    public void feedback()
    {
        StoreClose();
        Application.OpenURL("https://feedback.example/form");
        // A missing key reads as 0, so the first call sends the analytics event. The stored 1
        // stops it from being sent again in later sessions.
        if (PlayerPrefs.GetInt("feedbackform.earth") == 0)
        {
            Analytics.CustomEvent("feedbackform.earth");
            PlayerPrefs.SetInt("feedbackform.earth", 1);
        }
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[4].gameObject.SetActive(true);

        // The delay runs as a coroutine on this MonoBehaviour, so it stops if the object is
        // disabled or destroyed before the eight seconds end.
        StartCoroutine(waitSuggestionFeedback(8f));
    }
    /// <summary>
    /// After the given wait, completes the feedback task of mission 21 once, but only if mission 20
    /// is done and no mission timer is pending.
    /// </summary>
    IEnumerator waitSuggestionFeedback(float wait)
    {
        yield return new WaitForSeconds(wait);
        // A missing "missionNexttimerbuffer" reads as 0, which passes the <= 0 test. "completed62"
        // still at 0 means this popup has not been shown before.
        if (PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completed62") == 0
               && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            // Records the task flag that the mission system reads, before the popup is shown.
            PlayerPrefs.SetInt("completedmission21task3", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Give us Suggestions / Feedback" + " \n" + "from Settings";
            // missionPopupClose hides the popup again after 3 seconds.
            StartCoroutine(missionPopupClose(3f));

            // Set last so that later feedback clicks skip the whole block.
            PlayerPrefs.SetInt("completed62", 1);
        }

    }
    /// <summary>
    /// Hides the web view container object and also tells the plugin to close its inline web view.
    /// </summary>
    public void feedbackClose()
    {

        inlinewebView.SetActive(false);
        EtceteraAndroid.inlineWebViewClose();


    }

    /// <summary>
    /// Swaps the store for the more-games popup and marks box 0 as selected.
    /// </summary>
    public void MoreGames()
    {
        store.SetActive(false);
        moreGamesPopup.SetActive(true);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[0].gameObject.SetActive(true);
    }
    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }
    /// <summary>
    /// Each moreGames* method opens one fixed external page with Application.OpenURL and changes no
    /// game state.
    /// </summary>
    public void moreGamesgamedev()
    {
        Application.OpenURL("http://moregames.example/gamedev");
    }
    public void moreGamestube()
    {
        Application.OpenURL("http://moregames.example/tube");
    }
    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://moregames.example/socialnetwork");
    }
    public void moreGamespetpugs()
    {
        Application.OpenURL("http://moregames.example/petpugs");
    }
    public void moreGamesoiltycoon()
    {
        Application.OpenURL("http://moregames.example/oiltycoon");
    }
    public void moreGamesCafe()
    {
        Application.OpenURL("http://moregames.example/cafe");
    }
    public void moreGamesoiltycoon2()
    {
        Application.OpenURL("http://moregames.example/oiltycoon2");
    }

    /// <summary>
    /// Returns the object under the pointer, or null. The target field is cleared first, so a miss
    /// returns null rather than the previous hit. The result is also left in target for other code
    /// to read.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        target = null;
        // Builds the ray from mycamera through the current mouse position in screen pixels.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    /// <summary>
    /// Opens the special-deal popup only when none of the listed panels, popups or tutorials is
    /// showing. specialDealPopup itself is in the list, so a second click while it is open does
    /// nothing.
    /// </summary>
    public void specialDealPopupClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf &&
        !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf &&
        !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf &&
        !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf &&
        !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf &&
        !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf &&
        !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf &&
        !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf &&
         !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf && !tutorial10.activeSelf &&
         !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
        {
            // The popup is shown before its panels are chosen. At stage 0 no branch below matches,
            // so the panels keep their current active state.
            specialDealPopup.SetActive(true);
            // Stage 1 shows only deal1. Devices reporting more than 1900 MB of memory get the
            // normal variant, and others get the noauto variant.
            if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
            {
                if (SystemInfo.systemMemorySize > 1900)
                {
                    deal1.SetActive(true);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal1normal.SetActive(true);
                    deal1noauto.SetActive(false);
                    specialDealLabel.text = "Two Special Deals !";
                }
                else
                {
                    deal1.SetActive(true);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal1normal.SetActive(false);
                    deal1noauto.SetActive(true);
                    specialDealLabel.text = "Two Special Deals !";
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
            {
                // Stage 2 hides deal1 and picks by purchases. All three flags set gives deal4.
                // Both packs bought gives deal3 with only deal32. Only bestdeal gives deal2 with
                // deal21. Only starterpack gives deal2 with deal22. Neither gives both deal2
                // items.
                deal1.SetActive(false);

                // The three-flag test must come before the two-flag test, because any state that
                // passes three also passes two. In the other order, deal4 could never be reached.
                if (PlayerPrefs.GetInt("bestdealBrought") == 1
                    && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1
                    )
                {
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    specialDealLabel.text = "Special Deal !";


                }

                else if (PlayerPrefs.GetInt("bestdealBrought") == 1
                    && PlayerPrefs.GetInt("starterpackBrought") == 1
                    )
                {
                    deal2.SetActive(false);
                    deal3.SetActive(true);
                    deal4.SetActive(false);
                    deal31.SetActive(false);
                    deal32.SetActive(true);
                    // With its sibling hidden, the lone remaining item is moved to local y -170 in
                    // its parent.
                    deal32.transform.localPosition = new Vector3(0, -170f, 0);
                    specialDealLabel.text = "Special Deal !";
                }
                else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                {
                    // Memory again selects between the normal and noauto versions of the same
                    // single item. Each version gets the same -170 position.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(true);
                        deal2noauto.SetActive(false);
                        deal21normal.SetActive(true);
                        deal22normal.SetActive(false);
                        deal21normal.transform.localPosition = new Vector3(0, -170f, 0);
                        specialDealLabel.text = "Special Deal !";
                    }
                    else
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(false);
                        deal2noauto.SetActive(true);
                        deal21noauto.SetActive(true);
                        deal22noauto.SetActive(false);
                        deal21noauto.transform.localPosition = new Vector3(0, -170f, 0);
                        specialDealLabel.text = "Special Deal !";

                    }


                }
                else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                {
                    // Mirror of the bestdeal branch, but showing the second item (deal22) of
                    // whichever version matches memory.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(true);
                        deal2noauto.SetActive(false);
                        deal21normal.SetActive(false);
                        deal22normal.SetActive(true);
                        deal22normal.transform.localPosition = new Vector3(0, -170f, 0);
                        specialDealLabel.text = "Special Deal !";
                    }
                    else
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(false);
                        deal2noauto.SetActive(true);
                        deal21noauto.SetActive(false);
                        deal22noauto.SetActive(true);
                        deal22noauto.transform.localPosition = new Vector3(0, -170f, 0);
                        specialDealLabel.text = "Special Deal !";
                    }

                }
                else
                {
                    // Nothing bought: both deal2 items stay as laid out, so the label reads "Two
                    // Special Deals !".
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(true);
                        deal2noauto.SetActive(false);
                        specialDealLabel.text = "Two Special Deals !";
                    }
                    else
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal2normal.SetActive(false);
                        deal2noauto.SetActive(true);
                        specialDealLabel.text = "Two Special Deals !";
                    }

                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
            {
                // Stage 3 hides deal1 and deal2. Here starterpackBrought matters only inside the
                // three-flag test.
                deal1.SetActive(false);
                deal2.SetActive(false);
                if (PlayerPrefs.GetInt("bestdealBrought") == 1
                    && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1
                    )
                {
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    specialDealLabel.text = "Special Deal !";


                }

                else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                {
                    // With bestdeal bought, high-memory devices see deal3 with only deal32, and
                    // low-memory devices fall back to deal4.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(true);
                        deal4.SetActive(false);
                        deal31.SetActive(false);
                        deal32.SetActive(true);
                        specialDealLabel.text = "Special Deal !";
                        deal32.transform.localPosition = new Vector3(0, -170f, 0);
                    }
                    else
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(true);
                        specialDealLabel.text = "Special Deal !";

                    }


                }
                else if (SystemInfo.systemMemorySize > 1900)
                {
                    deal2.SetActive(false);
                    deal3.SetActive(true);
                    deal4.SetActive(false);
                    deal31.SetActive(true);
                    deal32.SetActive(true);
                    specialDealLabel.text = "Two Special Deals !";
                }
                else
                {
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    specialDealLabel.text = "Special Deal !";

                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
            {
                // Stage 4 always shows deal4 alone, whatever the purchases or memory.
                deal1.SetActive(false);
                deal2.SetActive(false);
                deal3.SetActive(false);
                deal4.SetActive(true);
                specialDealLabel.text = "Special Deal !";
            }

            // Labels are refreshed on every opening, so they follow the score at that moment
            // rather than when the stage was set.
            commonClick();
            // First-opening analytics event, guarded the same way as in feedback.
            if (PlayerPrefs.GetInt("specialoffer.earth") == 0)
            {
                Analytics.CustomEvent("specialoffer.earth");
                PlayerPrefs.SetInt("specialoffer.earth", 1);
            }
        }
    }
    /// <summary>
    /// Picks one of five score brackets and writes matching coin amounts into all nine deal labels.
    /// "gamescore" must hold a decimal integer string, or BigInteger.Parse throws. A negative score
    /// matches no bracket and leaves the labels unchanged.
    /// </summary>
    public void commonClick()
    {
        //special deal1
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(0 + "") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse(20000000000 + ""))
        {           
            // The divisions are integer constants: 6000000 / 1000000 = 6, giving "Get\n6M\nCoins",
            // and 1000000000 / 1000000000 = 1, giving "1B".
            specialDeal1Deal1Label.text = "Get" + "\n" + (6000000 / 1000000) + "M" + "\n" + "Coins";
            specialDeal1Deal2Label.text = "Get" + "\n" + (1000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal2Deal1Label.text = "Get" + "\n" + (6000000 / 1000000) + "M" + "\n" + "Coins";
            specialDeal2Deal2Label.text = "Get" + "\n" + (1000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal19Deal1Label.text = "Get" + "\n" + (6000000 / 1000000) + "M" + "\n" + "Coins";
            specialDeal19Deal2Label.text = "Get" + "\n" + (1000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal29Deal1Label.text = "Get" + "\n" + (6000000 / 1000000) + "M" + "\n" + "Coins";
            specialDeal29Deal2Label.text = "Get" + "\n" + (1000000000 / 1000000000) + "B" + "\n" + "Coins";
            // 10000000000 / 1000000000 = 10, so the deal4 label reads "Get\n10B\nCoins".
            specialDeal4Deal1Label.text = "Get" + "\n" + (10000000000 / 1000000000) + "B" + "\n" + "Coins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse(20000000000 + "") &&
      BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse(20000000000000000 + ""))
        {
            // Example: a score of "5000000000000" is above 20000000000 and at most
            // 20000000000000000, so it lands here. 600000000000 / 1000000000 = 600 gives "600B",
            // and the 10^18 division gives "1AA".
            specialDeal1Deal1Label.text = "Get" + "\n" + (600000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal1Deal2Label.text = "Get" + "\n" + (1000000000000000000 / 1000000000000000000) + "AA" + "\n" + "Coins";
            specialDeal2Deal1Label.text = "Get" + "\n" + (600000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal2Deal2Label.text = "Get" + "\n" + (1000000000000000000 / 1000000000000000000) + "AA" + "\n" + "Coins";
            specialDeal19Deal1Label.text = "Get" + "\n" + (600000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal19Deal2Label.text = "Get" + "\n" + (1000000000000000000 / 1000000000000000000) + "AA" + "\n" + "Coins";
            specialDeal29Deal1Label.text = "Get" + "\n" + (600000000000 / 1000000000) + "B" + "\n" + "Coins";
            specialDeal29Deal2Label.text = "Get" + "\n" + (1000000000000000000 / 1000000000000000000) + "AA" + "\n" + "Coins";
            specialDeal4Deal1Label.text = "Get" + "\n" + 10 + "AA" + "\n" + "Coins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse(20000000000000000 + "") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            // The bounds from here on exceed the range of long, so they are written as string
            // literals and parsed. The label numbers are plain literals.
            specialDeal1Deal1Label.text = "Get" + "\n" + 600 + "AA" + "\n" + "Coins";
            specialDeal1Deal2Label.text = "Get" + "\n" + 100 + "AB" + "\n" + "Coins";
            specialDeal2Deal1Label.text = "Get" + "\n" + 600 + "AA" + "\n" + "Coins";
            specialDeal2Deal2Label.text = "Get" + "\n" + 100 + "AB" + "\n" + "Coins";
            specialDeal19Deal1Label.text = "Get" + "\n" + 600 + "AA" + "\n" + "Coins";
            specialDeal19Deal2Label.text = "Get" + "\n" + 100 + "AB" + "\n" + "Coins";
            specialDeal29Deal1Label.text = "Get" + "\n" + 600 + "AA" + "\n" + "Coins";
            specialDeal29Deal2Label.text = "Get" + "\n" + 100 + "AB" + "\n" + "Coins";
            specialDeal4Deal1Label.text = "Get" + "\n" + 1 + "AD" + "\n" + "Coins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
      BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            // Fourth bracket, above 2×10^22 and up to 2×10^28.
            specialDeal1Deal1Label.text = "Get" + "\n" + 600 + "AC" + "\n" + "Coins";
            specialDeal1Deal2Label.text = "Get" + "\n" + 100 + "AD" + "\n" + "Coins";
            specialDeal2Deal1Label.text = "Get" + "\n" + 600 + "AC" + "\n" + "Coins";
            specialDeal2Deal2Label.text = "Get" + "\n" + 100 + "AD" + "\n" + "Coins";
            specialDeal19Deal1Label.text = "Get" + "\n" + 600 + "AC" + "\n" + "Coins";
            specialDeal19Deal2Label.text = "Get" + "\n" + 100 + "AD" + "\n" + "Coins";
            specialDeal29Deal1Label.text = "Get" + "\n" + 600 + "AC" + "\n" + "Coins";
            specialDeal29Deal2Label.text = "Get" + "\n" + 100 + "AD" + "\n" + "Coins";
            specialDeal4Deal1Label.text = "Get" + "\n" + 1 + "AE" + "\n" + "Coins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            // Open-ended top bracket: any score above 2×10^28 uses these labels.
            specialDeal1Deal1Label.text = "Get" + "\n" + 600 + "AE" + "\n" + "Coins";
            specialDeal1Deal2Label.text = "Get" + "\n" + 100 + "AF" + "\n" + "Coins";
            specialDeal2Deal1Label.text = "Get" + "\n" + 600 + "AE" + "\n" + "Coins";
            specialDeal2Deal2Label.text = "Get" + "\n" + 100 + "AF" + "\n" + "Coins";
            specialDeal19Deal1Label.text = "Get" + "\n" + 600 + "AE" + "\n" + "Coins";
            specialDeal19Deal2Label.text = "Get" + "\n" + 100 + "AF" + "\n" + "Coins";
            specialDeal29Deal1Label.text = "Get" + "\n" + 600 + "AE" + "\n" + "Coins";
            specialDeal29Deal2Label.text = "Get" + "\n" + 100 + "AF" + "\n" + "Coins";
            specialDeal4Deal1Label.text = "Get" + "\n" + 1 + "AG" + "\n" + "Coins";
        }
    }
    /// <summary>
    /// Hides the popup, shows specialDealObject, and advances the deal stage. From stage 1 on, the
    /// stage moves only once both stored timers have reached zero or below. At stage 4 no branch
    /// matches, so closing just hides the popup.
    /// </summary>
    public void specialDealPopupClose()
    {
        specialDealPopup.SetActive(false);
        specialDealObject.SetActive(true);
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
        {
            // 1 * 24 * 60 * 60 = 86400 seconds, one day. The second timer below uses 172800
            // seconds, two days.
            CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
            CountDownTimerRoom2.instance.activatetimer = true;
            PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
            // The start time is stored as a string of DateTime.ToBinary because PlayerPrefs has no
            // 64-bit integer type.
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

            // The two-day timer is set on the second countdown instance and saved under its own
            // keys, the same way as the one-day timer.
            CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
            CountDownTimerRoom3.instance.activatetimer = true;
            PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
            PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetInt("dealOnce", 0);   //for alerting with indicator stop after gone to store
            // Marks the first close, so the next opening takes the stage 1 branch of
            // specialDealPopupClick.
            PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
        }
        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1 && PlayerPrefs.GetInt("specialfoodtimer") <= 0
            && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
        {
            // The next stage comes from whichever of deal2, deal3 or deal4 is active. These are
            // independent ifs, so if more than one is active, the later one's stage write stands.
            if (deal2.activeSelf)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                CountDownTimerRoom3.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialdealoffercloseonce", 2); //Setting close value as 2 so next time only 2 tab will be showing
            }
            // deal3 being active restarts both timers and sets stage 3.
            if (deal3.activeSelf)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                CountDownTimerRoom3.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialdealoffercloseonce", 3);

            }
            // The deal4 path restarts only the one-day timer. specialtwofoodtimer keeps its old
            // value, which is already at or below zero here.
            if (deal4.activeSelf)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialdealoffercloseonce", 4);

            }
            PlayerPrefs.SetInt("dealOnce", 0);
        }




        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2 && PlayerPrefs.GetInt("specialfoodtimer") <= 0
            && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
        {
            // Stage 2 close. The deal3 and deal4 checks behave as in stage 1, restarting timers
            // and writing stage 3 or 4.
            if (deal3.activeSelf)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                CountDownTimerRoom3.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialdealoffercloseonce", 3);

            }
            if (deal4.activeSelf)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialdealoffercloseonce", 4);

            }
            PlayerPrefs.SetInt("dealOnce", 0);   //for alerting with indicator stop after gone to store
            // This unconditional write runs after both checks, so stage 2 always ends at stage 3,
            // whichever panel was active.
            PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
        }


        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3 && PlayerPrefs.GetInt("specialfoodtimer") <= 0
            && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
        {
            // Stage 3 close restarts only the one-day timer and moves to the final stage 4.
            CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
            CountDownTimerRoom2.instance.activatetimer = true;
            PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
        }
    }


    /// <summary>
    /// Hides the store, opens the first tutorial page, and marks box 1 as selected. The
    /// "tutorialPopUpClick" flag records that the tutorial was opened from here.
    /// </summary>
    public void tutorialPopUpClick()
    {
        store.SetActive(false);
        tutorial1.SetActive(true);
        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// Enters layout edit mode from game level 3 and up. Its blocking list matches
    /// specialDealPopupClick's except that tutorial4 to tutorial10 are absent, so those tutorials
    /// do not prevent editing.
    /// </summary>
    public void EditClick()
    {
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf &&
                        !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf &&
                        !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf &&
                        !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf &&
                        !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf &&
                        !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf &&
                        !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf &&
                        !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf  &&
                        !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
            {
                // Turning off this BoxCollider stops Physics.Raycast from hitting it while objects
                // are being moved.
                myobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = false;
                mainMenu.SetActive(false);
                ExitLayout.SetActive(true);
                // Copies each object's saved layout values into the temp arrays and enables its
                // collider. Keys are 1-based: index 0 reads "movableLY1", "movableSC1",
                // "movableX1" and "movableY1". Missing keys read as 0. Each temp array must be at
                // least as long as activateobjects.
                for (int i = 0; i < activateobjects.Length; i++)
                {
                    tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                    tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                    tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));
                    activateobjects[i].transform.GetComponent<BoxCollider>().enabled = true;
                }
                // Each of the first 30 objects carries its own DragMoveN script, matched by index.
                // activateobjects needs at least 30 entries, and each must have its matching
                // component, or GetComponent returns null and setting enabled throws.
                activateobjects[0].transform.GetComponent<DragMove1>().enabled = true;
                activateobjects[1].transform.GetComponent<DragMove2>().enabled = true;
                activateobjects[2].transform.GetComponent<DragMove3>().enabled = true;
                activateobjects[3].transform.GetComponent<DragMove4>().enabled = true;
                activateobjects[4].transform.GetComponent<DragMove5>().enabled = true;
                activateobjects[5].transform.GetComponent<DragMove6>().enabled = true;
                activateobjects[6].transform.GetComponent<DragMove7>().enabled = true;
                activateobjects[7].transform.GetComponent<DragMove8>().enabled = true;
                activateobjects[8].transform.GetComponent<DragMove9>().enabled = true;
                activateobjects[9].transform.GetComponent<DragMove10>().enabled = true;
                activateobjects[10].transform.GetComponent<DragMove11>().enabled = true;
                activateobjects[11].transform.GetComponent<DragMove12>().enabled = true;
                activateobjects[12].transform.GetComponent<DragMove13>().enabled = true;
                activateobjects[13].transform.GetComponent<DragMove14>().enabled = true;
                activateobjects[14].transform.GetComponent<DragMove15>().enabled = true;
                activateobjects[15].transform.GetComponent<DragMove16>().enabled = true;
                activateobjects[16].transform.GetComponent<DragMove17>().enabled = true;
                activateobjects[17].transform.GetComponent<DragMove18>().enabled = true;
                activateobjects[18].transform.GetComponent<DragMove19>().enabled = true;
                activateobjects[19].transform.GetComponent<DragMove20>().enabled = true;
                activateobjects[20].transform.GetComponent<DragMove21>().enabled = true;
                activateobjects[21].transform.GetComponent<DragMove22>().enabled = true;
                activateobjects[22].transform.GetComponent<DragMove23>().enabled = true;
                activateobjects[23].transform.GetComponent<DragMove24>().enabled = true;
                activateobjects[24].transform.GetComponent<DragMove25>().enabled = true;
                activateobjects[25].transform.GetComponent<DragMove26>().enabled = true;
                activateobjects[26].transform.GetComponent<DragMove27>().enabled = true;
                activateobjects[27].transform.GetComponent<DragMove28>().enabled = true;
                activateobjects[28].transform.GetComponent<DragMove29>().enabled = true;
                activateobjects[29].transform.GetComponent<DragMove30>().enabled = true;
                // Until "didedittutorialfinish" is set, entering edit mode shows only the first of
                // the five edit tutorial steps.
                if (PlayerPrefs.GetInt("didedittutorialfinish") == 0)
                {
                    edittutorial1.SetActive(true);
                    edittutorial2.SetActive(false);
                    edittutorial3.SetActive(false);
                    edittutorial4.SetActive(false);
                    edittutorial5.SetActive(false);
                }
                // Sent on every successful entry into edit mode, not just the first.
                Analytics.CustomEvent("edit.layout,earth");

            }
        }
        else
           
        {
            // Below level 3 (a missing key reads as 0), the popup is shown instead of edit mode.
            earthEditPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Only hides the popup, with no other state change.
    /// </summary>
    public void earthEditPopupClose()
    {
        earthEditPopup.SetActive(false);
    }
}
