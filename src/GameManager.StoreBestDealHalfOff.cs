/*
 * Handles a one-time store pack bought through Prime31's in-app purchase API, and applies its
 * in-game rewards once the purchase succeeds. The click handler shows a wait popup, logs an
 * analytics event and starts a non-consumable purchase. The result arrives in a callback. On
 * success, a PlayerPrefs flag is checked so the rewards are granted only on the first successful
 * result. The rewards add a tiered bonus to the stored score, double a fixed set of saved
 * territory and production values, and refresh the labels. Every success also turns off ads,
 * closes the store popups and records the pack as bought; failure only closes the wait popup and
 * logs the outcome.
 */
using UnityEngine;
using Prime31;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Prime31.ZestKit;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{

    #region best deal pack 50off
    public void bestDealNoAutoClicker50offClick()
    {
        storeWaitPopUp.SetActive(true);  // Loading object activated
        Analytics.CustomEvent("bestdealpackdiamondtycoon50offnac.earth");

        var productId = "bestdealpackdiamondtycoon50offnac";
        // The lambda captures productId and runs when the store reports a result. didSucceed
        // selects exactly one of the two blocks below, and error is only logged on failure.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
                {
             Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                    if (didSucceed)
                    {
                                if (PlayerPrefs.GetInt("bestdealpackdiamondtycoon50offnac") == 0)
                                {
                                    // The score tier picks a fixed bonus, and each bound is
                                    // inclusive on its upper end. Example: a stored score of
                                    // 5000000 falls in this first tier and becomes 1000000000 +
                                    // 5000000 = 1005000000. A score of exactly 20000000000 also
                                    // stays in this tier. A negative score matches none of the
                                    // branches and is left unchanged. The stored string is parsed
                                    // again for each comparison, so it must hold a valid integer
                                    // or BigInteger.Parse throws inside the callback.
                                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                                    {
                                        // crazyBoost is a class member, not a local. After this
                                        // assignment it holds the new total score, and that total
                                        // is written back to the same key.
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
                                        // The third tier adds a fixed 100000000000000000000 to the
                                        // current score, written back as a decimal string.
                                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                    }
                                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                                    {
                                        // The fourth tier follows the same read, add and store
                                        // pattern with its own larger constant.
                                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                    }
                                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                                    {
                                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                    }
                                    // The label is rebuilt from the updated stored string, so it
                                    // shows the score after the bonus. The check uses string
                                    // length: a non-negative value of up to six digits goes to
                                    // CalculationBelow, and anything longer goes to Calculations.
                                    // For the example above, "1005000000" has ten characters and
                                    // takes the Calculations path.
                                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                                    {
                                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                                    }
                                    else
                                    {
                                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                                    }
                                    // Adding each value to itself doubles it. This block runs over
                                    // keys territoriesBenifit0 through territoriesBenifit28, 29
                                    // keys in all, and each one must already hold a parseable
                                    // integer string. The test9 to test37 locals are used only to
                                    // carry each doubled value to its SetString call.
                                    BigInteger test9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                                    PlayerPrefs.SetString("territoriesBenifit0", test9.ToString());
                                    BigInteger test10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                                    PlayerPrefs.SetString("territoriesBenifit1", test10.ToString());
                                    BigInteger test11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                                    PlayerPrefs.SetString("territoriesBenifit2", test11.ToString());
                                    BigInteger test12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                                    PlayerPrefs.SetString("territoriesBenifit3", test12.ToString());
                                    BigInteger test13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                                    PlayerPrefs.SetString("territoriesBenifit4", test13.ToString());
                                    BigInteger test14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                                    PlayerPrefs.SetString("territoriesBenifit5", test14.ToString());
                                    BigInteger test15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                                    PlayerPrefs.SetString("territoriesBenifit6", test15.ToString());
                                    BigInteger test16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                                    PlayerPrefs.SetString("territoriesBenifit7", test16.ToString());
                                    BigInteger test17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                                    PlayerPrefs.SetString("territoriesBenifit8", test17.ToString());
                                    BigInteger test18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                                    PlayerPrefs.SetString("territoriesBenifit9", test18.ToString());
                                    BigInteger test19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                                    PlayerPrefs.SetString("territoriesBenifit10", test19.ToString());
                                    BigInteger test20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                                    PlayerPrefs.SetString("territoriesBenifit11", test20.ToString());
                                    BigInteger test21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                                    PlayerPrefs.SetString("territoriesBenifit12", test21.ToString());
                                    BigInteger test22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                                    PlayerPrefs.SetString("territoriesBenifit13", test22.ToString());
                                    BigInteger test23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                                    PlayerPrefs.SetString("territoriesBenifit14", test23.ToString());
                                    BigInteger test24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                                    PlayerPrefs.SetString("territoriesBenifit15", test24.ToString());
                                    BigInteger test25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                                    PlayerPrefs.SetString("territoriesBenifit16", test25.ToString());
                                    BigInteger test26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                                    PlayerPrefs.SetString("territoriesBenifit17", test26.ToString());
                                    BigInteger test27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                                    PlayerPrefs.SetString("territoriesBenifit18", test27.ToString());
                                    // The remaining territory benefit keys up to index 28 are
                                    // doubled in the same way.
                                    BigInteger test28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                                    PlayerPrefs.SetString("territoriesBenifit19", test28.ToString());
                                    BigInteger test29 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                                    PlayerPrefs.SetString("territoriesBenifit20", test29.ToString());
                                    BigInteger test30 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                                    PlayerPrefs.SetString("territoriesBenifit21", test30.ToString());
                                    BigInteger test31 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                                    PlayerPrefs.SetString("territoriesBenifit22", test31.ToString());
                                    BigInteger test32 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                                    PlayerPrefs.SetString("territoriesBenifit23", test32.ToString());
                                    BigInteger test33 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                                    PlayerPrefs.SetString("territoriesBenifit24", test33.ToString());
                                    BigInteger test34 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                                    PlayerPrefs.SetString("territoriesBenifit25", test34.ToString());
                                    BigInteger test35 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                                    PlayerPrefs.SetString("territoriesBenifit26", test35.ToString());
                                    BigInteger test36 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                                    PlayerPrefs.SetString("territoriesBenifit27", test36.ToString());
                                    BigInteger test37 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                                    PlayerPrefs.SetString("territoriesBenifit28", test37.ToString());

                                    // A second set of 29 keys, doubleterritoriesBenifit0 through
                                    // doubleterritoriesBenifit28, is doubled by multiplying by 2
                                    // instead of adding to itself. The stored result is the same,
                                    // for example 150 becomes 300.
                                    BigInteger doubleTest0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleTest0.ToString());
                                    BigInteger doubleTest1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleTest1.ToString());
                                    BigInteger doubleTest2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleTest2.ToString());
                                    BigInteger doubleTest3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleTest3.ToString());
                                    BigInteger doubleTest4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleTest4.ToString());
                                    BigInteger doubleTest5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleTest5.ToString());
                                    BigInteger doubleTest6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleTest6.ToString());
                                    BigInteger doubleTest7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleTest7.ToString());
                                    BigInteger doubleTest8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleTest8.ToString());
                                    BigInteger doubleTest9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleTest9.ToString());
                                    // The multiply-by-two pattern continues for indices 10 and up,
                                    // again writing each result back before moving to the next
                                    // key.
                                    BigInteger doubleTest10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleTest10.ToString());
                                    BigInteger doubleTest11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleTest11.ToString());
                                    BigInteger doubleTest12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleTest12.ToString());
                                    BigInteger doubleTest13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleTest13.ToString());
                                    BigInteger doubleTest14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleTest14.ToString());
                                    BigInteger doubleTest15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleTest15.ToString());
                                    BigInteger doubleTest16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleTest16.ToString());
                                    BigInteger doubleTest17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleTest17.ToString());
                                    BigInteger doubleTest18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleTest18.ToString());
                                    BigInteger doubleTest19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleTest19.ToString());
                                    // These are the last doubled entries of the second set, ending
                                    // at index 28.
                                    BigInteger doubleTest20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleTest20.ToString());
                                    BigInteger doubleTest21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleTest21.ToString());
                                    BigInteger doubleTest22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleTest22.ToString());
                                    BigInteger doubleTest23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleTest23.ToString());
                                    BigInteger doubleTest24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleTest24.ToString());
                                    BigInteger doubleTest25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleTest25.ToString());
                                    BigInteger doubleTest26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleTest26.ToString());
                                    BigInteger doubleTest27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleTest27.ToString());
                                    BigInteger doubleTest28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleTest28.ToString());

                                    // Doubles the stored territorytotal and keeps the result in
                                    // the doubleMoneyPerSecond member as well as writing it back
                                    // to PlayerPrefs.
                                    doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
                                    PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());

                                    // Called after all territory benefit keys and territorytotal
                                    // have been doubled. It runs before the capacity, hours and
                                    // earned-value keys below are changed.
                                    commonlabelterritoryvalues();

                                    // The three production-related keys, totalcapacity, totalhrs
                                    // and earnedvalue, are each doubled by self-addition. Each
                                    // result is stored in its own class member and written back to
                                    // PlayerPrefs.
                                    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

                                    doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

                                    doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

                                    // Set to 1 as part of the first-time grant only, not on every
                                    // successful result.
                                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                                    // Called after all doubled keys, including the three
                                    // production keys above, have been written.
                                    commonlabeloperationvalues();
                                    // Shows the reward popup. The loop hides every label in
                                    // specialDealPopUpLabel, and then only entry 3 is shown. The
                                    // array must therefore have at least four elements, or
                                    // indexing it throws.
                                    specialDealPopUpIAP.SetActive(true);
                                    for(int i=0;i<specialDealPopUpLabel.Length;++i)
				                    {
				                    	specialDealPopUpLabel[i].SetActive(false);
				                    }
				                    specialDealPopUpLabel[3].SetActive(true);
                                    // The one-time flag is written last in the grant block. If an
                                    // exception occurs earlier in the block, this flag stays 0 and
                                    // a later success would try the grant again on values that may
                                    // already be partly doubled.
                                    PlayerPrefs.SetInt("bestdealpackdiamondtycoon50offnac", 1);
                                }
                                // Runs on every successful result, whether or not the rewards were
                                // just granted. It records the no-ads purchase and removes the
                                // AdMob banner. It then calls AdViewTest.instance.OnDestroy
                                // directly, which needs that static instance to be non-null at
                                // this point.
                                PlayerPrefs.SetInt("purchasednoads", 1);
                                Prime31.AdMob.destroyBanner();
                                AdViewTest.instance.OnDestroy();
                                storeWaitPopUp.SetActive(false);
                                specialDealPopup.SetActive(false);
                                Analytics.CustomEvent("bestdealpackdiamondtycoon50offnac.earth.success");
                                // Records that this pack has been bought, independent of the grant
                                // flag for the product id.
                                PlayerPrefs.SetInt("bestdealBrought", 1);
                        }
                        // A separate if rather than an else, but since didSucceed is a bool
                        // exactly one of the two blocks runs for each callback.
                        if (!didSucceed)
                        {
                     // On failure, no PlayerPrefs values or flags are changed. The wait popup is
                     // hidden and the error is logged with a failure analytics event, so the
                     // player can try the purchase again.
                     Debug.Log("purchase error: " + error);
                            storeWaitPopUp.SetActive(false);
                            Analytics.CustomEvent("bestdealpackdiamondtycoon50offnac.earth.unsuccess");
                        }
                    }
                );
    }
    #endregion best deal pack 50off

}
