/*
 * Handles buying three top-tier operations (slots 26, 27 and 28) and opening and applying the
 * prestige panel, with all progress kept in PlayerPrefs as decimal strings or ints. Each purchase
 * handler compares the stored score with the stored price as BigIntegers and either opens the
 * store popup or takes the price off the score. After paying it raises the level, adds the current
 * benefit to a running total, grows the benefit by a fixed step, doubles the price and refreshes
 * the labels. Mission task flags are set once each, behind "completedNN" guard keys, and an
 * Analytics event goes out at most once per level key. The prestige methods fill the panel from
 * the bong price, percent and bar values, and grow the stored reputation total by a percentage
 * picked from the first bar value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System.Text;
using UnityEngine.Advertisements;
using System.Net.Sockets;
using UnityEngine.Networking;
using System.IO.Compression;
using UnityEngine.Analytics; using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys one level of operation slot 26. The score, price, level and benefit keys must all hold
    /// decimal integer strings, since BigInteger.Parse throws on anything else, including the empty
    /// string that GetString returns for a missing key.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        // Both sides are parsed fresh from PlayerPrefs, so the check always uses the saved values.
        // Equal amounts count as affordable.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            // Runs while the score still holds its value from before the purchase, because the
            // deduction comes on the next line.
            commonCashMission();
            // mynumber is a class field shared with other handlers. The check above keeps the
            // result at zero or more.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A string of six or fewer digits means a score of at most 999999, which goes to
            // CalculationBelow. For example "250000" is shown through CalculationBelow and
            // "1500000" (seven digits) through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is stored as a string and raised by exactly one per purchase. The mission
            // and Analytics checks below read this new value.
            BigInteger mynumber9 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", mynumber9.ToString());
            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");
            ///---------------------mission------------------------

            if (PlayerPrefs.GetInt("completedmission28") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= PlayerPrefs.GetInt("missiontocomplete293") && PlayerPrefs.GetInt("completed86") == 0)
            {
                // Marks task 3 of mission 29 once the level reaches the target in
                // "missiontocomplete293". GetInt returns 0 for a missing target, so any level
                // passes then.
                PlayerPrefs.SetInt("completedmission29task3", 1);
                // The popup only shows while mission 29 is still open, missions 1 to 28 are all
                // complete and the mission timer buffer is zero or below. The task flag above is
                // set either way.
                if ((PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1) &&
                   (PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1) &&
                   (PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1) &&
                   (PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1) &&
                   (PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1) &&
                   (PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1) &&
                   (PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1) &&
                   (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1) &&
                   (PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1) &&
                   (PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1) &&
                   (PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1) &&
                   (PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1) &&
                   (PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1) &&
                   (PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1) &&
                   (PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Multi-National Franchise \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3));
                }
                // Set whether or not the popup appeared, so this task block runs at most once per
                // save.
                PlayerPrefs.SetInt("completed86", 1);
            }
            //////---------------------------------------

            if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
            {
                // The key pairs slot 26 with the "O27" prefix, one higher than the array index,
                // plus the new level. For example level 5 sends "O27.earth.lvl_5". The flag stored
                // on the next line keeps that event from being sent again.
                Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
            }

            // The benefit goes into the total before it is raised below, so the total grows by the
            // old benefit. For example, with a benefit of 1000 the total rises by 1000, and only
            // then does the benefit become 1000 plus the step.
            BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs", mynumber2.ToString());
            // Called after "totalhrs" has been saved, so it works from the updated total.
            commonlabeloperationvalues();

            // Each level adds a fixed step to the benefit of this slot. The step here is smaller
            // than those of slots 27 and 28.
            BigInteger mynumberrrr = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", mynumberrrr.ToString());
            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));

            // The price doubles with every purchase. For example 5000 becomes 10000, and after
            // three more purchases 80000.
            BigInteger mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26", mynumber1.ToString());
            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

            // Called only once the new price, benefit and level have all been saved.
            commonOperations();
            // Unlike the block above, this one has no level threshold. It sets task 3 of mission
            // 27 on the first purchase of this slot while "completed80" is still 0.
            if (PlayerPrefs.GetInt("completed80") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task3", 1);
                if ((PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1) &&
                   (PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1) &&
                   (PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1) &&
                   (PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1) &&
                   (PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1) &&
                   (PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1) &&
                   (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1) &&
                   (PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1) &&
                   (PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1) &&
                   (PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1) &&
                   (PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1) &&
                   (PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1) &&
                   (PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1) &&
                   (PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Get Multi-National Franchise";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed80", 1);
            }

            // Hides the highlight box of all 29 slots, then shows only the one just bought.
            // OperationsTransperntBox needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[26].gameObject.SetActive(true);

        }
        else
        {
            // When the score is too low, nothing in PlayerPrefs changes and only the store popup
            // opens.
            storePopUp.SetActive(true);
        }


    }



    /// <summary>
    /// Buys one level of operation slot 27. It follows the same steps as slot 26, but feeds the
    /// benefit into "totalcapacity", grows it by a larger step and uses different mission keys.
    /// </summary>
    public void MultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger mynumber9 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel27", mynumber9.ToString());
            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");

            ///---------------------mission------------------------

            if (PlayerPrefs.GetInt("completedmission34") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete352") && PlayerPrefs.GetInt("completed103") == 0)
            {
                // Sets task 2 of mission 35 once mission 34 is complete and the level reaches
                // "missiontocomplete352". "completed103" limits this to one run.
                PlayerPrefs.SetInt("completedmission35task2", 1);
                // The popup needs mission 35 still open, missions 1 to 34 all complete and the
                // timer buffer at zero or below.
                if ((PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1) &&
                   (PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1) &&
                   (PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1) &&
                   (PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1) &&
                   (PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1) &&
                   (PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1) &&
                   (PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1) &&
                   (PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1) &&
                   (PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1) &&
                   (PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1) &&
                   (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1) &&
                   (PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1) &&
                   (PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1) &&
                   (PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1) &&
                   (PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1) &&
                   (PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1) &&
                   (PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1) &&
                   (PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Diamond Creating \nBacteria by 3 more levels";
                    StartCoroutine(missionPopupClose(3));
                }
                // Stored whether or not the popup showed, which closes this block for good.
                PlayerPrefs.SetInt("completed103", 1);
            }
            //////---------------------------------------
            if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                // Uses the "O28" prefix for slot 27 with the level just saved. It is sent once per
                // level, guarded by the flag written next.
                Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }
            // The old benefit is added to "totalcapacity" before the benefit itself is raised.
            BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            PlayerPrefs.SetString("totalcapacity", mynumber2.ToString());
            // Twice the step of slot 26 is added per level.
            BigInteger mynumberrrr = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", mynumberrrr.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));

            // Doubled on every purchase, as with the other slots.
            BigInteger mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27", mynumber1.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));

            commonOperations();
            // Sets task 3 of mission 31 on the first purchase of this slot, with no level
            // threshold, guarded by "completed92".
            if (PlayerPrefs.GetInt("completed92") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task3", 1);
                // The popup needs mission 31 still open, missions 1 to 30 all complete and the
                // timer buffer at zero or below.
                if ((PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1) &&
                   (PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1) &&
                   (PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1) &&
                   (PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1) &&
                   (PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1) &&
                   (PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1) &&
                   (PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1) &&
                   (PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1) &&
                   (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1) &&
                   (PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1) &&
                   (PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1) &&
                   (PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1) &&
                   (PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1) &&
                   (PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1) &&
                   (PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1) &&
                   (PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Diamond Creating \nBacteria";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed92", 1);
            }

            // Only slot 27 is left highlighted after the purchase.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);

        }
        else
        {
            // The store popup opens instead of buying. Score and level stay as they were.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys one level of operation slot 28. It feeds "totalhrs" like slot 26, uses the largest
    /// benefit step of the three and has no mission check that depends on level.
    /// </summary>
    public void MoonBaseMauiWauiClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
        {
            // Runs before the price is taken off, as in the other handlers.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger mynumber9 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel28", mynumber9.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");
            // The Analytics key uses the "O29" prefix with the new level and is written only once
            // per level, because the flag is stored on the next lines.
            if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
            {
                Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }
            // The total is raised by the benefit from before this purchase. The step is added
            // afterwards.
            BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            PlayerPrefs.SetString("totalhrs", mynumber2.ToString());
            // Called after the new total has been saved.
            commonlabeloperationvalues();

            // The step is three times that of slot 26 for each level bought.
            BigInteger mynumberrrr = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", mynumberrrr.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));

            // The price doubles, so for example 1000 becomes 2000.
            BigInteger mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28", mynumber1.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));

            // Unlike slots 26 and 27, the mission block in this method comes after this call.
            commonOperations();
            ///---------------------mission------------------------
            if (PlayerPrefs.GetInt("completed106") == 0)
            {
                // Sets task 2 of mission 36 on the first purchase of this slot, as long as
                // "completed106" is still 0.
                PlayerPrefs.SetInt("completedmission36task2", 1);
                // The popup needs mission 36 still open, missions 1 to 35 all complete and the
                // timer buffer at zero or below. Since every part is joined with &&, the grouping
                // of the parentheses makes no difference.
                if ((PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1) &&
                   (PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1) &&
                   (PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1) &&
                   (PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1) &&
                   (PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1) &&
                   (PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1) &&
                   (PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1) &&
                   (PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1) &&
                   (PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1) &&
                   (PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1) &&
                   (PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1) &&
                   (PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1) &&
                   (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1) &&
                   (PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1) &&
                   (PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1) &&
                   (PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1) &&
                   (PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1) &&
                   (PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Antarctic Diamond \nExploration";
                    StartCoroutine(missionPopupClose(3));
                }
                // Closes this block whether or not the popup appeared.
                PlayerPrefs.SetInt("completed106", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Leaves only the slot 28 highlight box visible.
            OperationsTransperntBox[28].gameObject.SetActive(true);

        }
        else
        {
            // The store popup opens when the score is below the price of slot 28.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Opens the prestige panel and fills it from stored values. It does nothing while any of the
    /// listed panels or popups is showing.
    /// </summary>
    public void PersitageClick()
    {
        // The list includes bongPrestiage itself, so clicking again while the panel is open
        // changes nothing.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&
                !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
                && !MagicBallPopUp.activeSelf &&
            !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf &&
            !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
            && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf
            && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf
            && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf &&
            !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf
            && !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
        {

            bongPrestiage.SetActive(true);
            // The total bong count is read as an int, and GetInt gives 0 for a missing key.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            prestigelevelLabelflower.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();

            // Entries 0 to 3 show their percentage with a plus sign. PrestigePrice,
            // PrestigeLevelPercent and PrestigeBar need at least seven entries between them,
            // because the next loop reaches index 6.
            for (int i = 0; i < 4; i++)
            {
                PrestigePrice[i].text = (PlayerPrefs.GetInt("bongPriceValue" + i)).ToString();
                PrestigeLevelPercent[i].text = "+ " + (PlayerPrefs.GetInt("bongPercentageValue" + i)).ToString() + "%";
                // The bar width is 35 times the stored bar value. For example a bar value of 2
                // gives an x scale of 70, and 0 collapses the bar.
                PrestigeBar[i].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue" + i)), 1, 1);
            }
            // Entries 4 to 6 use a minus sign before the percentage, but the price and bar are
            // filled the same way.
            for (int i = 4; i < 7; i++)
            {
                PrestigePrice[i].text = (PlayerPrefs.GetInt("bongPriceValue" + i)).ToString();
                PrestigeLevelPercent[i].text = "- " + (PlayerPrefs.GetInt("bongPercentageValue" + i)).ToString() + "%";
                PrestigeBar[i].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue" + i)), 1, 1);
            }

        }
    }

    /// <summary>
    /// Only hides the panel. Nothing stored changes.
    /// </summary>
    public void PersitageClose()
    {
        bongPrestiage.SetActive(false);
    }

    /// <summary>
    /// Raises "tatalreput" by 5, 10, 15 or 20 percent when "bongBarValue0" is 1, 2, 3 or 4. Any
    /// other value leaves the total as it is, but the labels are still refreshed at the end.
    /// </summary>
    public void perclickvalueOfprestiage()
    {
        // Checks from the highest bar value down, so exactly one branch runs for values 1 to 4.
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {

            // Multiplying before dividing keeps precision, and integer division drops the rest.
            // For example 1234 at 20 percent gives 24680 / 100 = 246, so the new total is 1480.
            // Each call builds on the stored value, so repeated calls compound.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("20"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());


        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {

            // 15 percent: for example 1000 becomes 1000 + 15000 / 100 = 1150.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("15"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {

            // 10 percent: for example 1234 becomes 1234 + 12340 / 100 = 1234 + 123 = 1357.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("10"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {

            // 5 percent: totals below 20 gain nothing, because for example 19 * 5 / 100 truncates
            // to 0.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("5"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());

        }
        // Runs on every call, including when no branch changed the total.
        commonlabelterrotriesvalues();
    }

}
