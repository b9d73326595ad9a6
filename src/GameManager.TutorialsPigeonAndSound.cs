using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using P31;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine.Advertisements; using Vector3 = UnityEngine.Vector3; using Quaternion = UnityEngine.Quaternion;
public partial class GameManager : MonoBehaviour
{
    public void commonlabelterrotriesvalues()
    {

        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {

            if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1)
            {
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 52%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 37%";
                }
                else
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 32%";
                }
            }
            else if (PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
            {

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 37%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 32%";
                }
                else
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 27%";
                }
            }
            else
            {
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 30%";
                }
                else
                {
                    terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 25%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1)
        {

            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 27%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 17%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 12%";
            }
            else
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 7%";
            }
        }

        else if (PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
        {

            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 17%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 12%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 7%";
            }
            else
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 2%";
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 15%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput")) + " + 5%";
            }
            else
            {
                terrotoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("tatalreput"));
            }
        }
    }
    public void commonlabelterritoryvalues()
    {

        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            if (PlayerPrefs.GetInt("territoriespluselevenpercent") == 1)
            {
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 62%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 57%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 52%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 47%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 42%";
                }
            }
            else if (PlayerPrefs.GetInt("territoriesplussixpercent") == 1)
            {

                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 57%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 52%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 42%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 37%";
                }
            }
            else if (PlayerPrefs.GetInt("territoriesplusfourpercent") == 1)
            {

                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 52%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 37%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 32%";
                }
            }
            else if (PlayerPrefs.GetInt("territoriesplustwopercent") == 1)
            {

                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 37%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 32%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 27%";
                }
            }
            else
            {
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 30%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 25%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("territoriespluselevenpercent") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 37%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 32%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 27%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 22%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 17%";
            }
        }
        else if (PlayerPrefs.GetInt("territoriesplussixpercent") == 1)
        {

            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 32%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 27%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 17%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 12%";
            }
        }
        else if (PlayerPrefs.GetInt("territoriesplusfourpercent") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 27%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 17%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 12%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 7%";
            }
        }
        else if (PlayerPrefs.GetInt("territoriesplustwopercent") == 1)
        {

            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 17%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 12%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 7%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 2%";
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec";
            }
        }
    }
    public void specialDealPopUpIAPClose()
    {
        specialDealPopUpIAP.SetActive(false);
    }
    public void applicationQuitYesClick()
    {
        Application.Quit();
    }
    public void applicationQuitYesClose()
    {
        QuitApplication.SetActive(false);
    }
    public void tutorialCloseClick()
    {
        tutorial.SetActive(false);
        mainMenu.SetActive(true);
        weedpacket.SetActive(true);
        bottom.SetActive(false);
        tutorialHand.SetActive(true);
    }
    public void tutorial1CloseClick()
    {
        tutorial1.SetActive(false);
        tutorial2.SetActive(true);
        TeritoryTabClick();
    }
    public void tutorial2CloseClick()
    {
        bottom.SetActive(true);
        tutorial2.SetActive(false);
        tutorial4.SetActive(true);
        TeritoryClose();
        ReputationTabClick();
    }
    public void tutorial3CloseClick()
    {
        tutorial3.SetActive(false);
        tutorial4.SetActive(true);
        ReputationTabClick();
    }
    public void tutorial4CloseClick()
    {
        tutorial4.SetActive(false);
        tutorial10.SetActive(true);
        ReputationClose();
        OperationsClick();
    }
    public void tutorial5CloseClick()
    {
        tutorial5.SetActive(false);
        tutorial6.SetActive(true);
    }
    public void tutorial6CloseClick()
    {
        tutorial6.SetActive(false);
        OperationsClose();
        tutorial11.SetActive(true);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
    }
    public void tutorial7CloseClick()
    {
        tutorial7.SetActive(false);
        tutorial8.SetActive(true);
    }
    public void tutorial8CloseClick()
    {
        tutorial8.SetActive(false);
        tutorial9.SetActive(true);
    }
    public void tutorial9CloseClick()
    {
        tutorial9.SetActive(false);
        tutorial10.SetActive(true);
        FarmClose();
        OperationsClick();
    }
    public void tutorial10CloseClick()
    {
        tutorial10.SetActive(false);
        tutorial6.SetActive(true);
        OperationsClose();
    }
    public void tutorial11CloseClick()
    {
        tutorial11.SetActive(false);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
    }
    public void edittutorial1CloseClick()
    {
        edittutorial1.SetActive(false);
        edittutorial2.SetActive(true);
    }
    public void edittutorial2CloseClick()
    {
        edittutorial2.SetActive(false);
        edittutorial3.SetActive(true);
    }
    public void edittutorial3CloseClick()
    {
        edittutorial3.SetActive(false);
        edittutorial4.SetActive(true);
    }
    public void edittutorial4CloseClick()
    {
        edittutorial4.SetActive(false);
        edittutorial5.SetActive(true);
    }
    public void edittutorial5CloseClick()
    {
        edittutorial5.SetActive(false);
        PlayerPrefs.SetInt("didedittutorialfinish", 1);
    }
    public void normaltutorialClick()
    {
        normalTUTYesNo.SetActive(true);
    }
    public void normaltutorialYesClick()
    {
        normalTUTYesNo.SetActive(false);

        tutorial.SetActive(false);
        tutorial1.SetActive(false);
        tutorial2.SetActive(false);
        tutorial3.SetActive(false);
        tutorial4.SetActive(false);
        tutorial5.SetActive(false);
        tutorial6.SetActive(false);
        tutorial7.SetActive(false);
        tutorial8.SetActive(false);
        tutorial9.SetActive(false);
        tutorial10.SetActive(false);
        tutorial11.SetActive(false);
        tutorialHand.SetActive(false);

        mainMenu.SetActive(true);
        weedpacket.SetActive(true);
        bottom.SetActive(true);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialHand", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
    }
    public void normaltutorialNoClick()
    {
        normalTUTYesNo.SetActive(false);
    }
    public void edittutorialClick()
    {
        editTUTYesNo.SetActive(true);
    }
    public void edittutorialYesClick()
    {
        editTUTYesNo.SetActive(false);
        edittutorial1.SetActive(false);
        edittutorial2.SetActive(false);
        edittutorial3.SetActive(false);
        edittutorial4.SetActive(false);
        edittutorial5.SetActive(false);
        PlayerPrefs.SetInt("didedittutorialfinish", 1);
    }
    public void edittutorialNoClick()
    {
        editTUTYesNo.SetActive(false);
    }
    public void luckySpinPopupCloseClick()
    {
        luckySpinPopup.SetActive(false);
    }

    private void pegionObjectFun()
    {
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && earthObject.activeSelf == true && Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false)
        {
            pegionObjectTimer = pegionObjectTimer + 1;
            if (pegionObjectTimer > 25)
            {
                pegionObject.SetActive(true);
            }
        }
    }
    public void birdButtonClick()
    {

        pegionNormal.SetActive(false);
        pegionWhite.SetActive(true);
        int birdCountBonusRandom = UnityEngine.Random.Range(0, 100);
        if (birdCountBonusRandom % 2 == 0)
        {

            tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("1000"));
            tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
        }
        else
        {

            tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
            tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
            tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
        }
        PlayerPrefs.SetString("birdbonus", tempmynumber55.ToString());
        pegionObject.transform.GetComponent<birdArrival>().enabled = false;
        pegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();

        myObject11 = (GameObject)Instantiate(labels[1], transform.position, Quaternion.identity);
        myObject11.transform.parent = myobjectpos1.transform;
        myObject11.transform.localScale = new Vector3(1f, 1f, 1f);
        myObject11.transform.localPosition = new Vector3(10, -50, 0);
        StartCoroutine(waitforpegionObject(2.0f));
    }
    IEnumerator waitforpegionObject(float wait)
    {
        yield return new WaitForSeconds(wait);

        pegionWhite.SetActive(false);
        pegionObject.transform.GetComponent<birdArrival>().enabled = true;
    }

    public void spinObjectPopupClose()
    {
        spinObjectPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") - 1);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {
            luckySpinPopup.SetActive(false);
        }
    }

    public void spinObjectTerminatePopupClose()
    {
        spinObjectTerminatePopup.SetActive(true);
    }
    public void spinObjectTerminatePopupYesClose()
    {
        spinObjectTerminatePopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", 0);
        PlayerPrefs.SetInt("halfspins", 0);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {
            luckySpinPopup.SetActive(false);
        }
    }

    public void spinObjectTerminatePopupNoClose()
    {
        spinObjectTerminatePopup.SetActive(false);
    }
    public void connectfb()
    {

        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[5].gameObject.SetActive(true);

        Application.OpenURL("https://www.facebook.com/examplegamestudio/");

    }

    public void SoundOn()
    {

        PlayerPrefs.SetInt("sound", 0);
        Soundon.SetActive(false);
        Soundoff.SetActive(true);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[3].gameObject.SetActive(true);
    }
    public void SoundOff()
    {

        PlayerPrefs.SetInt("sound", 1);
        Soundon.SetActive(true);
        Soundoff.SetActive(false);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[2].gameObject.SetActive(true);
    }
    public void MusicOn()
    {
        PlayerPrefs.SetInt("music", 0);
        Musicon.SetActive(false);
        Musicoff.SetActive(true);
        BgAudio.gameObject.SetActive(true);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[10].gameObject.SetActive(true);
    }
    public void MusicOff()
    {
        PlayerPrefs.SetInt("music", 1);
        Musicon.SetActive(true);
        Musicoff.SetActive(false);
        BgAudio.gameObject.SetActive(false);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[9].gameObject.SetActive(true);
    }
}
