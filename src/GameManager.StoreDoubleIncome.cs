/*
 * Two store handlers run in-app purchases that double saved economy numbers, which PlayerPrefs
 * holds as decimal BigInteger strings. Each handler shows a wait popup, sends an analytics event
 * and asks IAP to buy a consumable product, passing a delegate that gets a success flag and an
 * error string. On success the delegate doubles its group of saved values, refreshes labels, shows
 * the shared purchase popup with one label enabled, sets no-ads flags and removes the banner. On
 * failure it only hides the wait popup and logs. Whatever the outcome, each handler then leaves
 * one fixed store box visible.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.SocialPlatforms.GameCenter;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Wired to the store button for doubling money per second; returns at once, and all value
	/// changes happen later inside the purchase delegate.
	/// </summary>
	public  void doubleMoneyPerSecondClick(){
		// The wait popup stays up until the delegate hides it on either branch, so both branches
		// must keep their SetActive(false) call or the popup never closes.
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("doublemoneysec.earth");
		string productId = "doublemoneyperseconddiamondtycoon";
		// productId is captured by the delegate, so the log line reports the same id that was
		// requested.
		IAP.purchaseConsumableProduct(productId, delegate( bool didSucceed, string error ){
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			// Success and failure are two separate ifs on the same flag, so exactly one of them
			// runs per callback.
			if (didSucceed){
				// Adding a value to itself doubles it, e.g. a stored "150" becomes "300". Keys
				// territoriesBenifit0 to territoriesBenifit28 all get the same step. Each key must
				// already hold a decimal integer string, because BigInteger.Parse throws a
				// FormatException on anything else, and a throw stops every later write in this
				// delegate.
				var new1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
				PlayerPrefs.SetString("territoriesBenifit0", new1.ToString());


				// Keys are rewritten one at a time, so if any later Parse throws, the keys already
				// written stay doubled while the rest keep their old values.
				var new2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
				PlayerPrefs.SetString("territoriesBenifit1", new2.ToString());

				var new3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
				PlayerPrefs.SetString("territoriesBenifit2", new3.ToString());

				var new4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
				PlayerPrefs.SetString("territoriesBenifit3", new4.ToString());

				var new5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
				PlayerPrefs.SetString("territoriesBenifit4", new5.ToString());

				var new6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
				PlayerPrefs.SetString("territoriesBenifit5", new6.ToString());

				var new7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
				PlayerPrefs.SetString("territoriesBenifit6", new7.ToString());

				var new8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
				PlayerPrefs.SetString("territoriesBenifit7", new8.ToString());

				var new9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
				PlayerPrefs.SetString("territoriesBenifit8", new9.ToString());

				var new10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
				PlayerPrefs.SetString("territoriesBenifit9", new10.ToString());

				var new11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
				PlayerPrefs.SetString("territoriesBenifit10", new11.ToString());

				var new12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
				PlayerPrefs.SetString("territoriesBenifit11", new12.ToString());

				var new13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
				PlayerPrefs.SetString("territoriesBenifit12", new13.ToString());

				var new14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
				PlayerPrefs.SetString("territoriesBenifit13", new14.ToString());

				var new15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
				PlayerPrefs.SetString("territoriesBenifit14", new15.ToString());

				var new16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
				PlayerPrefs.SetString("territoriesBenifit15", new16.ToString());

				var new17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
				PlayerPrefs.SetString("territoriesBenifit16", new17.ToString());

				var new18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
				PlayerPrefs.SetString("territoriesBenifit17", new18.ToString());

				var new19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
				PlayerPrefs.SetString("territoriesBenifit18", new19.ToString());

				var new20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
				PlayerPrefs.SetString("territoriesBenifit19", new20.ToString());

				var new21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
				PlayerPrefs.SetString("territoriesBenifit20", new21.ToString());

				var new22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
				PlayerPrefs.SetString("territoriesBenifit21", new22.ToString());

				var new23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
				PlayerPrefs.SetString("territoriesBenifit22", new23.ToString());

				var new24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
				PlayerPrefs.SetString("territoriesBenifit23", new24.ToString());

				var new25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
				PlayerPrefs.SetString("territoriesBenifit24", new25.ToString());

				var new26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
				PlayerPrefs.SetString("territoriesBenifit25", new26.ToString());

				var new27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
				PlayerPrefs.SetString("territoriesBenifit26", new27.ToString());

				var new28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
				PlayerPrefs.SetString("territoriesBenifit27", new28.ToString());

				var new29 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
				PlayerPrefs.SetString("territoriesBenifit28", new29.ToString());
				// The second group, doubleterritoriesBenifit0 to doubleterritoriesBenifit28, is
				// doubled by multiplying by 2 instead of adding. The result is the same, e.g. "40"
				// becomes "80". BigInteger cannot overflow, so repeated purchases keep doubling
				// without wrapping.
				var new30 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit0", new30.ToString());

				var new31 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit1", new31.ToString());

				var new32 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit2", new32.ToString());

				var new33 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit3", new33.ToString());

				var new34 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit4", new34.ToString());

				var new35 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit5", new35.ToString());

				var new36 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit6", new36.ToString());

				var new37 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit7", new37.ToString());

				var new38 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit8", new38.ToString());

				var new39 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit9", new39.ToString());

				var new40 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit10", new40.ToString());

				var new41 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit11", new41.ToString());

				var new42 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit12", new42.ToString());

				var new43 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit13", new43.ToString());

				var new44 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit14", new44.ToString());

				var new45 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit15", new45.ToString());

				var new46 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit16", new46.ToString());

				var new47 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit17", new47.ToString());

				var new48 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit18", new48.ToString());

				var new49 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit19", new49.ToString());

				var new50 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit20", new50.ToString());

				var new51 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit21", new51.ToString());

				var new52 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit22", new52.ToString());

				var new53 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit23", new53.ToString());

				var new54 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit24", new54.ToString());

				var new55 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit25", new55.ToString());

				var new56 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit26", new56.ToString());

				var new57 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit27", new57.ToString());

				var new58 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit28", new58.ToString());

				// The doubled total is kept in the doubleMoneyPerSecond field as well as written
				// back to territorytotal, so the field and the saved string match after this step.
				doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
				PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
				// Runs after every territory key and the total have been rewritten, so the labels
				// it refreshes can use the doubled values.
				commonlabelterritoryvalues();
				// Sets the noFbiOnpurchase flag to 1 on every successful purchase. Setting it
				// again on a repeat purchase leaves the same value.
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storeWaitPopUp.SetActive(false);
				// The shared purchase popup is reused by both products: all its labels are turned
				// off first, then only the one for this product is turned on.
				commonIAPPopup.SetActive(true);
				for (int i = 0;i<commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				// Index 6 is this product's label, so commonIAPPopupLables must hold at least
				// seven entries or this line throws IndexOutOfRangeException.
				commonIAPPopupLables [6].SetActive (true);
				// A successful double-income purchase also sets purchasednoads to 1, and the next
				// two calls remove the AdMob banner and the AdViewTest instance's ad view right
				// away.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();
				Analytics.CustomEvent ("doublemoneysec.earth.success");
			}
			// On failure no PlayerPrefs values change. The error text only goes to the log, and
			// the user sees nothing except the wait popup closing.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublemoneysec.earth.unsuccess");
			}

		});
		// Runs right after the purchase request is made, not inside the delegate, so the store box
		// changes even if the purchase fails or is cancelled.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Index 7 means storeTransperntBox needs at least eight entries.
		storeTransperntBox [7].gameObject.SetActive (true);

	}
	/// <summary>
	/// Same flow as the double-income handler, but for the farm product: it doubles three saved
	/// production values instead of the territory keys, and it uses popup label 7 and store box 12.
	/// </summary>
	public  void doublefarmdiamondtycoonClick(){
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("doublefarmdiamondtycoon.earth");
		string productId = "doublefarmdiamondtycoon";
		// As above, everything inside this delegate runs only when IAP calls back, after this
		// method has returned.
		IAP.purchaseConsumableProduct(productId, delegate( bool didSucceed, string error ){
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if (didSucceed){

				// totalcapacity is doubled by self-addition, e.g. "500" becomes "1000", and the
				// result is kept in doublefarmproductionPerSecond as well as saved.
				doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
				PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
				// totalhrs is doubled the same way, and its result goes into
				// doublefarmproductioncapacity. The field names do not line up with the keys, so
				// check which key a field mirrors before using it elsewhere.
				doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
				PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
				// earnedvalue is doubled last. Like the others, it must hold a parseable integer
				// string or Parse throws and the later steps, including closing the wait popup,
				// are skipped.
				doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storeWaitPopUp.SetActive(false);
				// Here the wait popup is hidden before the labels refresh, which is the reverse of
				// the order used in the double-income handler. Either order closes the popup on
				// success.
				commonlabeloperationvalues();
				commonIAPPopup.SetActive(true);
				for (int i = 0;i<commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				// Label index 7 marks this product in the shared popup, so commonIAPPopupLables
				// must hold at least eight entries.
				commonIAPPopupLables [7].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();
				Analytics.CustomEvent ("doublefarmdiamondtycoon.earth.success");
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublefarmdiamondtycoon.earth.unsuccess");
			}

		});
		// As in the other handler, this runs whatever the purchase result and leaves only box 12
		// active, which means storeTransperntBox needs at least thirteen entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [12].gameObject.SetActive (true);

	}
}
