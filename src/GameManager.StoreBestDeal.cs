/*
 * Sells the store's "best deal" non-consumable product and applies its rewards when the purchase
 * succeeds. The click handler shows a wait popup, logs an analytics event and asks the Prime31 IAP
 * plugin to buy a fixed product id; all further work happens in the completion callback. On the
 * first success, guarded by a PlayerPrefs flag, it adds a tiered bonus to the score, doubles the
 * stored territory benefits and several stored totals, refreshes labels and opens a deal popup.
 * Every success then turns off ads and closes the popups, while failure only hides the wait popup
 * and logs. Game values live in PlayerPrefs as decimal strings that are parsed to BigInteger,
 * changed and written back.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Starts the purchase and returns; the result is handled only inside the callback passed to
	/// purchaseNonconsumableProduct, so nothing after the request can rely on the purchase having
	/// finished.
	/// </summary>
	public void bestDealNoAutoClickerClick() {
		// Shown before the request and hidden again in both the success and failure branches, so
		// each path through the callback must reach one of those SetActive(false) calls.
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("bestdealnoautoclicker.earth");
		// The same string is used as the PlayerPrefs key that records whether the rewards were
		// already granted, so changing the product id here also changes which flag is checked and
		// set.
		string productId = "bestdealnoautoclickerdiamondtycoon";
		// The callback gets a success flag and an error value; success and failure are handled in
		// two separate if blocks further down.
		Prime31.IAP.purchaseNonconsumableProduct (productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed) {
				// PlayerPrefs.GetInt returns 0 for a missing key, so the first successful purchase
				// enters this block. The flag is set to 1 only at the very end, so if any Parse
				// below throws, the flag stays 0 and the steps already saved would run again on a
				// later success.
				if (PlayerPrefs.GetInt ("bestdealnoautoclickerdiamondtycoon") == 0) { 
					// Picks a bonus tier from the current score. The first range includes both
					// ends (0 through 20000000000) and each later range starts with a strict
					// greater-than, so a boundary value belongs to the lower tier. A negative
					// score matches no branch and is left unchanged. The string is parsed again in
					// every comparison, and an empty or non-numeric "gamescore" makes Parse throw.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
						// Lowest tier: a score of 5000000000 becomes 6000000000. crazyBoost is a
						// field used here only to carry the sum into SetString.
						crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					}

					// Chooses the formatter by the length of the stored decimal string: "999999"
					// (6 characters) goes to CalculationBelow and "1000000" (7 characters) goes to
					// Calculations. It reads the value just written, so the label shows the score
					// with the bonus.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					
					} else {
						gameScoreLabel.text ="$ "+Calculations(PlayerPrefs.GetString ("gamescore"));
					}

					// Doubles each of territoriesBenifit0 through territoriesBenifit28 (29 keys)
					// by adding the value to itself, e.g. "150" becomes "300". Each key must
					// already hold a number, because GetString returns an empty string for a
					// missing key and Parse then throws, which stops the rest of the grant.
					PlayerPrefs.SetString ("territoriesBenifit0", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit1", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit2", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit3", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit4", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit5", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit6", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit7", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit8", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit9", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit10", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit11", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit12", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit13", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit14", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit15", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit16", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit17", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit18", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit19", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit20", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit21", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit22", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit23", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit24", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit25", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit26", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit27", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"))).ToString ());
					PlayerPrefs.SetString ("territoriesBenifit28", (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"))).ToString ());

					// Doubles doubleterritoriesBenifit0 through doubleterritoriesBenifit28 by
					// multiplying by 2, which gives the same result as the add-to-self form above,
					// e.g. "350" becomes "700".
					PlayerPrefs.SetString ("doubleterritoriesBenifit0", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit1", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit2", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit3", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit4", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit5", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit6", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit7", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit8", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit9", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit10", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit11", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit12", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit13", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit14", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit15", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit16", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit17", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit18", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit19", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit20", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit21", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit22", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit23", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit24", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit25", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit26", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit27", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2")).ToString ());
					PlayerPrefs.SetString ("doubleterritoriesBenifit28", (BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2")).ToString ());



					// Doubles "territorytotal" and stores it before commonlabelterritoryvalues is
					// called, so that call comes after the new value is saved.
					doubleMoneyPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territorytotal"));
					PlayerPrefs.SetString ("territorytotal", doubleMoneyPerSecond.ToString ());
					commonlabelterritoryvalues ();
					// "totalcapacity", "totalhrs" and "earnedvalue" are each doubled in the same
					// way. The field that holds each result is named differently from its key, so
					// go by the key to see what is stored.
					doublefarmproductionPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
					PlayerPrefs.SetString ("totalcapacity", doublefarmproductionPerSecond.ToString ());
					doublefarmproductioncapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
					PlayerPrefs.SetString ("totalhrs", doublefarmproductioncapacity.ToString ());
					doublefarmproductionearnedvalue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
					PlayerPrefs.SetString ("earnedvalue", doublefarmproductionearnedvalue.ToString ());
					// Set before commonlabeloperationvalues is called, together with the doubled
					// operation totals.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonlabeloperationvalues ();
					// Hides every entry of specialDealPopUpLabel and then shows only index 3, so
					// the array needs at least four elements or the indexer throws.
					specialDealPopUpIAP.SetActive (true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					specialDealPopUpLabel [3].SetActive (true);


					// Written last, after every reward step, so the block above is skipped on any
					// later successful callback for this product.
					PlayerPrefs.SetInt ("bestdealnoautoclickerdiamondtycoon", 1);
				}
				// Runs on every successful result, including when the grant flag was already 1, so
				// ad removal is applied even when the rewards are not.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				// Removes the AdMob banner and calls OnDestroy on the AdViewTest singleton
				// directly, without waiting for Unity to destroy that object.
				Prime31.AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();

				// Closes the wait popup and the deal offer popup. specialDealPopUpIAP, opened
				// inside the grant block, stays open.
				storeWaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);
				Analytics.CustomEvent ("bestdealnoautoclicker.earth.success");
				// Set on every success, whether or not the rewards were granted in this call.
				PlayerPrefs.SetInt ("bestdealBrought", 1);
			}
			// Because didSucceed is a bool, exactly one of the two blocks runs. Failure leaves
			// every stored value unchanged and only hides the wait popup and logs.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent ("bestdealnoautoclicker.earth.unsuccess");
			}
		});
	}


}
