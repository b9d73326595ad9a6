/*
 * Grants one customization item per finished rewarded video, and handles the popups and ad
 * requests around that reward. HandleCustomizeShowResult is a Unity Ads result callback. On a
 * finished video it walks a chain of PlayerPrefs flags and takes the first one still at zero. It
 * marks that flag, sets the matching currentlevel key, starts a 3600 countdown on CountDownTimer4
 * and stores the start time, then hides the ad buttons and refreshes the props.
 * customizePopupClose closes the reward popup and may open the lucky spin popup.
 * magicBallVideoFarmClick tries an AdMob rewarded ad first, then the doublefarm Unity Ads
 * placement, then shows noAdsPopup.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Only ShowResult.Finished grants anything, and all lasting state lives in PlayerPrefs, so the
    /// choice of item survives restarts. The flags tempCustBtn0 to tempCustBtn28 record which items
    /// are already earned. PlayerPrefs.GetInt returns 0 for a key that was never written, so on a
    /// fresh install the first branch of the chain wins.
    /// </summary>
    void HandleCustomizeShowResult(ShowResult result)
    {
        switch (result)
        {
            // The else-if chain grants at most one item per video, and its order is not numeric.
            // It checks flags 0–5, then 21–22, then 6–10, then 23–25, then 11–15, then 26–28, then
            // 16–20. The currentlevel keys it writes run from 2 to 30 in chain order. Example:
            // with flags 0–5 set to 1 and flag 21 still 0, the video sets tempCustBtn21 and
            // currentlevel8.
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                // Every branch must set its own flag to 1. Without that, the same branch would
                // match again and grant the same item on every later video.
                if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
                {
                    // Hiding every label first means that at most one stays visible, the one for
                    // the item just earned.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // For flags 0 to 20 the label index equals the flag number. The array
                    // therefore needs at least 21 entries once the chain reaches tempCustBtn20; a
                    // shorter array throws IndexOutOfRangeException at that step.
                    customizePropsShowadLabel[0].gameObject.SetActive(true);
                    // customizeShowAdBtn is set to 0 on every grant, in step with the loop after
                    // the chain that deactivates every entry of customizeShowAdObjects.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel2", 1);
                    // The value 3600 goes both to the live CountDownTimer4 instance and to the
                    // customizewatchadtimer key, so the countdown in memory and the stored value
                    // start out equal. CountDownTimer4.instance must exist when this callback
                    // runs, or the assignment throws NullReferenceException.
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn0", 1);
                    // DateTime.ToBinary packs the local time and its Kind into one long. Saving
                    // its decimal text lets the same moment be rebuilt with
                    // DateTime.FromBinary(long.Parse(...)).
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    // The popup opens only for items that have a label. The branches for flags 21
                    // to 28 close it instead.
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // Same pattern as the branch above, shifted by one: label 1, flag 1 and
                    // currentlevel3.
                    customizePropsShowadLabel[1].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel3", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[2].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel4", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[3].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel5", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn3", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[4].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel6", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn4", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel7", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn5", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
                {
                    // Flags 21 to 28 have no label in customizePropsShowadLabel. This branch hides
                    // every label, shows none and closes customizePopup rather than opening it,
                    // but it writes the same timer and timestamp keys as the labelled branches.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // currentlevel8 follows currentlevel7 from the tempCustBtn5 branch. The level
                    // keys track the position in the chain, not the flag number.
                    PlayerPrefs.SetInt("currentlevel8", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn21", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // As with flag 21, the popup is closed here, so a grant through flags 21 or 22
                    // shows no popup at all.
                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel9", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn22", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
                {
                    // From here the chain returns to labelled items. Label index 6 pairs with
                    // tempCustBtn6, while the level key written is currentlevel10.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[6].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel10", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn6", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[7].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel11", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn7", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[8].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel12", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[9].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel13", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn9", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // Label index 10 is the last one used before the next run of unlabelled items.
                    customizePropsShowadLabel[10].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel14", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn10", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
                {
                    // This is the second run of unlabelled items, flags 23 to 25. Like flags 21
                    // and 22, it closes the popup and shows no label.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel15", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn23", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel16", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn24", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
                {
                    for (int i =0;i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // currentlevel17 closes this run. The next labelled grant, flag 11, writes
                    // currentlevel18.
                    PlayerPrefs.SetInt("currentlevel17", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn25", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
                {
                    // Labelled items resume with flag 11, which pairs with label index 11 and
                    // currentlevel18.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[11].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel18", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn11", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[12].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel19", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn12", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[13].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel20", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[14].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel21", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[15].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel22", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
                {
                    // This is the third and last run of unlabelled items, flags 26 to 28, writing
                    // currentlevel23 to currentlevel25.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel23", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn26", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel24", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn27", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePopup.SetActive(false);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel25", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn28", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
                {
                    // The final run covers flags 16 to 20 with labels 16 to 20. The last branch
                    // writes currentlevel30 and reads the highest label index, 20.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[16].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel26", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[17].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel27", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn17", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel28", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn18", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[19].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel29", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn19", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[20].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel30", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn20", 1);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    customizePopup.SetActive(true);
                }
                // The steps from here run for every finished video, including one where no flag
                // was zero. All customizeShowAdObjects are hidden and adBufferTimer is reset
                // whether or not an item was granted.
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                // adBufferTimer goes back to 0 on Finished and on Skipped, but not on Failed.
                adBufferTimer = 0;
                // earthPropObjects is called after all the PlayerPrefs writes above, so anything
                // it reads already reflects the new grant.
                earthPropObjects();
                // The analytics event carries no parameters and is sent even when no branch
                // matched.
                Analytics.CustomEvent("customization.ad.earth.success");

                break;

            // A skipped video grants nothing and writes no keys; only adBufferTimer is reset.
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;

            // A failed show leaves adBufferTimer unchanged and writes nothing, so the state stays
            // as it was before the request.
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    /// <summary>
    /// Closes the reward popup opened by the callback above, then calls CustomizeClose and
    /// earthPropsBonusActivate in that order. The lucky spin popup opens only when totalspins is
    /// above zero; a missing key reads as 0, so in that case the popup stays shut.
    /// </summary>
    public void customizePopupClose()
    {
        customizePopup.SetActive(false);
        CustomizeClose();
        earthPropsBonusActivate();
        if(PlayerPrefs.GetInt("totalspins") > 0)
        {
            luckySpinPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Only hides noAdsPopup, the popup shown when neither ad source has a video ready; no counters
    /// change.
    /// </summary>
    public void noAdsPopupClose()
    {
        noAdsPopup.SetActive(false);
    }
    /// <summary>
    /// Each call lowers both magicautoclickonce and magicautoclick by one. The two branches of the
    /// autoclickerlifeonce test run the same decrement, so the result does not depend on that key.
    /// </summary>
    public void noAdsPopupsingleClose()
    {
        noAdsPopupsingle.SetActive(false);
        // If the key was never written, GetInt returns 0 and this stores -1.
        PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);

        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
        else
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
    }
    /// <summary>
    /// Requests a rewarded video for the farm reward. AdMob is tried first and the Unity Ads
    /// placement doublefarm second; noAdsPopup appears when neither is ready.
    /// </summary>
    public void magicBallVideoFarmClick()
    {
        // All five video-purpose flags are cleared before any ad is shown, so afterwards at most
        // one of them is true. That one is magicBallVideoFarmbool, and only when the AdMob path is
        // taken.
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // The flag is raised after showRewardBasedAd returns. The Unity Ads path leaves it
            // false and reports through HandleShowResultFarm instead.
            magicBallVideoFarmbool = true;
        }
        else if (Advertisement.IsReady("doublefarm"))
        {
            // The result goes to HandleShowResultFarm, not HandleCustomizeShowResult, so this
            // video never grants a customization item.
            ShowOptions options = new ShowOptions
            {
                resultCallback = HandleShowResultFarm
            };

            Advertisement.Show("doublefarm", options);
        }
        else
        {
            // When neither source has a video, nothing is shown and all five flags stay false from
            // the reset above.
            noAdsPopup.SetActive(true);
        }
    }

}
