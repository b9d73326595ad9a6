/*
 * Three store buttons each buy one non-consumable in-app product and apply its rewards when the
 * purchase callback reports success. Each handler shows a wait popup, records an analytics event,
 * and calls IAP.purchaseNonconsumableProduct with a callback; every later step runs inside that
 * callback, not in the click handler. Game state is kept in PlayerPrefs: large amounts are decimal
 * strings parsed into BigInteger, changed, and written back, while flags are ints set to 1. The
 * ultra and crazy handlers guard their rewards with a per-product flag so a second success does
 * not grant them again. Every successful purchase also sets purchasednoads and removes the banner,
 * and shows a shared result popup with one label chosen by index.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The purchase result arrives later through the callback, so this method only starts the flow.
    /// The wait popup stays up until the callback hides it on either path.
    /// </summary>
    public void UltraDoubleDealClick()
    {
        storeWaitPopUp.SetActive(true);

        // Records the attempt before the store is contacted. Paired with the success and unsuccess
        // events sent from the callback, it lets started purchases be compared with finished ones.
        Analytics.CustomEvent("ultradoubledealdiamondtycoon.earth");

        // The product id is captured by the callback lambda and reused in its log line, so both
        // always name the same product.
        var productId = "ultradoubledealdiamondtycoon";
        // The callback runs two separate if blocks, one on didSucceed and one on !didSucceed, so
        // exactly one of them runs for each result.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // Everything inside the inner guard runs once per install. Everything after the guard
            // (no-ads, closing popups, the success event) runs on every successful callback.
            if (didSucceed)
            {
                // GetInt returns 0 for a missing key, so the first success passes this check. The
                // flag is only set to 1 at the end of the block, so if any Parse in the block
                // throws, the later writes and the flag are skipped.
                if (PlayerPrefs.GetInt("ultradoubledealdiamondtycoon") == 0)
                {
                    // Doubles the stored score. For example, "1500" is parsed, multiplied by 2,
                    // and stored back as "3000"; the doubleBalance field keeps the same value.
                    doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleBalance.ToString());

                    // The label formatter is chosen by the character count of the stored string.
                    // "3000" has 4 characters and goes to CalculationBelow, while "1234567" has 7
                    // and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
              
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Doubles each of the 29 keys territoriesBenifit0 through territoriesBenifit28
                    // by adding the value to itself. For example, "250" becomes "500". Each key is
                    // read twice, but both reads return the same string because nothing writes to
                    // it in between.
                    BigInteger territoryBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", territoryBenifit0.ToString());
                    BigInteger territoryBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoryBenifit1.ToString());
                    BigInteger territoryBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoryBenifit2.ToString());
                    BigInteger territoryBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoryBenifit3.ToString());
                    BigInteger territoryBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoryBenifit4.ToString());
                    BigInteger territoryBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoryBenifit5.ToString());
                    BigInteger territoryBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoryBenifit6.ToString());
                    BigInteger territoryBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoryBenifit7.ToString());
                    BigInteger territoryBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoryBenifit8.ToString());
                    BigInteger territoryBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoryBenifit9.ToString());
                    BigInteger territoryBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoryBenifit10.ToString());
                    BigInteger territoryBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoryBenifit11.ToString());
                    BigInteger territoryBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoryBenifit12.ToString());
                    BigInteger territoryBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoryBenifit13.ToString());
                    BigInteger territoryBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoryBenifit14.ToString());
                    BigInteger territoryBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoryBenifit15.ToString());
                    BigInteger territoryBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoryBenifit16.ToString());
                    BigInteger territoryBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoryBenifit17.ToString());
                    BigInteger territoryBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoryBenifit18.ToString());
                    BigInteger territoryBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoryBenifit19.ToString());
                    BigInteger territoryBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoryBenifit20.ToString());
                    BigInteger territoryBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoryBenifit21.ToString());
                    BigInteger territoryBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoryBenifit22.ToString());
                    BigInteger territoryBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoryBenifit23.ToString());
                    BigInteger territoryBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoryBenifit24.ToString());
                    BigInteger territoryBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoryBenifit25.ToString());
                    BigInteger territoryBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoryBenifit26.ToString());
                    BigInteger territoryBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoryBenifit27.ToString());
                    BigInteger territoryBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoryBenifit28.ToString());

                    // The second set of 29 keys, doubleterritoriesBenifit0 to 28, is doubled by
                    // multiplying by 2, which gives the same result as the addition above. For
                    // example, "40" becomes "80".
                    BigInteger doubleterritoryBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoryBenifit0.ToString());
                    BigInteger doubleterritoryBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoryBenifit1.ToString());
                    BigInteger doubleterritoryBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoryBenifit2.ToString());
                    BigInteger doubleterritoryBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoryBenifit3.ToString());
                    BigInteger doubleterritoryBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoryBenifit4.ToString());
                    BigInteger doubleterritoryBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoryBenifit5.ToString());
                    BigInteger doubleterritoryBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoryBenifit6.ToString());
                    BigInteger doubleterritoryBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoryBenifit7.ToString());
                    BigInteger doubleterritoryBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoryBenifit8.ToString());
                    BigInteger doubleterritoryBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoryBenifit9.ToString());
                    BigInteger doubleterritoryBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoryBenifit10.ToString());
                    BigInteger doubleterritoryBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoryBenifit11.ToString());
                    BigInteger doubleterritoryBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoryBenifit12.ToString());
                    BigInteger doubleterritoryBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoryBenifit13.ToString());
                    BigInteger doubleterritoryBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoryBenifit14.ToString());
                    BigInteger doubleterritoryBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoryBenifit15.ToString());
                    BigInteger doubleterritoryBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoryBenifit16.ToString());
                    BigInteger doubleterritoryBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoryBenifit17.ToString());
                    BigInteger doubleterritoryBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoryBenifit18.ToString());
                    BigInteger doubleterritoryBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoryBenifit19.ToString());
                    BigInteger doubleterritoryBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoryBenifit20.ToString());
                    BigInteger doubleterritoryBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoryBenifit21.ToString());
                    BigInteger doubleterritoryBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoryBenifit22.ToString());
                    BigInteger doubleterritoryBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoryBenifit23.ToString());
                    BigInteger doubleterritoryBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoryBenifit24.ToString());
                    BigInteger doubleterritoryBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoryBenifit25.ToString());
                    BigInteger doubleterritoryBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoryBenifit26.ToString());
                    BigInteger doubleterritoryBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoryBenifit27.ToString());
                    BigInteger doubleterritoryBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoryBenifit28.ToString());

                    // territorytotal is doubled the same way, and the result is also kept in the
                    // doubleMoneyPerSecond field.
                    doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
                    PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());

                    // Runs only after every territory key and territorytotal have been rewritten,
                    // so anything it reads from them sees the doubled values.
                    commonlabelterritoryvalues();

                    // totalcapacity is doubled and stored in doublefarmproductionPerSecond. The
                    // field names do not follow the keys: totalhrs goes into
                    // doublefarmproductioncapacity, and earnedvalue goes into
                    // doublefarmproductionearnedvalue.
                    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

                    doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

                    doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

                    // Set to 1 here inside the one-time guard; CrazyDealClick sets the same flag
                    // in its guarded block.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Called after totalcapacity, totalhrs and earnedvalue are written, so it sees
                    // the doubled values if it reads them.
                    commonlabeloperationvalues();
                    // Opens the shared result popup, hides every label, then shows only index 7.
                    // The label array must hold at least 8 entries, or the indexer throws.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[7].SetActive(true);
                    // Written last in the guarded block, so a later successful callback (for
                    // example, one reported again for the same product) skips every reward above.
                    PlayerPrefs.SetInt("ultradoubledealdiamondtycoon", 1);
                }
                // Sits outside the guard, so no-ads is applied on every success, even when the
                // rewards were already granted.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // Removes the banner, then calls OnDestroy directly on the AdViewTest singleton.
                // AdViewTest.instance must be set, or this line throws and the lines below it do
                // not run.
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Closes both the wait popup and the special-deal popup. The result popup opened
                // at 172 stays visible.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("ultradoubledealdiamondtycoon.earth.success");

                // Only this handler sets bestdealBrought, and it does so on every success, not
                // just the first.
                PlayerPrefs.SetInt("bestdealBrought", 1);

            }

            // Failure path: there is no reward and no flag change. It hides the wait popup so the
            // store becomes usable again.
            if (!didSucceed)
            {
                // The error object from the callback is logged as given; nothing in this method
                // inspects it.
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("ultradoubledealdiamondtycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// This handler has no one-time guard. Each success just sets the same flags to 1 again, so
    /// repeated callbacks change nothing further.
    /// </summary>
    public void SweetDealClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("sweetdealdiamondtycoon.forever.earth");

        var productId = "sweetdealdiamondtycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
             // Logs the captured product id together with the success flag for this purchase.
             Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Both auto-clicker flags are set to 1 just before they are read at 216 and 224,
                // so on this path the checks always show autoClickLife and autoClickLifeOn and
                // hide autoClickLifeOff.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // Unlike the other two handlers, this one closes the store panel itself rather
                // than specialDealPopup.
                store.SetActive(false);
                storeWaitPopUp.SetActive(false);
                // Reads back the flag written at 212. Here the result is always the true branch;
                // the else branch only matters if the flag were 0.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    autoClickLife.SetActive(true);
                }
                else
                {
                    autoClickLife.SetActive(false);
                }
                // Switches which of the on and off objects is visible. Exactly one of the pair is
                // active after this block.
                if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
                {
                    autoClickLifeOn.SetActive(true);
                    autoClickLifeOff.SetActive(false);
                }
                else
                {
                    autoClickLifeOn.SetActive(false);
                    autoClickLifeOff.SetActive(true);
                }
                // Same result popup as the other handlers, but label 8 is shown, so the label
                // array needs at least 9 entries.
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                specialDealPopUpLabel[8].SetActive(true);
                // No-ads is applied on every success, as in the other handlers. The
                // AdViewTest.instance call below has the same requirement as in
                // UltraDoubleDealClick.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Sent after the ad removal, so this event is not recorded if the ad calls throw.
                Analytics.CustomEvent("sweetdealdiamondtycoon.forever.earth.success");
            }

            // Failure hides only the wait popup. The store panel stays open, so the player can try
            // again.
            if (!didSucceed)
            {
                // Logs the error as received before closing the wait popup.
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("sweetdealdiamondtycoon.forever.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Adds a one-time score boost whose size depends on the current score band, then refreshes the
    /// score label.
    /// </summary>
    public void CrazyDealClick()
    {
        // Shown before the purchase call and hidden on both callback paths at 317 and 325.
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("crazydealdiamondtycoon.forever.earth");

        var productId = "crazydealdiamondtycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Guards the boost the same way as the ultra deal: a missing key reads as 0, and
                // the flag is set to 1 only at the end of the block.
                if (PlayerPrefs.GetInt("crazydealdiamondtycoon") == 0)
                {
                    // The bands are checked in order and at most one applies. Scores from 0 up to
                    // and including 20000000000 get 10000000000 added; for example, 5000000000
                    // becomes 15000000000, and a score of exactly 20000000000 still falls in this
                    // band. A negative score matches no band, so it gets no boost, but the rest of
                    // the block still runs.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }           
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }       
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }                
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }         
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    // Uses the same formatter choice by string length as the ultra deal. For
                    // example, a boosted score of "15000000000" has 11 characters and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                 
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Set inside the guard, so it is written only on the first successful purchase
                    // of this product.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Hides every label, then shows index 9, so the label array must hold at least
                    // 10 entries.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[9].SetActive(true);
                    // Written last, so the boost is not granted again on later successful
                    // callbacks for this product.
                    PlayerPrefs.SetInt("crazydealdiamondtycoon", 1);
                }
                // Runs on every success, even when the boost was skipped by the guard. It requires
                // AdViewTest.instance to be set, as in the other handlers.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storeWaitPopUp.SetActive(false);
                // Closes the special-deal popup but leaves the result popup from 306 open.
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("crazydealdiamondtycoon.forever.earth.success");
            }

            // Failure hides only the wait popup and records the unsuccess event. Score and flags
            // are not changed.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazydealdiamondtycoon.forever.earth.unsuccess");
            }
        });
    }
}
