/*
 * Runs the earth store's buttons: restoring earlier purchases, buying wildcard packs, and buying
 * three half-off deal packs through the Prime31 IAP wrapper. Each purchase method shows
 * storeWaitPopUp, logs an Analytics event, and then starts a purchase. The state changes happen in
 * the callback, when the plugin reports a result. Progress lives in PlayerPrefs: integer flags
 * mark owned packs and ad removal, "wildcards" holds a count, and "gamescore" holds the score as a
 * decimal string that is parsed to BigInteger. Each deal callback grants a one-time score boost,
 * guarded by that pack's own flag, then refreshes gameScoreLabel and picks which special-deal
 * label to show.
 */
using System;
using System.Text;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Re-applies the rewards of earlier purchases. The callback gets a product ID and tests it
    /// against every pack name below with Contains rather than equality, so one ID runs every
    /// branch whose name is a substring of it.
    /// </summary>
    public void Restoreclick()
    {
        Analytics.CustomEvent("restore.earth");

        // Most writes in the lambda set keys to 1, so a repeated delivery of the same ID writes
        // the same values again. The method calls in the full-unlock branch run again on each
        // delivery.
        IAP.restoreCompletedTransactions((productId) =>
        {
            Debug.Log("restored purchased product: " + productId);
            
            if (productId.Contains("unlockallbuildingsdiamondtycoon"))
            {
                // i runs from 1 to 30, writing "currentlevel1" through "currentlevel30", 30 keys
                // in all, each set to 1.
                for (int i = 1; i < 31; i++)
                {
                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                }
                // i runs from 0 to 20, writing "tempCustBtn0" through "tempCustBtn20", 21 keys.
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("tempCustBtn" + i, 1);
                }

                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }

                // The keys above are written before earthPropObjects, commonClaimReward and
                // earthPropsBonusActivate run. Any of those that read these keys therefore see the
                // unlocked values.
                earthPropObjects();

                // Hides every claim-gift label, then re-shows index 21 alone. The array must hold
                // at least 22 entries, or the indexer throws IndexOutOfRangeException.
                for (int i = 0; i < claimgiftLabel.Length; i++)
                {
                    claimgiftLabel[i].gameObject.SetActive(false);
                }
                claimgiftLabel[21].gameObject.SetActive(true);


                for (int i = 0; i < claimgiftBenifitLabel.Length; i++)
                {
                    claimgiftBenifitLabel[i].gameObject.SetActive(false);
                }

                PlayerPrefs.SetInt("dontreset", 1);

                commonClaimReward();
                earthPropsBonusActivate();

                // This is the ad-removal trio repeated in every branch: it persists
                // "purchasednoads", removes the AdMob banner, and calls OnDestroy directly on the
                // AdViewTest singleton.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

            }
            // This product only removes ads. It writes no pack flag of its own.
            if (productId.Contains("com.torvedex.diamondmerchant.removeads"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
            }
            // Both autoclicker keys are set to 1 before they are read back. The toggles below
            // therefore take their first branches: autoClickLife and autoClickLifeOn are shown,
            // and autoClickLifeOff is hidden.
            if (productId.Contains("autoclickerforeverdiamondtycoon"))
            {
                
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    autoClickLife.SetActive(true);
                }
                else
                {
                    autoClickLife.SetActive(false);
                }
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
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
            }
            // "starterpackdiamondtycoon" is not a substring of
            // "starterpacknoautoclickerdiamondtycoon" or "starterpack50offdiamondtycoon", so
            // neither of those IDs enters this branch.
            if (productId.Contains("starterpackdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("starterpackdiamondtycoon", 1);
            }
            // Both "bestdealpackdiamondtycoon50off" and "bestdealpackdiamondtycoon50offnac"
            // contain this text, so restoring either one also sets this flag and both autoclicker
            // keys. Only the keys change here; no autoclicker objects are toggled.
            if (productId.Contains("bestdealpackdiamondtycoon"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealpackdiamondtycoon", 1);
            }
            if (productId.Contains("starterpacknoautoclickerdiamondtycoon"))
            {
                
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("starterpacknoautoclickerdiamondtycoon", 1);
            }
            if (productId.Contains("bestdealnoautoclickerdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealnoautoclickerdiamondtycoon", 1);
            }
            // Each of the "bf" packs writes a flag named exactly after its product, alongside the
            // ad-removal trio.
            if (productId.Contains("ultrastarterpackdiamondtycoonbf"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultrastarterpackdiamondtycoonbf", 1);
            }
            // Of the bf packs, only this one also writes both autoclicker keys.
            if (productId.Contains("ultrabestdealdiamondtycoonbf"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultrabestdealdiamondtycoonbf", 1);
            }
            // "ultradoubledealdiamondtycoonbf" contains "ultradoubledealdiamondtycoon", so
            // restoring this product also runs the later branch and sets both flags.
            if (productId.Contains("ultradoubledealdiamondtycoonbf"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultradoubledealdiamondtycoonbf", 1);
            }
            if (productId.Contains("starterpack50offdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("starterpack50offdiamondtycoon", 1);
            }
            // The "...50offnac" ID contains this text too, so restoring it sets this flag and the
            // autoclicker keys as well.
            if (productId.Contains("bestdealpackdiamondtycoon50off"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealpackdiamondtycoon50off", 1);
            }
            if (productId.Contains("starterpack50offnacdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("starterpack50offnacdiamondtycoon", 1);
            }
            // On its own, this branch writes no autoclicker keys. Those come only through the
            // shorter names it also matches.
            if (productId.Contains("bestdealpackdiamondtycoon50offnac"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealpackdiamondtycoon50offnac", 1);
            }
            if (productId.Contains("ultradoubledealdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultradoubledealdiamondtycoon", 1);
            }
            // The sweet and crazy deals set their own flags plus ad removal, and nothing else.
            if (productId.Contains("sweetdealdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("sweetdealdiamondtycoon", 1);
            }
            if (productId.Contains("crazydealdiamondtycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("crazydealdiamondtycoon", 1);
            }
        });

        //for earth storetransperntBox
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            // Runs after the restore request is made, outside the callback, so it happens whether
            // or not anything is restored. It hides every box and then shows index 9 alone, so the
            // array needs at least 10 entries.
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[9].gameObject.SetActive(true);

        // Ten SKUs are queried from Google Play. The wildcard packs, the 50%-off deals and the
        // sweet and crazy deals that the restore callback checks are not in this list.
        string[] skus = {"unlockallbuildingsdiamondtycoon", "com.torvedex.diamondmerchant.removeads",
                        "autoclickerforeverdiamondtycoon",
                        "starterpackdiamondtycoon","bestdealpackdiamondtycoon",
                        "ultrabestdealdiamondtycoonbf","ultradoubledealdiamondtycoonbf","ultrastarterpackdiamondtycoonbf",
                        "bestdealnoautoclickerdiamondtycoon","starterpacknoautoclickerdiamondtycoon"};
        GoogleIAB.queryInventory(skus);
    }

    /// <summary>
    /// Closes commonIAPPopup and changes no other state.
    /// </summary>
    public void commonIAPPopupClick()
    {
        commonIAPPopup.SetActive(false);
    }
    public void fbicard5pcsclick()
    {
        // storeWaitPopUp stays up until the callback hides it, on either outcome.
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("5pcs.earth");

        string productId = "fivepcswildcarddiamondtycoon";
        // productId is captured by the lambda, so the log line reports the same ID that was
        // requested.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // A missing "wildcards" key reads as 0, so the first purchase stores 5. A stored
                // 20 becomes 25.
                int wildcard = PlayerPrefs.GetInt("wildcards") + 5;

                PlayerPrefs.SetInt("wildcards", wildcard);

                // The label reads the stored value back, for example "X 25".
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storeWaitPopUp.SetActive(false);
                // Any successful wildcard purchase also turns off ads.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.CustomEvent("5pcs.earth.success");
            }
            // On failure, only the wait popup is hidden and the error logged. No counts or flags
            // change.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.unsuccess");
            }
        });

    }

    /// <summary>
    /// Same flow as the five-card pack but adds 20, so a stored 3 becomes 23.
    /// </summary>
    public void fbicard20pcsclick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("20pcs.earth");

        string productId = "twentypcswildcarddiamondtycoon";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                int wildcard = PlayerPrefs.GetInt("wildcards") + 20;

                PlayerPrefs.SetInt("wildcards", wildcard);


                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storeWaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.CustomEvent("20pcs.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the half-off starter pack. Ad removal, closing the popups and "starterpackBrought" run
    /// on every success, while the score boost inside the flag check runs only while
    /// "starterpack50offdiamondtycoon" is still 0.
    /// </summary>
    public void Deal150offClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("starterpack50offdiamondtycoon.earth");

        string productId = "starterpack50offdiamondtycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                //boost
                if (PlayerPrefs.GetInt("starterpack50offdiamondtycoon") == 0)
                {
                    // Boost tiers: [0, 2e10] adds 6,000,000; (2e10, 2e16] adds 6e11; (2e16, 2e22]
                    // adds 6e17; (2e22, 2e28] adds 6e23; anything above 2e28 adds 6e29. For
                    // example, "15000000000" becomes "15006000000". A negative score matches no
                    // tier and stays unchanged. "gamescore" must hold a decimal integer string,
                    // and it is re-read and parsed in every comparison.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // extraBoost is a class field used here as a scratch total. It keeps the
                        // last boosted score after the callback ends.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // Picks the formatter by the length of the stored string. "999999" (6
                    // characters) goes to CalculationBelow, and "1000000" (7) goes to
                    // Calculations. A leading minus sign counts toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Of the three deals here, only this one also opens autoclickerPopUp.
                    autoclickerPopUp.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);

                    //for popup display earth
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Only label 0 stays visible. The best-deal pack uses 1 and the no-autoclicker
                    // starter pack uses 2, so specialDealPopUpLabel needs at least three entries.
                    specialDealPopUpLabel[0].SetActive(true);

                    // The flag is written last inside the guard, so a later successful callback
                    // skips both the boost and the deal popup.
                    PlayerPrefs.SetInt("starterpack50offdiamondtycoon", 1);
                }

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("starterpack50offdiamondtycoon.earth.success");
                // This key is shared with starterPackNoAutoClicker50offClick, so either pack sets
                // it. It is written on every success, not only the first.
                PlayerPrefs.SetInt("starterpackBrought", 1);
            }
            // Failure changes no PlayerPrefs. It only hides the wait popup, logs, and sends the
            // unsuccess event.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offdiamondtycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the half-off best-deal pack. It follows the same steps as the half-off starter pack,
    /// but uses a larger boost table and label 1, and grants the autoclicker keys.
    /// </summary>
    public void Deal250offClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("bestdealpackdiamondtycoon50off.earth");

        string productId = "bestdealpackdiamondtycoon50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                //boost
                if (PlayerPrefs.GetInt("bestdealpackdiamondtycoon50off") == 0)
                {
                    // Boost tiers: [0, 2e10] adds 1e9; (2e10, 2e16] adds 1e15; (2e16, 2e22] adds
                    // 1e20; (2e22, 2e28] adds 1e26; above 2e28 adds 1e32. For example,
                    // 50,000,000,000 falls in the second tier and becomes 1,000,050,000,000,000.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // crazyBoost is another class field used as a scratch total, and it keeps
                        // the last result.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Unlike the starter pack, this deal opens only specialDealPopUpIAP, not
                    // autoclickerPopUp.
                    specialDealPopUpIAP.SetActive(true);

                    //for popup display earth
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[1].SetActive(true);

                    PlayerPrefs.SetInt("bestdealpackdiamondtycoon50off", 1);
                }


                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // The autoclicker keys are written outside the guard, on every success. No
                // autoclicker objects are toggled here, so the UI reflects the keys only when
                // other code reads them.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("bestdealpackdiamondtycoon50off.earth.success");
                // "bestdealBrought" is set on every success, and independently of the pack's own
                // flag.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealpackdiamondtycoon50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the no-autoclicker half-off starter pack. It uses the same boost table as the half-off
    /// starter pack, shows label 2, and grants neither autoclicker keys nor autoclickerPopUp.
    /// </summary>
    public void starterPackNoAutoClicker50offClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("starterpack50offnacdiamondtycoon.earth");

        string productId = "starterpack50offnacdiamondtycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                //boost
                if (PlayerPrefs.GetInt("starterpack50offnacdiamondtycoon") == 0)
                {
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // For example, a score of 30,000,000,000,000,000 (3e16) is above 2e16, so
                        // it falls in the third tier and becomes 630,000,000,000,000,000.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // Same length rule as the other deals: up to six characters uses
                    // CalculationBelow, and longer strings use Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);

                    //for popup display earth
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 2 is this pack's label, so the array must hold at least three entries.
                    specialDealPopUpLabel[2].SetActive(true);

                    // Guarding with this pack's own flag means a purchase of the plain half-off
                    // starter pack does not block this boost, and the reverse holds too.
                    PlayerPrefs.SetInt("starterpack50offnacdiamondtycoon", 1);
                }

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);

                Analytics.CustomEvent("starterpack50offnacdiamondtycoon.earth.success");
                // "starterpackBrought" is the same key the half-off starter pack sets, so
                // afterwards the two purchases cannot be told apart through this key.
                PlayerPrefs.SetInt("starterpackBrought", 1);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offnacdiamondtycoon.earth.unsuccess");
            }
        });
    }
}
