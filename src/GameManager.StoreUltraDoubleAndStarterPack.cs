/*
 * Runs two in-app purchase flows, an ultra double deal and a starter pack. Each is started by a
 * click method that shows a waiting popup, records an analytics event and hands a product id to
 * IAP.purchaseNonconsumableProduct. All reward work happens later, in the callback the IAP layer
 * invokes with a success flag and an error string. On success each flow grants its reward only
 * while a PlayerPrefs int keyed by the product id is still 0, then sets it to 1, so a second
 * success report adds nothing. Balances live in PlayerPrefs as decimal strings read through
 * BigInteger.Parse, so every key touched must already hold a valid integer string.
 */
using UnityEngine;
using Prime31;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;
using Analytics = UnityEngine.Analytics.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Starts the ultra double deal purchase. Every effect on the saved game comes from the
	/// callback below, so this method returns before any reward has been applied.
	/// </summary>
	public void ultraDoubleDealClick()
	{
		// The wait popup stays visible until the callback hides it, which it does in both the
		// success and the failure branch.
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("ultradoubledeal.earth");
		var productId = "ultradoubledealdiamondtycoonbf";
		// The lambda captures productId and runs when the store reports the outcome. The two if
		// blocks test didSucceed and its negation, so exactly one of them runs per call.
		IAP.purchaseNonconsumableProduct( productId, ( bool didSucceed, string error ) => {
			Debug.Log(	"purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed ) {
				// GetInt returns 0 for a missing key, so the first success grants the doubling.
				// The key is set to 1 at the end of this block, which stops a repeated success
				// from doubling everything again. If any Parse below throws, the flag is never set
				// and the rest of this callback, including the ad removal after the block, is
				// skipped.
				if(PlayerPrefs.GetInt ("ultradoubledealdiamondtycoonbf") == 0)
				{
					// The balance is stored as a decimal string and doubled through BigInteger, so
					// it has no fixed-width overflow. The doubleBalance field keeps the same
					// value. A missing or non-numeric gamescore makes BigInteger.Parse throw a
					// FormatException here.
					doubleBalance = BigInteger.Parse ("2") * BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", doubleBalance.ToString ());

					// The formatter is chosen by digit count. A score of 1500 doubles to "3000",
					// four characters, so CalculationBelow formats it. A score of 999999 doubles
					// to "1999998", seven characters, so Calculations is used instead.
					if(PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text= "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text= "$ "+ Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// Each of the 29 territory benefit keys, indexed 0 through 28, is read twice
					// and summed, which doubles it. The result is written back under the same key.
					BigInteger territoriesBenifit0Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit0"));
					PlayerPrefs.SetString ("territoriesBenifit0", territoriesBenifit0Double.ToString());
					BigInteger territoriesBenifit1Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit1"));
					PlayerPrefs.SetString ("territoriesBenifit1", territoriesBenifit1Double.ToString());
					BigInteger territoriesBenifit2Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit2"));
					PlayerPrefs.SetString ("territoriesBenifit2", territoriesBenifit2Double.ToString());
					BigInteger territoriesBenifit3Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit3"));
					PlayerPrefs.SetString ("territoriesBenifit3", territoriesBenifit3Double.ToString());
					BigInteger territoriesBenifit4Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit4"));
					PlayerPrefs.SetString ("territoriesBenifit4", territoriesBenifit4Double.ToString());
					BigInteger territoriesBenifit5Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit5"));
					PlayerPrefs.SetString ("territoriesBenifit5", territoriesBenifit5Double.ToString());
					BigInteger territoriesBenifit6Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit6"));
					PlayerPrefs.SetString ("territoriesBenifit6", territoriesBenifit6Double.ToString());
					BigInteger territoriesBenifit7Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit7"));
					PlayerPrefs.SetString ("territoriesBenifit7", territoriesBenifit7Double.ToString());
					BigInteger territoriesBenifit8Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit8"));
					PlayerPrefs.SetString ("territoriesBenifit8", territoriesBenifit8Double.ToString());
					BigInteger territoriesBenifit9Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit9"));
					PlayerPrefs.SetString ("territoriesBenifit9", territoriesBenifit9Double.ToString());
					BigInteger territoriesBenifit10Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit10"));
					PlayerPrefs.SetString ("territoriesBenifit10", territoriesBenifit10Double.ToString());
					BigInteger territoriesBenifit11Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit11"));
					PlayerPrefs.SetString ("territoriesBenifit11", territoriesBenifit11Double.ToString());
					BigInteger territoriesBenifit12Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit12"));
					PlayerPrefs.SetString ("territoriesBenifit12", territoriesBenifit12Double.ToString());
					BigInteger territoriesBenifit13Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit13"));
					PlayerPrefs.SetString ("territoriesBenifit13", territoriesBenifit13Double.ToString());
					BigInteger territoriesBenifit14Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit14"));
					PlayerPrefs.SetString ("territoriesBenifit14", territoriesBenifit14Double.ToString());
					BigInteger territoriesBenifit15Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit15"));
					PlayerPrefs.SetString ("territoriesBenifit15", territoriesBenifit15Double.ToString());
					BigInteger territoriesBenifit16Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit16"));
					PlayerPrefs.SetString ("territoriesBenifit16", territoriesBenifit16Double.ToString());
					BigInteger territoriesBenifit17Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit17"));
					PlayerPrefs.SetString ("territoriesBenifit17", territoriesBenifit17Double.ToString());
					BigInteger territoriesBenifit18Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit18"));
					PlayerPrefs.SetString ("territoriesBenifit18", territoriesBenifit18Double.ToString());
					BigInteger territoriesBenifit19Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit19"));
					PlayerPrefs.SetString ("territoriesBenifit19", territoriesBenifit19Double.ToString());
					BigInteger territoriesBenifit20Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit20"));
					PlayerPrefs.SetString ("territoriesBenifit20", territoriesBenifit20Double.ToString());
					BigInteger territoriesBenifit21Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit21"));
					PlayerPrefs.SetString ("territoriesBenifit21", territoriesBenifit21Double.ToString());
					BigInteger territoriesBenifit22Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit22"));
					PlayerPrefs.SetString ("territoriesBenifit22", territoriesBenifit22Double.ToString());
					BigInteger territoriesBenifit23Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit23"));
					PlayerPrefs.SetString ("territoriesBenifit23", territoriesBenifit23Double.ToString());
					BigInteger territoriesBenifit24Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit24"));
					PlayerPrefs.SetString ("territoriesBenifit24", territoriesBenifit24Double.ToString());
					BigInteger territoriesBenifit25Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit25"));
					PlayerPrefs.SetString ("territoriesBenifit25", territoriesBenifit25Double.ToString());
					BigInteger territoriesBenifit26Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit26"));
					PlayerPrefs.SetString ("territoriesBenifit26", territoriesBenifit26Double.ToString());
					BigInteger territoriesBenifit27Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit27"));
					PlayerPrefs.SetString ("territoriesBenifit27", territoriesBenifit27Double.ToString());
					BigInteger territoriesBenifit28Double = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit28"));
					PlayerPrefs.SetString ("territoriesBenifit28", territoriesBenifit28Double.ToString());

					// A second set of 29 keys with the "double" prefix, again indexed 0 through
					// 28, is doubled by multiplying by 2. This has the same effect as the
					// additions above.
					BigInteger doubleterritoriesBenifit0Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit0", doubleterritoriesBenifit0Double.ToString());
					BigInteger doubleterritoriesBenifit1Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit1", doubleterritoriesBenifit1Double.ToString());
					BigInteger doubleterritoriesBenifit2Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit2", doubleterritoriesBenifit2Double.ToString());
					BigInteger doubleterritoriesBenifit3Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit3", doubleterritoriesBenifit3Double.ToString());
					BigInteger doubleterritoriesBenifit4Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit4", doubleterritoriesBenifit4Double.ToString());
					BigInteger doubleterritoriesBenifit5Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit5", doubleterritoriesBenifit5Double.ToString());
					BigInteger doubleterritoriesBenifit6Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit6", doubleterritoriesBenifit6Double.ToString());
					BigInteger doubleterritoriesBenifit7Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit7", doubleterritoriesBenifit7Double.ToString());
					BigInteger doubleterritoriesBenifit8Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit8", doubleterritoriesBenifit8Double.ToString());
					BigInteger doubleterritoriesBenifit9Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit9", doubleterritoriesBenifit9Double.ToString());
					BigInteger doubleterritoriesBenifit10Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit10", doubleterritoriesBenifit10Double.ToString());
					BigInteger doubleterritoriesBenifit11Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit11", doubleterritoriesBenifit11Double.ToString());
					BigInteger doubleterritoriesBenifit12Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit12", doubleterritoriesBenifit12Double.ToString());
					BigInteger doubleterritoriesBenifit13Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit13", doubleterritoriesBenifit13Double.ToString());
					BigInteger doubleterritoriesBenifit14Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit14", doubleterritoriesBenifit14Double.ToString());
					BigInteger doubleterritoriesBenifit15Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit15", doubleterritoriesBenifit15Double.ToString());
					BigInteger doubleterritoriesBenifit16Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit16", doubleterritoriesBenifit16Double.ToString());
					BigInteger doubleterritoriesBenifit17Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit17", doubleterritoriesBenifit17Double.ToString());
					BigInteger doubleterritoriesBenifit18Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit18", doubleterritoriesBenifit18Double.ToString());
					BigInteger doubleterritoriesBenifit19Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit19", doubleterritoriesBenifit19Double.ToString());
					BigInteger doubleterritoriesBenifit20Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit20", doubleterritoriesBenifit20Double.ToString());
					BigInteger doubleterritoriesBenifit21Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit21", doubleterritoriesBenifit21Double.ToString());
					BigInteger doubleterritoriesBenifit22Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit22", doubleterritoriesBenifit22Double.ToString());
					BigInteger doubleterritoriesBenifit23Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit23", doubleterritoriesBenifit23Double.ToString());
					BigInteger doubleterritoriesBenifit24Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit24", doubleterritoriesBenifit24Double.ToString());
					BigInteger doubleterritoriesBenifit25Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit25", doubleterritoriesBenifit25Double.ToString());
					BigInteger doubleterritoriesBenifit26Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit26", doubleterritoriesBenifit26Double.ToString());
					BigInteger doubleterritoriesBenifit27Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit27", doubleterritoriesBenifit27Double.ToString());
					BigInteger doubleterritoriesBenifit28Double = BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit28", doubleterritoriesBenifit28Double.ToString());

					// The territory total is doubled and saved before commonlabelterritoryvalues
					// runs, so that call comes after the new value is already in PlayerPrefs.
					doubleMoneyPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territorytotal"));
					PlayerPrefs.SetString ("territorytotal",	doubleMoneyPerSecond.ToString () );
					commonlabelterritoryvalues ();
					// The totalcapacity, totalhrs and earnedvalue keys are each doubled the same
					// way and stored back. The fields they are copied into are not named after
					// these keys one for one, so go by the key strings when changing this.
					doublefarmproductionPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
					PlayerPrefs.SetString ("totalcapacity",	doublefarmproductionPerSecond.ToString () );
					doublefarmproductioncapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
					PlayerPrefs.SetString ("totalhrs",	doublefarmproductioncapacity.ToString () );
					doublefarmproductionearnedvalue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
					PlayerPrefs.SetString ("earnedvalue",	doublefarmproductionearnedvalue.ToString () );

					PlayerPrefs.SetInt("noFbiOnpurchase",1);

					// This label refresh runs only after all three production keys hold their
					// doubled values.
					commonlabeloperationvalues();



					// The confirmation popup shows one label at a time. Every entry in
					// specialDealPopUpLabel is turned off, then index 6 is turned on, so the array
					// must hold at least seven elements.
					specialDealPopUpIAP.SetActive(true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {

						specialDealPopUpLabel[i].SetActive (false);
					}
					specialDealPopUpLabel[6].SetActive(true);
					// The flag is set last, so the grant is recorded only after every doubling
					// above has finished without an exception.
					PlayerPrefs.SetInt("ultradoubledealdiamondtycoonbf",1);
				}
				// These steps run on every successful callback, even when the flag was already 1.
				// A repeated success therefore still turns ads off and closes the popups without
				// granting the doubling again.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();
				storeWaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);
				Analytics.CustomEvent("ultradoubledeal.earth.success");
			}
			// Failure leaves all saved values untouched. Only the error text is logged, the wait
			// popup is closed and an unsuccess event is recorded.
			if( !didSucceed ) {
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent("ultradoubledeal.earth.unsuccess");
			}
		});

	}


	/// <summary>
	/// Starts the starter pack purchase. As with the deal above, all saved-game changes happen in
	/// the callback once the store reports a result.
	/// </summary>
	public void starterPackNoAutoClickerClick()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("starterpacknoautoclicker.earth");
		string productId = "starterpacknoautoclickerdiamondtycoon";

		IAP.purchaseNonconsumableProduct( productId, ( bool didSucceed, string error ) => {
			Debug.Log(	"purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed ) {
				// This is the same once-only guard as the double deal, keyed by this product id.
				// The score bonus is added only while the key is 0, and the key is set to 1 at the
				// end of the block.
				if(PlayerPrefs.GetInt ("starterpacknoautoclickerdiamondtycoon") == 0)
				{
					// The bonus depends on the current score's tier, and each upper bound is
					// inclusive. Up to 20,000,000,000 adds 6,000,000; up to 2e16 adds 6e11; up to
					// 2e22 adds 6e17; up to 2e28 adds 6e23; anything larger adds 6e29. Each tier's
					// upper bound is a million times the one before. A negative score matches no
					// branch and is left unchanged. For example, 5,000,000,000 falls in the first
					// tier and becomes 5,006,000,000.
					if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000"))
					{
						// extraBoost holds the new score alongside the saved string. A score of 0
						// becomes "6000000", which at seven characters is formatted by
						// Calculations rather than CalculationBelow.
						extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore",extraBoost.ToString () );
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000") )
					{
						extraBoost = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore",extraBoost.ToString () );
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000"))
					{
						extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore",extraBoost.ToString () );
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore",extraBoost.ToString () );
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore",extraBoost.ToString () );
					}

					// This uses the same digit-count choice of formatter as the double deal. It
					// runs after the bonus is saved, so the label shows the new score.
					if(PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text= "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text= "$ "+ Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetInt("noFbiOnpurchase",1);

					// Only index 2 of the deal labels is shown here, so specialDealPopUpLabel must
					// hold at least three elements.
					specialDealPopUpIAP.SetActive(true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {

						specialDealPopUpLabel[i].SetActive (false);
					}
					specialDealPopUpLabel[2].SetActive(true);
					PlayerPrefs.SetInt("starterpacknoautoclickerdiamondtycoon",1);
				}
				// As in the double deal, ad removal and popup closing run on every success, not
				// just the first.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();
				storeWaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);
				Analytics.CustomEvent("starterpacknoautoclicker.earth.success");
				// starterpackBrought is set on every success, outside the guard and after the
				// success event, so it is 1 even when the bonus was granted earlier.
				PlayerPrefs.SetInt ("starterpackBrought", 1);
			}
			// On failure nothing is saved. The error is logged, the wait popup closes and the
			// unsuccess event is recorded.
			if( !didSucceed ) {
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent("starterpacknoautoclicker.earth.unsuccess");
			}
		});

	}


}
