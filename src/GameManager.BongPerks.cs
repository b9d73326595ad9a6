/*
 * Runs a seven-perk prestige shop paid for with the "totalbongs" PlayerPrefs currency. Every
 * price, level and percentage is stored in PlayerPrefs under a key ending in the perk index 0 to
 * 6. A perk button method checks that the player can afford the perk and that its level is below
 * 4; if so, it opens the shared confirmation popup, raises that perk's pending flag and highlights
 * the perk's box. BongMenuYesClick then applies each raised flag: it charges the price, raises
 * price and percentage by 5, advances the level bar, logs a first-time analytics event per level
 * and refreshes dependent values. BongMenuNoClick clears all flags and closes the popup.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;
using System.Text;
using System.Numerics;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Entry point for perk 0. The popup opens only when "totalbongs" covers "bongPriceValue0" and
    /// "bongBarValue0" is under 4. Otherwise the price object for slot 0 is hidden instead, so a
    /// maxed or unaffordable perk shows no price. In both cases the highlight moves to slot 0.
    /// </summary>
    public void FriendsWithTheBoss()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved total and no saved
        // price the check compares 0 >= 0 and passes while the level is under 4.
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0") && PlayerPrefs.GetInt("bongBarValue0") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            // This flag is the only link to BongMenuYesClick, which does not recheck price or
            // level. The other six flags are left as they are, and BongMenuYesClick applies every
            // flag that is raised.
            bongMenu1Bool = true;

        }
        else
        {
            PrestigepriceObjects[0].SetActive(false);
        }

        // All seven highlight boxes are turned off before this slot's box is turned on, so only
        // one of them stays active. The array must hold at least seven entries.
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);

    }

    /// <summary>
    /// Perk 1 follows the same check, popup and highlight steps with the index-1 keys and slot 1.
    /// The flag it raises is bongMenu2Bool, because flag numbering runs one ahead of the
    /// PlayerPrefs and array index.
    /// </summary>
    public void BudFarmersClub()
    {

        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1") && PlayerPrefs.GetInt("bongBarValue1") < 4)
        {

            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            bongMenu2Bool = true;

        }
        else
        {
            PrestigepriceObjects[1].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// Perk 2 uses the index-2 keys, bongMenu3Bool and slot 2.
    /// </summary>
    public void WeedLegalization()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2") && PlayerPrefs.GetInt("bongBarValue2") < 4)
        {

            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            bongMenu3Bool = true;

        }
        else
        {
            PrestigepriceObjects[2].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);

    }

    /// <summary>
    /// Perk 3 uses the index-3 keys, bongMenu4Bool and slot 3.
    /// </summary>
    public void HighDemand()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3") && PlayerPrefs.GetInt("bongBarValue3") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            bongMenu4Bool = true;

        }
        else
        {
            PrestigepriceObjects[3].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);

    }

    /// <summary>
    /// Perk 4 uses the index-4 keys, bongMenu5Bool and slot 4; confirming it lowers territory
    /// prices in BongMenuYesClick.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4") && PlayerPrefs.GetInt("bongBarValue4") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            bongMenu5Bool = true;
        }
        else
        {
            PrestigepriceObjects[4].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Perk 5 uses the index-5 keys, bongMenu6Bool and slot 5; confirming it calls
    /// reputationPlayerperfs.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5") && PlayerPrefs.GetInt("bongBarValue5") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            bongMenu6Bool = true;
        }
        else
        {
            PrestigepriceObjects[5].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }
    /// <summary>
    /// Perk 6 uses the index-6 keys, bongMenu7Bool and slot 6; confirming it lowers operation
    /// prices in BongMenuYesClick.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6") && PlayerPrefs.GetInt("bongBarValue6") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            bongMenu7Bool = true;

        }
        else
        {
            PrestigepriceObjects[6].SetActive(false);
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }

    /// <summary>
    /// Confirmation handler for the popup. It relies on the perk methods having checked
    /// affordability and the level cap, and subtracts the price without comparing again. Each flag
    /// has its own if block rather than an else-if, so raised flags are processed in order 1 to 7,
    /// each clearing itself.
    /// </summary>
    public void BongMenuYesClick()
    {
        if (bongMenu1Bool)
        {
            // The new total is written back before the label reads it. Example: a total of 25 and
            // a price of 10 leave 15.
            int bong1value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", bong1value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            // The next purchase of this perk costs 5 more, so a price of 10 becomes 15. Four
            // purchases up to the level cap raise it by 20 in total.
            int b0pricevalue = PlayerPrefs.GetInt("bongPriceValue0") + (5);
            PlayerPrefs.SetInt("bongPriceValue0", b0pricevalue);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            // The perk's bonus grows by 5 points per level, so four levels add 20 points.
            int b0Percent = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", b0Percent);
            // Perks 0 to 3 show their percentage with a plus sign, while perks 4 to 6 show it with
            // a minus sign.
            PrestigeLevelPercent[0].text = ("+ " + PlayerPrefs.GetInt("bongPercentageValue0")) + "%";
            // Turning the bar object off and on again re-runs any enable-time behaviour on it
            // before its width changes.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The level rises after the charge. The popup only opens while the level is under 4,
            // so through this path the stored level tops out at 4.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            // The bar's x scale is 35 per level: level 1 gives 35 and level 4 gives 140.
            PrestigeBar[0].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue0"), 1, 1);
            //new logs for first BongMenu

            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"))== 0)
            {
                // The key includes the new level, and a missing key reads as 0, so each level's
                // event is sent only the first time that level is reached. The stored 1 keeps the
                // event from repeating in later sessions, since PlayerPrefs persists.
                Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);

            }
            // Perk 0 refreshes territory labels through commonlabelterrotriesvalues, while perks 1
            // and 2 make no follow-up call.
            commonlabelterrotriesvalues();
            bongMenu1Bool = false;
        }
        // The perk 1 block repeats the charge, price, percentage, bar and analytics steps with the
        // index-1 keys and the prestigemenu_2 event prefix.
        if (bongMenu2Bool)
        {

            int bong2Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", bong2Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b1pricevalue = PlayerPrefs.GetInt("bongPriceValue1") + (5);
            PlayerPrefs.SetInt("bongPriceValue1", b1pricevalue);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            int b1Percent = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", b1Percent);
            PrestigeLevelPercent[1].text = ("+ " + PlayerPrefs.GetInt("bongPercentageValue1")) + "%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue1"), 1, 1);

            //new logs for 2nd BongMenu
            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"))==0)
            {
                Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }
            bongMenu2Bool = false;
        }
        // The perk 2 block repeats the same steps with the index-2 keys and the prestigemenu_3
        // event prefix.
        if (bongMenu3Bool)
        {

            int bong3Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", bong3Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b2pricevalue = PlayerPrefs.GetInt("bongPriceValue2") + (5);
            PlayerPrefs.SetInt("bongPriceValue2", b2pricevalue);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            int b2Percent = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", b2Percent);
            PrestigeLevelPercent[2].text = ("+ " + PlayerPrefs.GetInt("bongPercentageValue2")) + "%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue2"), 1, 1);
            //new logs for 3rd BongMenu

            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);

            }
            bongMenu3Bool = false;
        }
        if (bongMenu4Bool)
        {

            int bong4Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", bong4Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b3pricevalue = PlayerPrefs.GetInt("bongPriceValue3") + (5);
            PlayerPrefs.SetInt("bongPriceValue3", b3pricevalue);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            int b3Percent = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", b3Percent);
            PrestigeLevelPercent[3].text = ("+ " + PlayerPrefs.GetInt("bongPercentageValue3")) + "%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue3"), 1, 1);
            //new logs for 4th bongMenu
            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            // Perk 3 refreshes through commonlabelterritoryvalues, which is spelled differently
            // from the method perk 0 calls.
            commonlabelterritoryvalues();

            bongMenu4Bool = false;


        }
        if (bongMenu5Bool)
        {
            int bong5Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", bong5Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b4pricevalue = PlayerPrefs.GetInt("bongPriceValue4") + (5);
            PlayerPrefs.SetInt("bongPriceValue4", b4pricevalue);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            int b4Percent = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", b4Percent);
            // Perk 4's percentage works as a discount, shown with a minus sign. The loop below
            // applies the percentage already raised two lines above.
            PrestigeLevelPercent[4].text = ("- " + PlayerPrefs.GetInt("bongPercentageValue4")) + "%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue4"), 1, 1);
            //new logs for 5th BongMenu
            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);

            }
            // Rebuilds the current price of 29 territories, indices 0 to 28. territoriesPrice must
            // hold that many labels, and every index needs saved base-price and level strings.
            // BigInteger.Parse and int.Parse throw on an empty or non-numeric string.
            for (int i = 0; i < 29; i++)
            {
                BigInteger h1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                // Integer division truncates, so the discount rounds down. Example: a base of 1000
                // at 10 percent gives 10000 / 100 = 100 off, leaving 900.
                BigInteger bigInteger = BigInteger.Divide(h1, BigInteger.Parse("100"));
                BigInteger h2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - bigInteger;
                // The discounted base doubles once per territory level, so 900 at level 2 becomes
                // 900 * 2^2 = 3600. Only "territoriesPrice" + i is overwritten, and the base in
                // "territoriesPriceBong" + i stays unchanged, so each recalculation starts from
                // the base.
                BigInteger valueToSet = h2 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                PlayerPrefs.SetString("territoriesPrice" + i, valueToSet.ToString());
                // The label shows the stored string after it has passed through Calculations.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));

            }

            bongMenu5Bool = false;

        }
        if (bongMenu6Bool)
        {
            int bong6Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", bong6Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b5pricevalue = PlayerPrefs.GetInt("bongPriceValue5") + (5);
            PlayerPrefs.SetInt("bongPriceValue5", b5pricevalue);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            int b5Percent = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", b5Percent);
            PrestigeLevelPercent[5].text = ("- " + PlayerPrefs.GetInt("bongPercentageValue5")) + "%";
            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue5"), 1, 1);
            //new logs for 6th Bongmenu
            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {

                Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);

            }
            // Perk 5 hands its update to reputationPlayerperfs once its flag is handled.
            reputationPlayerperfs();
            bongMenu6Bool = false;
        }
        if (bongMenu7Bool)
        {

            int bong7Value = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", bong7Value);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int b6pricevalue = PlayerPrefs.GetInt("bongPriceValue6") + (5);
            PlayerPrefs.SetInt("bongPriceValue6", b6pricevalue);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            int b6Percent = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", b6Percent);
            PrestigeLevelPercent[6].text = ("- " + PlayerPrefs.GetInt("bongPercentageValue6")) + "%";
            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new UnityEngine.Vector3(35 * PlayerPrefs.GetInt("bongBarValue6"), 1, 1);
            //new logs for 7th bongmenu
            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }
            // Applies the same discount-and-doubling formula as perk 4 to 29 operations. It uses
            // the "operationsPriceBong", "operationsLevel" and "operationsPrice" keys and the
            // OperationsPrice labels, with the same parse requirements.
            for (int i = 0; i < 29; i++)
            {
                BigInteger h1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
                BigInteger bigInteger = BigInteger.Divide(h1, BigInteger.Parse("100"));
                BigInteger h2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - bigInteger;
                BigInteger valueToSet = h2 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
                PlayerPrefs.SetString("operationsPrice" + i, valueToSet.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            }
            bongMenu7Bool = false;
        }
        // The popup closes whether or not any flag was raised.
        bongmenupopup.SetActive(false);
    }


    /// <summary>
    /// Cancel handler. It drops every pending purchase, so a later Yes click charges nothing until
    /// a perk method raises a flag again, and closes the popup without touching PlayerPrefs.
    /// </summary>
    public void BongMenuNoClick()
    {
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        bongmenupopup.SetActive(false);

    }





}
