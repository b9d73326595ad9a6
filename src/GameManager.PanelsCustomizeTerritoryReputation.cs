/*
 * Opens and refreshes the customization, territory and reputation panels from values saved in
 * PlayerPrefs. The menu entry points open nothing while any panel or popup in a long list is
 * showing, and the tab variants skip that check and switch between Territory, Reputation and
 * Operations. The territory and reputation refreshes rewrite 29 rows of text from PlayerPrefs keys
 * suffixed 0 to 28. They then set three bools that MenuClick reads to reopen the panel shown last.
 * Customization turns reached-level flags into persistent button flags and shows at most one ad
 * object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;
using System;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Opens the customization panel and records reached levels as persistent button flags. It then
    /// shows at most one entry of customizeShowAdObjects: the first one, in level order, whose
    /// level has not been reached.
    /// </summary>
    public void CustomizeClick()
    {
        // Opens only when every listed panel and popup is inactive, so a click made while any of
        // them is showing does nothing. Unlike the territory and reputation guards, this list does
        // not include EditMenu or ExitLayout.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            customization.SetActive(true);
            // Each reached level from 2 to 30 sets one tempCustBtn flag to 1. Flags are only ever
            // set here and never cleared, so a flag stays set once its level has been reached.
            // GetInt returns 0 for a missing key, so an unsaved level leaves its flag untouched.
            if(PlayerPrefs.GetInt("currentlevel2") == 1)
            {
                // Level 2 is the first level checked, and its flag tempCustBtn0 is also the first
                // one the selection chain below tests.
                PlayerPrefs.SetInt("tempCustBtn0",1);
            }
            if(PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1",1);
            }
            if(PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2",1);
            }
            if(PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3",1);
            }
            if(PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4",1);
            }
            if(PlayerPrefs.GetInt("currentlevel7") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5",1);
            }
            if(PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                // The key numbers do not follow level order. Levels 2 to 7 map to keys 0 to 5,
                // levels 8 and 9 jump to 21 and 22, and level 10 resumes at 6. The same
                // interleaving repeats below (levels 15 to 17 use 23 to 25, and levels 23 to 25
                // use 26 to 28), so a new level needs a matching key in the selection chain.
                PlayerPrefs.SetInt("tempCustBtn21",1);
            }
            if(PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn22",1);
            }
            if(PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                // Level 10 continues the main run at tempCustBtn6 after the detour to 21 and 22.
                PlayerPrefs.SetInt("tempCustBtn6",1);
            }
            if(PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7",1);
            }
            if(PlayerPrefs.GetInt("currentlevel12") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8",1);
            }
            if(PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9",1);
            }
            if(PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10",1);
            }
            if(PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn23",1);
            }
            if(PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn24",1);
            }
            if(PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn25",1);
            }
            if(PlayerPrefs.GetInt("currentlevel18") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11",1);
            }
            if(PlayerPrefs.GetInt("currentlevel19") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12",1);
            }
            if(PlayerPrefs.GetInt("currentlevel20") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13",1);
            }
            if(PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14",1);
            }
            if(PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15",1);
            }
            if(PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                // Levels 23 to 25 take the second detour group, keys 26 to 28, before level 26
                // returns to the main run at 16.
                PlayerPrefs.SetInt("tempCustBtn26",1);
            }
            if(PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn27",1);
            }
            if(PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn28",1);
            }
            if(PlayerPrefs.GetInt("currentlevel26") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16",1);
            }
            if(PlayerPrefs.GetInt("currentlevel27") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17",1);
            }
            if(PlayerPrefs.GetInt("currentlevel28") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn18",1);
            }
            if(PlayerPrefs.GetInt("currentlevel29") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn19",1);
            }
            if(PlayerPrefs.GetInt("currentlevel30") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn20",1);
            }

            // Clears every ad object first, so none stays visible from an earlier opening when
            // customizeShowAdBtn is not 1 or every flag is already set.
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].gameObject.SetActive(false);
            }
            // The chain tests flags in level order (tempCustBtn0 to 5, 21, 22, 6 to 10, 23 to 25,
            // 11 to 15, 26 to 28, 16 to 20) and stops at the first one still 0. The object shown
            // is that flag's position in the chain, not its key number. Example: levels 2 and 3
            // reached but not 4 gives tempCustBtn0 = 1, tempCustBtn1 = 1, tempCustBtn2 = 0, so
            // object 2 is shown. With all 29 flags set, no branch matches and nothing is shown.
            if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                // Index 0 pairs with level 2. In general, object k pairs with currentlevel k+2.
                customizeShowAdObjects[0].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[1].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[2].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[3].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[4].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[5].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                // Position 6 in the chain belongs to tempCustBtn21, the flag set by level 8.
                customizeShowAdObjects[6].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[7].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[8].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[9].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[10].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[11].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[12].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[13].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[14].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[15].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[16].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[17].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[18].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[19].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[20].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[21].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[22].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn28") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[23].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[24].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[25].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[26].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                customizeShowAdObjects[27].gameObject.SetActive(true);
            }else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].gameObject.SetActive(false);
                }
                // This last branch reads index 28, so customizeShowAdObjects must hold at least 29
                // elements. A shorter array throws when a late branch is reached.
                customizeShowAdObjects[28].gameObject.SetActive(true);
            }
            
        }
    }
    /// <summary>
    /// Hides only the customization panel. The tempCustBtn flags written on opening remain in
    /// PlayerPrefs.
    /// </summary>
    public void CustomizeClose()
    {
        customization.SetActive(false);
    }
    /// <summary>
    /// Reopens whichever of territory, reputation or operations was shown last, using the bools set
    /// by the click methods. Territory wins if several are true, and nothing happens if none is
    /// true. Because it calls the guarded entry points, it also does nothing while another listed
    /// panel or popup is open.
    /// </summary>
    public void MenuClick()
    {
        if (territoryBool)
        {
            TeritoryClick();
        }
        else if (reputationBool)
        {
            ReputationClick();
        }
        else if (operationBool)
        {
            OperationsClick();
        }
    }
    /// <summary>
    /// Opens the territory panel from the menu and fills its 29 rows from saved values.
    /// </summary>
    public void TeritoryClick()
    {
        // Besides the list used by CustomizeClick, this guard also requires EditMenu and
        // ExitLayout to be inactive.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
        {
            Territory.SetActive(true);
            // The count is fixed at 29 rather than taken from the arrays. territoriesPrice,
            // territoriesBenifit and territoriesLevel each need at least 29 elements, and row i
            // reads the keys suffixed with i from 0 to 28.
            for (int i=0; i<29;i++)
            {
                // Price and benefit strings pass through Calculations before display, while the
                // level string is shown exactly as stored.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice"+i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            }
            // Every successful opening adds one to the persistent menuclickCount.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            // commonTerritories runs after the rows are written, so it sees the refreshed texts.
            commonTerritories();
            // Exactly one of the three bools is left true, and MenuClick uses it to return to this
            // panel.
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
        }
    }
    /// <summary>
    /// Switches to the territory tab. It has no overlay guard, so it works while Reputation or
    /// Operations is open, and it hides both of them before repeating the same row refresh as
    /// TeritoryClick.
    /// </summary>
    public void TeritoryTabClick()
    {        
        Territory.SetActive(true);
        Reputation.SetActive(false);
        Operations.SetActive(false);

        for (int i=0; i<29;i++)
        {
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice"+i));
            territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
            territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
        }
        // Tab switches count toward menuclickCount here. ReputationTabClick leaves the counter
        // unchanged.
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        commonTerritories();
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
    }
    /// <summary>
    /// Hides the territory panel only. territoryBool stays true, so a later MenuClick reopens it.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }
    /// <summary>
    /// Opens the reputation panel under the same guard as TeritoryClick. It fills 29 rows, applies
    /// lock states and picks the cash boost label from the current score.
    /// </summary>
    public void ReputationClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
        {
            Reputation.SetActive(true);
            // As with territories, 29 rows are assumed, so reputationPrice, reputationLevel and
            // reputationBenifit each need at least 29 elements.
            for (int i=0; i<29;i++)
            {
                // Price goes through Calculations, while the level is shown as stored.
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice"+i));
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel"+i);
                // bongBarValue0 picks the bonus suffix appended to each benefit: 4 adds 20 %, 3
                // adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value appends only the
                // per-click line. Example: a stored benefit "X" with bongBarValue0 = 2 displays "X
                // + 10 %", then a line break, then "/click".
                if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A stored benefit that contains "Completed" anywhere is replaced by just
                    // "Completed" with no bonus suffix, in every bonus tier.
                    if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /click"; 
                    }
                }
                else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /click"; 
                    }
                }
                else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /click"; 
                    }
                }
                else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /click"; 
                    }
                }
                else if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    // The default case keeps the stored text and only appends the line break and
                    // "/click".
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i)+ "\n /click"; 
                }
                
            }
            // This loop runs to reputationLock.Length, not 29, and indexes reputationBenifit with
            // the same i. reputationBenifit must therefore be at least as long as reputationLock.
            for (int i=0; i<reputationLock.Length; i++)
            {

                // A value of 1 marks the row unlocked: the lock is hidden and the benefit text is
                // shown. A missing key reads as 0 and keeps the row locked with its benefit
                // hidden. Because this runs after the text loop, a locked row still has its text
                // written but stays invisible.
                if(PlayerPrefs.GetInt("reputationlock"+i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                }
            }
            // Counted the same way as the territory opening.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			commonReputation();
            // gamescore is parsed as a BigInteger on every comparison. A stored string that is not
            // an integer makes Parse throw after the panel is already active and before the bools
            // below are set. The tiers are 0 to 2e10, then up to 2e16, 2e22 and 2e28, with each
            // upper bound inclusive, and finally anything above 2e28. Example: a score of
            // 5000000000000 exceeds 2e10 and is at most 2e16, so the label reads "Instant 200B".
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                // A score of exactly 20000000000 still lands here, because this upper bound is
                // inclusive.
                reputationCashBoost.text = "Instant 2 MILLION";
            }else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "Instant 200B";

            }else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200MB";
            }else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200KBB";
            }else if( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                // Negative scores match no branch, so the label keeps whatever text it had before.
                reputationCashBoost.text = "Instant 200BBB";

            }
            // Marks reputation as the last panel shown, for MenuClick.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
            
        }
    }
    /// <summary>
    /// Tab-switch version of ReputationClick. It has no overlay guard, hides Territory and
    /// Operations, and repeats the same row, lock and cash boost refresh.
    /// </summary>
    public void ReputationTabClick()
    {
        
        // Showing Reputation before hiding the other two means only this panel of the three is
        // left active.
        Reputation.SetActive(true);
        Territory.SetActive(false);
        Operations.SetActive(false);

        // The row count is fixed at 29 here as well.
        for (int i=0; i<29;i++)
        {
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice"+i));
            reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel"+i);
            // Same bonus rule as ReputationClick: bongBarValue0 from 1 to 4 adds 5, 10, 15 or 20
            // %, and a stored "Completed" overrides the text.
            if(PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /click"; 
                }
            }
            else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /click"; 
                }
            }
            else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /click"; 
                }
            }
            else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if(PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /click"; 
                }
            }
            else if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
            {
                reputationBenifit[i].text = "Completed";
            }
            else
            {
                reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i)+ "\n /click"; 
            }
            
        }

        // Same lock rule as the menu opening: 1 shows the benefit, and anything else shows the
        // lock.
        for (int i=0; i<reputationLock.Length; i++)
        {

            if(PlayerPrefs.GetInt("reputationlock"+i) == 1)
            {
                reputationLock[i].gameObject.SetActive(false);
                reputationBenifit[i].gameObject.SetActive(true);
            }
            else
            {
                reputationLock[i].gameObject.SetActive(true);
                reputationBenifit[i].gameObject.SetActive(false);
            }
        }
        // Unlike ReputationClick and both territory openings, this path does not increment
        // menuclickCount before commonReputation runs.
        commonReputation();
        // Same score tiers and inclusive upper bounds as ReputationClick. A gamescore that is not
        // an integer throws here too.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            reputationCashBoost.text = "Instant 2 MILLION";
        }else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            reputationCashBoost.text = "Instant 200B";

        }
        else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200MB";
        }else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200KBB";
        }else if( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200BBB";

        }
        // The bools are set after the refresh, so MenuClick returns to reputation next time.
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
    }
}
