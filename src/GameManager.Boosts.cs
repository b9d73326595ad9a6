/*
 * Handles five store buttons, each of which starts a consumable in-app purchase through
 * IAP.purchaseConsumableProduct and reacts in its callback. Four of them change the score, which
 * is kept as a decimal string under the PlayerPrefs key "gamescore": three add a fixed bonus
 * chosen by the score's current range, and one doubles it. The auto-clicker button opens its own
 * popup instead. On success each method shows commonIAPPopup with one label picked by index, sets
 * "purchasednoads" and removes the banner; on failure it hides the wait popup and logs. Each
 * method also highlights one storeTransperntBox entry straight after starting the purchase,
 * without waiting for the callback.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the extra boost product and, on success, adds a bonus to the stored score that grows
    /// with the score's range, then shows label 1 of the common purchase popup.
    /// </summary>
    public void extraBoostClick()
    {
        // The wait popup goes up before the purchase starts, and each branch of the callback below
        // takes it down again, so neither branch may skip that step.
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("extraboost.earth");
        string productId = "com.torvedex.diamondmerchant.3000coins";
       
        // The lambda runs when the store reports back. It captures productId only for logging, and
        // error is used only on the failure path.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // The ranges are [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22, 2e28] and above
                // 2e28, so at most one branch runs. A negative score matches none and is left as
                // it is. "gamescore" must hold a decimal integer string, because BigInteger.Parse
                // throws on an empty or non-numeric value.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // In the lowest range the bonus is 6,000,000. For example, a stored score of
                    // 500 becomes 6,000,500, and that is written back as its decimal string.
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

                // The label formatter is chosen by the digit count of the updated string. For
                // example, 6,000,500 has 7 digits, so Calculations is used; a score of 6 digits or
                // fewer goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                storeWaitPopUp.SetActive(false);

                // This flag is set on this success path only. The auto-clicker purchase does not
                // set it.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                // Every label is switched off first so that only the one for this product shows.
                // The array needs at least two entries for index 1.
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[1].SetActive(true);

                // This and the banner teardown below run on every successful purchase, so any
                // product bought also marks the player as ad-free.
                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                Analytics.CustomEvent("extraboost.earth.success");

            }
            // This is a separate check from the success block. Since didSucceed is a bool, exactly
            // one of the two blocks runs per callback.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("extraboost.earth.unsuccess");
            }
        });

        // This runs right after the purchase call returns, not inside the callback. The highlight
        // therefore moves to entry 1 whether or not the purchase later succeeds.
        for(int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// This follows the same flow as extraBoostClick, with larger bonuses per range and label 2.
    /// The ranges are the same: [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22, 2e28] and above 2e28.
    /// </summary>
    public void crazyBoostClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("crazyboost.earth");
        string productId = "com.torvedex.diamondmerchant.1000coins";
       
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // The bonuses for the five ranges are 1e9, 1e15, 1e20, 1e26 and 1e32. For example,
                // a score of 30,000,000,000 falls in the second range and becomes
                // 1,000,030,000,000,000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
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

                // The result is always at least 1,000,000,000 (10 digits), so the Calculations
                // branch is the one taken after this boost.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label index 2 identifies this product in the shared popup.
                commonIAPPopupLables[2].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                // The banner is torn down the same way as in the other purchase handlers: AdMob
                // first, then AdViewTest.instance.OnDestroy is called directly.
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                Analytics.CustomEvent("crazyboost.earth.success");

            }
            if (!didSucceed)
            {

                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazyboost.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Entry 2 is highlighted as soon as the purchase is started.
        storeTransperntBox[2].gameObject.SetActive(true);
    }

    /// <summary>
    /// This is the largest of the three additive boosts. It uses the same five ranges and shows
    /// label 3.
    /// </summary>
    public void superCrazyBoostClick()
    {

        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("supercrazyboost.earth");
        string productId = "com.torvedex.diamondmerchant.8000coins";
   
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // The bonuses are 1e10, 1e16, 1e24, 1e27 and 1e33 by range. For example, a
                    // score of 0 becomes 10,000,000,000, which has 11 digits and is shown through
                    // Calculations.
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

                // The string is read back from PlayerPrefs rather than taken from superCrazyBoost,
                // so the label always matches what was stored.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label index 3 belongs to this product.
                commonIAPPopupLables[3].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                Analytics.CustomEvent("supercrazyboost.earth.success");

            }
            if (!didSucceed)
            {

                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("supercrazyboost.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Entry 3 is highlighted immediately, before the purchase outcome is known.
        storeTransperntBox[3].gameObject.SetActive(true);
    }

    /// <summary>
    /// Buys the auto-clicker. Unlike the other handlers it leaves "gamescore" and the score label
    /// untouched. It closes the store and opens autoclickerPopUp on success.
    /// </summary>
    public void autoClickerClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.earth");
        string productId = "com.torvedex.diamondmerchant.25000coins";
       
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The auto-clicker popup is shown and the store panel hidden before the wait popup
                // is cleared.
                autoclickerPopUp.SetActive(true);
                store.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.earth.success");

                // The common popup is shown alongside autoclickerPopUp, and only label 4 is left
                // active.
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[4].SetActive(true);

                // As with the other products, a successful purchase sets the ad-free flag and
                // removes the banner.
                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                

                AdViewTest.instance.OnDestroy();
                Analytics.CustomEvent("autoclicker.earth.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // This method highlights entry 5, so storeTransperntBox needs at least six entries.
        storeTransperntBox[5].gameObject.SetActive(true);
    }

    /// <summary>
    /// Buys the balance doubler. On success it multiplies the stored score by 2 with no range
    /// check, then refreshes the label and shows label 5.
    /// </summary>
    public void doubleBalanceClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("doublebalance.earth");
        string productId = "doublebalancediamondtycoon";
          
  
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // For example, 1,500 becomes 3,000 and 0 stays 0. A negative stored value is
                // doubled as well, since no branch filters it out. An empty or non-numeric
                // "gamescore" makes Parse throw inside the callback.
                doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                // Doubling can leave the score short, for example 3,000 has 4 digits, so this is
                // the handler where the CalculationBelow path is most likely to be taken.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label index 5 belongs to the doubler, and the loop above has already cleared the
                // others.
                commonIAPPopupLables[5].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);

                
                AdMob.destroyBanner();
           
                // OnDestroy is called on the AdViewTest singleton directly here. Like the AdMob
                // call before it, this only happens on the success path.
                AdViewTest.instance.OnDestroy();
                Analytics.CustomEvent("doublebalance.earth.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("doublebalance.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Entry 6 is highlighted immediately, so the array must hold at least seven entries.
        storeTransperntBox[6].gameObject.SetActive(true);
    }
    
  
}
