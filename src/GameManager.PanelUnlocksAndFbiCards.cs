/*
 * Drives two groups of UI from values saved in PlayerPrefs. The first is three unlock lists
 * (territories, reputation, operations), where each method compares saved level strings with the
 * number 3 and shows or hides matching blocks of panel objects. It also hides a label once the
 * last block of that list passes. The second is an FBI card draw. Any of the five card buttons
 * swaps fbiScene1 for fbiScene2, picks a value from 1 to 5 and hands it to CommonFbiClicks, which
 * sets sprites, labels, reward panels and a trackfbi flag, and stores the value in fbiCardvalue.
 * fbicardGreenBtnclick later reads fbiCardvalue to charge wildcards, add a score bonus or dismiss
 * the FBI object, so a draw must come before the green button means anything.
 */
using System;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{








    /// <summary>
    /// Closing the wait popup re-enables the five card buttons, since each of them does nothing
    /// while FBIwaitPopUp is active.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        FBIwaitPopUp.SetActive(false);
    }
    //territories
    public void commonTerritories()
    {
        // GetInt returns 0 for a missing key, so a player without viewforthenewuser set to 1 skips
        // every check below and only has the label hidden.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is switched on first and turned off again only if the final block of
            // levels passes, so it stays visible while any part of the list is still locked.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // Each territory key must hold an integer string: GetString returns an empty string
            // for an absent key, and int.Parse throws a FormatException on it, which ends the
            // method partway. Levels 0, 1 and 2 must all be at least 3 to show objects 0 to 2; for
            // example levels 3, 4 and 2 hide all three.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3)
            {
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
            }
            else {
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
            }

            // Same rule for the next block: levels 3 to 5 gate objects 3 to 5 together, so one
            // level below 3 hides the whole block of three.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
            }
            else {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
            }

            // Levels 6 to 8 gate objects 6 to 8; each block is checked on its own, so a later
            // block can be visible while an earlier one is hidden.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
            }
            else {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
            }

            // Levels 9 to 11 gate objects 9 to 11.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
            }
            else {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
            }

            // Levels 12 to 14 gate objects 12 to 14.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
            }
            else {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
            }

            // Levels 15 to 17 gate objects 15 to 17.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
            }
            else {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
            }



            // Levels 18 to 20 gate objects 18 to 20.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
            }
            else {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
            }

            // Levels 21 to 23 gate objects 21 to 23.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
            }
            else {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
            }
            // The last block still reads three levels (24 to 26) but toggles only objects 24 and
            // 25, so 27 saved levels map onto 26 objects, and TeritoryNormalObject needs at least
            // 26 entries.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                // Only this final block hides the label. When it fails, the label keeps the
                // visible state set at the top of the method.
                TerritoryCustmLabel.gameObject.SetActive(false);
            }
            else {
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
            }
        }
        else {
            // With the new-user flag off, the territory objects are left as they were and only the
            // label is hidden.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }






    }

    //reputation
    public void commonReputation()
    {
        // Follows the same outline as the territory check, except that each block of three objects
        // depends on a single level key rather than on three.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            ReputationCustmLabel.gameObject.SetActive(true);
            // Only reputationLevel2 is read for objects 0 to 2, so levels 0 and 1 have no effect
            // here. For example, reputationLevel2 = "3" shows the block even if the other two are
            // 0.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
            }
            else
            {
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
            }

            // reputationLevel5 alone gates objects 3 to 5; the keys checked step by 3 (2, 5, 8 and
            // on to 26).
            if (int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
            }

            // reputationLevel8 gates objects 6 to 8.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
            }

            // reputationLevel11 gates objects 9 to 11.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
            }

            // reputationLevel14 gates objects 12 to 14.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
            }

            // reputationLevel17 gates objects 15 to 17.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
            }



            // reputationLevel20 gates objects 18 to 20.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
            }

            // reputationLevel23 gates objects 21 to 23.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
            }
            // The final key, reputationLevel26, toggles only objects 24 and 25 and is the one
            // check that hides the reputation label.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
            }
        }
        else
        {
            // With the new-user flag off, reputation objects are left untouched and only the label
            // is hidden.
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }

    //operations
    public void commonOperations()
    {
        // Operations uses blocks of four levels and four objects, reading keys operationsLevel0 to
        // operationsLevel27.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // Shown up front and hidden only when the last block passes, as in the other two
            // lists.
            OperationsCustmLabel.gameObject.SetActive(true);

            // All four of levels 0 to 3 must be at least 3; for example 3, 3, 3 and 2 hide objects
            // 0 to 3.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3)
            {
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
            }
            else {
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
            }

            // Levels 4 to 7 gate objects 4 to 7.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
            }
            else {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
            }

            // Levels 8 to 11 gate objects 8 to 11.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
            }
            else {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
            }

            // Levels 12 to 15 gate objects 12 to 15.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
            }
            else {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
            }

            // Levels 16 to 19 gate objects 16 to 19.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
            }
            else {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
            }

            // Levels 20 to 23 gate objects 20 to 23.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
            }
            else {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
            }
            // Four levels (24 to 27) control a single object, index 24, so OperationsNormalObject
            // needs at least 25 entries. Passing this block is what hides the label.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else {
                OperationsNormalObject[24].SetActive(false);
            }
        }
        else {
            // With the new-user flag off, only the operations label is hidden.
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }
    //for the fbi cards
    public void fbicard1click()
    {
        // The whole click is ignored while the wait popup is showing, so scenes and saved flags
        // stay unchanged.
        if (!FBIwaitPopUp.activeSelf)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);



            // The integer overload of Random.Range excludes its upper bound, so the result is 1 to
            // 5. The five card handlers are identical, so which card is tapped has no effect on
            // the outcome.
            int randomCard = UnityEngine.Random.Range(1, 6);
            // CommonFbiClicks sets a numbered key such as trackfbi2, while the next line clears
            // the unnumbered trackfbi key, so the two writes don't overwrite each other.
            CommonFbiClicks(randomCard);
            PlayerPrefs.SetInt("trackfbi", 0);
            // Both bonus flags are cleared after every draw, so fbicardGreenBtnclick takes its 25%
            // branch unless fbiearthDoublebool is set true again before the green button is
            // pressed.
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Same as fbicard1click: the guard, the scene swap, a random value from 1 to 5 and the flag
    /// resets.
    /// </summary>
    public void fbicard2click()
    {
        if (!FBIwaitPopUp.activeSelf)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);


            int randomCard = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomCard);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Same as fbicard1click; the card index plays no part in the draw.
    /// </summary>
    public void fbicard3click()
    {
        if (!FBIwaitPopUp.activeSelf)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);


            int randomCard = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomCard);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Same as fbicard1click.
    /// </summary>
    public void fbicard4click()
    {
        if (!FBIwaitPopUp.activeSelf)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);



            int randomCard = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomCard);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Same as fbicard1click.
    /// </summary>
    public void fbicard5click()
    {
        if (!FBIwaitPopUp.activeSelf)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);


            int randomCard = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomCard);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Stores the drawn value for the green button, then fills the result screen. Any value outside
    /// 1 to 5 stores fbiCardvalue and changes nothing else.
    /// </summary>
    public void CommonFbiClicks(int value)
    {
        fbiCardvalue = value;
        if (value == 1)
        {

            //earth reduce
            fbicards[0].spriteName = "1";
            // Slot 5 always mirrors the drawn card's sprite, while slots 0 to 4 each get their own
            // card's sprite.
            fbicards[5].spriteName = "1";
            // Cards 1, 4 and 5 show both buttons; cards 2 and 3 hide the red one.
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // The penalty is 70% of gamescore with BigInteger division that drops the remainder.
            // For example, 1234 × 70 = 86380, and 86380 / 100 = 863.
            tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
            tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
            // The amount goes through Calculations for display only; gamescore itself is not
            // charged here.
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
            // The wording matches the 5 wildcards that fbicardGreenBtnclick takes for this card.
            greenLabel.text = "Pay 5 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

            // Marks card 1 as pending; each successful green-button path sets trackfbi1 to
            // trackfbi5 back to 0.
            PlayerPrefs.SetInt("trackfbi1", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);


        }



        else if (value == 2)
        {

            //earth double
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);

            // 25% of gamescore, truncated: 1000 gives 250, and 3 gives 0 (75 / 100).
            tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
            // The red label, green label and claim label all show the same 25% figure.
            greenLabel.text = "+25% $" + Calculations(tempmynumber49.ToString());
            fbiclaimRewardlabel.text = "Claim 25% Bonus\n $ " + Calculations(tempmynumber49.ToString());
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

            // Card 2 turns on the double-reward panel and hides the reduced one; cards 1, 4 and 5
            // do the opposite.
            PlayerPrefs.SetInt("trackfbi2", 1);
            RewardfbiDouble.SetActive(true);
            RewardfbiReduced.SetActive(false);



        }
        else if (value == 3)
        {
            //no case and free gameover
            fbicards[2].spriteName = "3";
            fbicards[5].spriteName = "3";
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);
            // Card 3 computes no amount, and the red button is hidden anyway.
            redLabel.text = "pay Penalty  ";
            greenLabel.text = "You Are Free to Go";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

            // Card 3 turns off both reward panels.
            PlayerPrefs.SetInt("trackfbi3", 1);
            RewardfbiDouble.SetActive(false);
            RewardfbiReduced.SetActive(false);


        }
        else if (value == 4)
        {
            //earth reduce
            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // 20% of gamescore, truncated: 1000 gives 200.
            tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
            // Matches the 2 wildcards taken for card 4 in fbicardGreenBtnclick.
            greenLabel.text = "Pay 2 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

            PlayerPrefs.SetInt("trackfbi4", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);



        }
        else if (value == 5)
        {
            //earth reduced
            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // 40% of gamescore, truncated: 999 × 40 = 39960, and 39960 / 100 = 399.
            tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
            tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
            // Matches the 3 wildcards taken for card 5.
            greenLabel.text = "Pay 3 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

            PlayerPrefs.SetInt("trackfbi5", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);

        }


    }
    /// <summary>
    /// Acts on the card stored by CommonFbiClicks. Each block below tests fbiCardvalue separately,
    /// and since only one value can match, only one effect runs per press.
    /// </summary>
    public void fbicardGreenBtnclick()
    {
        //earth reduce
        if (fbiCardvalue == 1)
        {
            // Card 1 costs 5 wildcards; the count is read again after saving so the label shows
            // the stored value.
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {

                int wildcard1 = PlayerPrefs.GetInt("wildcards") - 5;
                PlayerPrefs.SetInt("wildcards", wildcard1);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);

                // The loop runs i = 1 to 5, clearing trackfbi1 to trackfbi5 so no card stays
                // pending.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            else
            {
                //show wildpop up
                fbiScene2.SetActive(false);
                // Without enough wildcards nothing is deducted and the trackfbi flags stay set;
                // the player is moved to fbiScene3 instead.
                fbiScene3.SetActive(true);

            }

        }
        //earth double
        if (fbiearthDoublebool)
        {
            // With fbiearthDoublebool set, card 2 adds 50% of the score: 1000 becomes 1000 + 500 =
            // 1500.
            if (fbiCardvalue == 2)
            {
                BigInteger mynumber54Earth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                BigInteger mynumber55Earth = BigInteger.Divide(mynumber54Earth, BigInteger.Parse("100"));

                BigInteger SumScoreearth = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mynumber55Earth;
                // The score is kept as a decimal string, so it is parsed, added to and written
                // back as text.
                PlayerPrefs.SetString("gamescore", SumScoreearth.ToString());
                // Up to six characters (at most 999999 for a non-negative score) goes through
                // CalculationBelow; longer strings use Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                }
                // The claim panel is shown only after the score has been saved.
                fbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
                Analytics.CustomEvent("claimbonus.earth");
            }


        }
        else
        {
            // Without fbiearthDoublebool, card 2 adds 25%: 1000 becomes 1250, and 3 stays 3
            // because 75 / 100 truncates to 0.
            if (fbiCardvalue == 2)
            {
                BigInteger mynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
                BigInteger mynumber55 = BigInteger.Divide(mynumber54, BigInteger.Parse("100"));

                BigInteger SumScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mynumber55;
                PlayerPrefs.SetString("gamescore", SumScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                }
                fbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
                // Both bonus branches log the same analytics event name, so the two rates can't be
                // told apart in the event data.
                Analytics.CustomEvent("claimbonus.earth");
            }
        }


        //nothigni is happend for the fbicardvalue 3 just discard the fbi
        if (fbiCardvalue == 3)
        {
            //disacrd the fbi
            fbi.SetActive(false);
            // Card 3 needs no payment, so its pending flags are cleared right after the FBI object
            // is hidden.
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
            }
        }


        //earth reduced
        if (fbiCardvalue == 4)
        {
            // Card 4 costs 2 wildcards; with fewer, the player goes to fbiScene3 and nothing is
            // deducted.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {
                int wildcard = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", wildcard);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            else
            {
                //show wild card pop up
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);

            }

        }
        //earth reduced
        if (fbiCardvalue == 5)
        {
            // Card 5 costs 3 wildcards, with the same fallback to fbiScene3 when the player has
            // too few.
            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {
                int wildcard = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", wildcard);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            else
            {
                //show wildcard pop up
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);

            }


        }
        // FBIscore is reset to "0" on every press, including when the player is sent to the
        // wildcard screen or no card value matches.
        PlayerPrefs.SetString("FBIscore", "0");


    }
}
