/*
 * Grants in-app purchase rewards for two one-time store packs, a starter pack and a best-deal
 * pack, both in this part of GameManager. Each click handler shows a wait popup, sends an
 * analytics event and starts a non-consumable purchase through Prime31.IAP, then does the real
 * work in the completion callback. On success, a score bonus sized to the current score band is
 * added once to the "gamescore" PlayerPrefs string, guarded by a per-product flag. Both handlers
 * also turn off ads. They write the new score into the shared crazyBoost or superCrazyBoost field
 * before saving it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;

using System.Numerics;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Starts the starter-pack purchase. The store UI stays behind the wait popup until the
    /// callback runs, either with success or with an error.
    /// </summary>
    public void ultraStarterPackClick()
    {
        storeWaitPopUp.SetActive(true);
        UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth");
        var productId = "ultrastarterpackdiamondtycoonbf";
        // The callback receives didSucceed and error. Both branches hide storeWaitPopUp, so the
        // wait popup is closed whichever way the purchase ends.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => 
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The per-product flag stays 0 until the first successful callback sets it to 1
                // below. A later success, such as a repeat purchase of the same non-consumable,
                // skips the score bonus and popup but still runs the ad removal after this block.
                if (PlayerPrefs.GetInt("ultrastarterpackdiamondtycoonbf") == 0)
                {
                    // The score is kept as a decimal string and parsed as BigInteger because it
                    // can outgrow long. The bands are [0, 2e10], (2e10, 2e16], (2e16, 2e22],
                    // (2e22, 2e28] and above 2e28. A negative score matches no band and is left
                    // unchanged. The stored string must parse as an integer.
                    if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // This band adds 1e9. For example, a score of 5,000,000,000 becomes
                        // 6,000,000,000.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // This band adds 1e15. For example, a score of 50,000,000,000 becomes
                        // 1,000,050,000,000,000. The later bands add 1e20, 1e26 and 1e32.
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    // Score strings of six characters or fewer, such as "999999", are formatted by
                    // CalculationBelow. Longer ones go through Calculations. The label is
                    // refreshed from the value just saved.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // This flag is set only on the first grant, together with the reward popup.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Every label in the array is hidden first, so only the one chosen next is
                    // visible on the shared popup.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 4 is the starter-pack label, so specialDealPopUpLabel needs at least
                    // five entries.
                    specialDealPopUpLabel[4].SetActive(true);
                    // Set after the grant, so a second successful callback cannot add the bonus
                    // again.
                    PlayerPrefs.SetInt("ultrastarterpackdiamondtycoonbf", 1);
                }
                // Ad removal sits outside the one-time guard, so it runs on every successful
                // callback. It sets the no-ads flag, destroys the AdMob banner and calls OnDestroy
                // on the AdViewTest instance.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth.success");
            }
            // This branch is checked separately rather than as an else. It only logs the error,
            // closes the wait popup and reports the failure event. It grants nothing.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Same flow as the starter pack, with larger bonuses. It also unlocks the lifetime
    /// auto-clicker and closes the store.
    /// </summary>
    public void ultraBestDealClick()
    {
        storeWaitPopUp.SetActive(true);
        UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth");
        var productId = "ultrabestdealdiamondtycoonbf";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("ultrabestdealdiamondtycoonbf") == 0)
                {
                    // The bands match the starter pack, but the additions are larger: 1e10, 1e16,
                    // 1e24, 1e27 and 1e33.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // For example, a score of 2,000,000,000 becomes 12,000,000,000.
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
                        // For example, a score of 3e16 plus 1e24 gives
                        // 1,000,000,030,000,000,000,000,000.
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
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 5 is the best-deal label, so specialDealPopUpLabel needs at least six
                    // entries.
                    specialDealPopUpLabel[5].SetActive(true);
                    PlayerPrefs.SetInt("ultrabestdealdiamondtycoonbf", 1);
                }
                // These auto-clicker flags are set on every successful callback, outside the
                // one-time score guard.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                store.SetActive(false);
                // Both flags were just set to 1, so on this path autoClickLife is shown and the
                // auto-clicker "on" state is displayed. The else branches only keep the toggles
                // consistent with the flags.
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
                // Same ad removal as the starter pack. It runs on every successful callback.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth.success");
            }
            // On failure, no flags, score or auto-clicker state are changed. Only the wait popup
            // is closed and the failure event is sent.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth.unsuccess");
            }
        });
    }
}
