/*
 * Runs the layout editor for a set of movable sprites and the periodic income tick, and handles a
 * paid cash boost. Each entry of activateobjects pairs with per-slot working values
 * (tempmovableX/Y/SC/LY), a selection flag in tempmovableBool, and saved values in PlayerPrefs
 * under 1-based keys such as "movableX1". The layer and flip buttons change only the working
 * values of selected slots. EditMenuOkayClick then writes them to PlayerPrefs, and
 * EditMenuCloseClick reloads the saved ones. Large money values are stored in PlayerPrefs as
 * decimal strings and handled as BigInteger, so sums never overflow.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics; using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Leaves layout mode only when the edit menu is closed; while it is open, a popup is shown
	/// instead, so an unfinished edit is never dropped silently.
	/// </summary>
	public void DoneEditClick ()
	{
		if (!EditMenu.activeSelf) {
			// Re-enables the parent object's collider so it takes input again once the sprites
			// stop being editable.
			myobjectposparentweed.transform.GetComponent<BoxCollider> ().enabled = true;
			mainMenu.SetActive (true);
			ExitLayout.SetActive (false);
			// Turns off every sprite's collider and resets its tint to plain white, clearing any
			// selection highlight.
			for (int i = 0; i < activateobjects.Length; i++) {
				activateobjects [i].transform.GetComponent<BoxCollider> ().enabled = false;
				activateobjects [i].transform.GetComponent<UI2DSprite> ().color = new Color (1, 1, 1);
			}
			// Each slot has its own drag script type, so these lines are index-fixed:
			// activateobjects must hold at least 30 entries or these lookups throw.
			activateobjects [0].transform.GetComponent<DragMove1> ().enabled = false;
			activateobjects [1].transform.GetComponent<DragMove2> ().enabled = false;
			activateobjects [2].transform.GetComponent<DragMove3> ().enabled = false;
			activateobjects [3].transform.GetComponent<DragMove4> ().enabled = false;
			activateobjects [4].transform.GetComponent<DragMove5> ().enabled = false;
			activateobjects [5].transform.GetComponent<DragMove6> ().enabled = false;
			activateobjects [6].transform.GetComponent<DragMove7> ().enabled = false;
			activateobjects [7].transform.GetComponent<DragMove8> ().enabled = false;
			activateobjects [8].transform.GetComponent<DragMove9> ().enabled = false;
			activateobjects [9].transform.GetComponent<DragMove10> ().enabled = false;
			activateobjects [10].transform.GetComponent<DragMove11> ().enabled = false;
			activateobjects [11].transform.GetComponent<DragMove12> ().enabled = false;
			activateobjects [12].transform.GetComponent<DragMove13> ().enabled = false;
			activateobjects [13].transform.GetComponent<DragMove14> ().enabled = false;
			activateobjects [14].transform.GetComponent<DragMove15> ().enabled = false;
			activateobjects [15].transform.GetComponent<DragMove16> ().enabled = false;
			activateobjects [16].transform.GetComponent<DragMove17> ().enabled = false;
			activateobjects [17].transform.GetComponent<DragMove18> ().enabled = false;
			activateobjects [18].transform.GetComponent<DragMove19> ().enabled = false;
			activateobjects [19].transform.GetComponent<DragMove20> ().enabled = false;
			activateobjects [20].transform.GetComponent<DragMove21> ().enabled = false;
			activateobjects [21].transform.GetComponent<DragMove22> ().enabled = false;
			activateobjects [22].transform.GetComponent<DragMove23> ().enabled = false;
			activateobjects [23].transform.GetComponent<DragMove24> ().enabled = false;
			activateobjects [24].transform.GetComponent<DragMove25> ().enabled = false;
			activateobjects [25].transform.GetComponent<DragMove26> ().enabled = false;
			activateobjects [26].transform.GetComponent<DragMove27> ().enabled = false;
			activateobjects [27].transform.GetComponent<DragMove28> ().enabled = false;
			activateobjects [28].transform.GetComponent<DragMove29> ().enabled = false;
			activateobjects [29].transform.GetComponent<DragMove30> ().enabled = false;
			Analytics.CustomEvent ("exit.layout,earth");
		} else {
			doneEditPopup.SetActive (true);
		}
	}

	public void doneEditPopupClose ()
	{
		doneEditPopup.SetActive (false);

	}

	/// <summary>
	/// Lowers the depth of each selected sprite by one. The floor is 2, because a depth of 3 steps
	/// to 2, and a sprite already at 2 shows editLayerPopUp instead. The label shows the last
	/// changed slot's value.
	/// </summary>
	public void EditMenuLayerDownClick ()
	{
		for (int i = 0; i < activateobjects.Length; i++) {
			if (tempmovableBool [i]) {
				// The depth is written to the UIWidget right away so the draw order changes on
				// screen, but it is saved only by EditMenuOkayClick.
				if (tempmovableLY [i] >= 3) {
					tempmovableLY [i] -= 1;
					activateobjects [i].transform.GetComponent<UIWidget> ().depth = tempmovableLY [i];
					editMenuLayerLabel.text = "Layer : " + tempmovableLY [i].ToString ();
				} else {
					editLayerPopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Raises depth with a ceiling of 16: a depth of 15 becomes 16, and a sprite at 16 shows
	/// editLayerPopUp.
	/// </summary>
	public void EditMenuLayerUpClick ()
	{
		for (int i = 0; i < activateobjects.Length; i++) {
			if (tempmovableBool [i]) {
				if (tempmovableLY [i] <= 15) {
					tempmovableLY [i] += 1;
					activateobjects [i].transform.GetComponent<UIWidget> ().depth = tempmovableLY [i];
					editMenuLayerLabel.text = "Layer : " + tempmovableLY [i].ToString ();
				} else {
					editLayerPopUp.SetActive (true);
				}
			}
		}
	}

	public void editLayerPopUpClose ()
	{
		editLayerPopUp.SetActive (false);

	}

	/// <summary>
	/// Hides the edit menu so the sprite can be dragged, and disables the exit-layout button's
	/// collider so layout mode can't be left mid-move. Close and Okay turn that collider back on.
	/// </summary>
	public void EditMenuMoveClick ()
	{
		EditMenu.SetActive (false);
		ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
	}

	/// <summary>
	/// Mirrors selected sprites by setting the x scale to 1 or -1. One shared flag,
	/// tempmovableBoolSC, chooses the direction and flips after each selected slot. With one
	/// selected sprite, the clicks therefore alternate 1, -1, 1.
	/// </summary>
	public void EditMenuFlipClick ()
	{
		for (int i = 0; i < activateobjects.Length; i++) {
			if (tempmovableBool [i]) {
				if (!tempmovableBoolSC) {
					tempmovableSC [i] = 1;
					activateobjects [i].transform.localScale = new Vector3 (tempmovableSC [i], 1, 1);
					tempmovableBoolSC = true;
				} else if (tempmovableBoolSC) {
					tempmovableSC [i] = -1;
					activateobjects [i].transform.localScale = new Vector3 (tempmovableSC [i], 1, 1);
					tempmovableBoolSC = false;
				}
			}
		}
	}

	/// <summary>
	/// Cancels the edit by reloading each selected slot's position, scale and depth from
	/// PlayerPrefs into both the transform and the working arrays, and then clears the selection.
	/// Every sprite's collider and drag script is re-enabled so any sprite can be picked again.
	/// </summary>
	public void EditMenuCloseClick ()
	{
		EditMenu.SetActive (false);
		for (int i = 0; i < activateobjects.Length; i++) {
			if (tempmovableBool [i]) {
				// PlayerPrefs keys are 1-based while the array is 0-based, so slot 0 reads
				// "movableX1", "movableY1" and so on.
				activateobjects [i].transform.localPosition = new Vector3 (PlayerPrefs.GetFloat ("movableX" + (i + 1)), PlayerPrefs.GetFloat ("movableY" + (i + 1)), 0);
				activateobjects [i].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC" + (i + 1)), 1, 1);
				activateobjects [i].transform.GetComponent<UIWidget> ().depth = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableLY [i] = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableSC [i] = PlayerPrefs.GetInt ("movableSC" + (i + 1));
				tempmovableX [i] = PlayerPrefs.GetFloat ("movableX" + (i + 1));
				tempmovableY [i] = PlayerPrefs.GetFloat ("movableY" + (i + 1));
				activateobjects [i].transform.GetComponent<UI2DSprite> ().color = new Color (1, 1, 1);
				tempmovableBool [i] = false;
			}
			activateobjects [i].transform.GetComponent<BoxCollider> ().enabled = true;
		}
		activateobjects [0].transform.GetComponent<DragMove1> ().enabled = true;
		activateobjects [1].transform.GetComponent<DragMove2> ().enabled = true;
		activateobjects [2].transform.GetComponent<DragMove3> ().enabled = true;
		activateobjects [3].transform.GetComponent<DragMove4> ().enabled = true;
		activateobjects [4].transform.GetComponent<DragMove5> ().enabled = true;
		activateobjects [5].transform.GetComponent<DragMove6> ().enabled = true;
		activateobjects [6].transform.GetComponent<DragMove7> ().enabled = true;
		activateobjects [7].transform.GetComponent<DragMove8> ().enabled = true;
		activateobjects [8].transform.GetComponent<DragMove9> ().enabled = true;
		activateobjects [9].transform.GetComponent<DragMove10> ().enabled = true;
		activateobjects [10].transform.GetComponent<DragMove11> ().enabled = true;
		activateobjects [11].transform.GetComponent<DragMove12> ().enabled = true;
		activateobjects [12].transform.GetComponent<DragMove13> ().enabled = true;
		activateobjects [13].transform.GetComponent<DragMove14> ().enabled = true;
		activateobjects [14].transform.GetComponent<DragMove15> ().enabled = true;
		activateobjects [15].transform.GetComponent<DragMove16> ().enabled = true;
		activateobjects [16].transform.GetComponent<DragMove17> ().enabled = true;
		activateobjects [17].transform.GetComponent<DragMove18> ().enabled = true;
		activateobjects [18].transform.GetComponent<DragMove19> ().enabled = true;
		activateobjects [19].transform.GetComponent<DragMove20> ().enabled = true;
		activateobjects [20].transform.GetComponent<DragMove21> ().enabled = true;
		activateobjects [21].transform.GetComponent<DragMove22> ().enabled = true;
		activateobjects [22].transform.GetComponent<DragMove23> ().enabled = true;
		activateobjects [23].transform.GetComponent<DragMove24> ().enabled = true;
		activateobjects [24].transform.GetComponent<DragMove25> ().enabled = true;
		activateobjects [25].transform.GetComponent<DragMove26> ().enabled = true;
		activateobjects [26].transform.GetComponent<DragMove27> ().enabled = true;
		activateobjects [27].transform.GetComponent<DragMove28> ().enabled = true;
		activateobjects [28].transform.GetComponent<DragMove29> ().enabled = true;
		activateobjects [29].transform.GetComponent<DragMove30> ().enabled = true;
		// Clears the layer readout, since no sprite is selected after this.
		editMenuLayerLabel.text = "Layer : ";
		ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Commits the edit by saving each selected slot's working values under the same 1-based keys
	/// that EditMenuCloseClick reads. It then reapplies them from PlayerPrefs so the transform, the
	/// widget depth and the working arrays all match what was stored.
	/// </summary>
	public void EditMenuOkayClick ()
	{
		EditMenu.SetActive (false);
		for (int i = 0; i < activateobjects.Length; i++) {
			if (tempmovableBool [i]) {
				// Only slots with tempmovableBool set are written; other slots keep their stored
				// values.
				PlayerPrefs.SetFloat ("movableX" + (i + 1), tempmovableX [i]);
				PlayerPrefs.SetFloat ("movableY" + (i + 1), tempmovableY [i]);
				PlayerPrefs.SetInt ("movableSC" + (i + 1), tempmovableSC [i]);
				PlayerPrefs.SetInt ("movableLY" + (i + 1), tempmovableLY [i]);
				activateobjects [i].transform.localPosition = new Vector3 (PlayerPrefs.GetFloat ("movableX" + (i + 1)), PlayerPrefs.GetFloat ("movableY" + (i + 1)), 0);
				activateobjects [i].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC" + (i + 1)), 1, 1);
				activateobjects [i].transform.GetComponent<UIWidget> ().depth = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableLY [i] = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableSC [i] = PlayerPrefs.GetInt ("movableSC" + (i + 1));
				tempmovableX [i] = PlayerPrefs.GetFloat ("movableX" + (i + 1));
				tempmovableY [i] = PlayerPrefs.GetFloat ("movableY" + (i + 1));
				activateobjects [i].transform.GetComponent<UI2DSprite> ().color = new Color (1, 1, 1);
				tempmovableBool [i] = false;
			}
			activateobjects [i].transform.GetComponent<BoxCollider> ().enabled = true;
		}
		activateobjects [0].transform.GetComponent<DragMove1> ().enabled = true;
		activateobjects [1].transform.GetComponent<DragMove2> ().enabled = true;
		activateobjects [2].transform.GetComponent<DragMove3> ().enabled = true;
		activateobjects [3].transform.GetComponent<DragMove4> ().enabled = true;
		activateobjects [4].transform.GetComponent<DragMove5> ().enabled = true;
		activateobjects [5].transform.GetComponent<DragMove6> ().enabled = true;
		activateobjects [6].transform.GetComponent<DragMove7> ().enabled = true;
		activateobjects [7].transform.GetComponent<DragMove8> ().enabled = true;
		activateobjects [8].transform.GetComponent<DragMove9> ().enabled = true;
		activateobjects [9].transform.GetComponent<DragMove10> ().enabled = true;
		activateobjects [10].transform.GetComponent<DragMove11> ().enabled = true;
		activateobjects [11].transform.GetComponent<DragMove12> ().enabled = true;
		activateobjects [12].transform.GetComponent<DragMove13> ().enabled = true;
		activateobjects [13].transform.GetComponent<DragMove14> ().enabled = true;
		activateobjects [14].transform.GetComponent<DragMove15> ().enabled = true;
		activateobjects [15].transform.GetComponent<DragMove16> ().enabled = true;
		activateobjects [16].transform.GetComponent<DragMove17> ().enabled = true;
		activateobjects [17].transform.GetComponent<DragMove18> ().enabled = true;
		activateobjects [18].transform.GetComponent<DragMove19> ().enabled = true;
		activateobjects [19].transform.GetComponent<DragMove20> ().enabled = true;
		activateobjects [20].transform.GetComponent<DragMove21> ().enabled = true;
		activateobjects [21].transform.GetComponent<DragMove22> ().enabled = true;
		activateobjects [22].transform.GetComponent<DragMove23> ().enabled = true;
		activateobjects [23].transform.GetComponent<DragMove24> ().enabled = true;
		activateobjects [24].transform.GetComponent<DragMove25> ().enabled = true;
		activateobjects [25].transform.GetComponent<DragMove26> ().enabled = true;
		activateobjects [26].transform.GetComponent<DragMove27> ().enabled = true;
		activateobjects [27].transform.GetComponent<DragMove28> ().enabled = true;
		activateobjects [28].transform.GetComponent<DragMove29> ().enabled = true;
		activateobjects [29].transform.GetComponent<DragMove30> ().enabled = true;
		editMenuLayerLabel.text = "Layer : ";
		ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Adds one income tick. The base amount is the parsed "territorytotal", plus up to three
	/// percentage bonuses on it, and the same total is added to "gamescore", "FBIscore" and
	/// "levelindicate". BigInteger division truncates: with a total of 250 and bongPercentageValue3
	/// of 10, the first bonus is 2500 / 100 = 25.
	/// </summary>
	void timerFun ()
	{
		timer = timer + 1;
		tempmynumber = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue3").ToString ()));
		tempmynumber2 = BigInteger.Divide (tempmynumber, BigInteger.Parse ("100"));

		// The flag adds a fixed 25% of the total, so 250 yields 6250 / 100 = 62, truncated from
		// 62.5. With the flag off, it adds 0.
		if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
			tempmynumber3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), BigInteger.Parse ("25"));
			tempmynumber4 = BigInteger.Divide (tempmynumber3, BigInteger.Parse ("100"));
		} else {
			tempmynumber4 = 0;
		}
		// Any one of the four flags turns this bonus on, but the rate always comes from
		// "territoriesplustwopercentvalue", whichever flag is set.
		if (PlayerPrefs.GetInt ("territoriespluselevenpercent") == 1 || PlayerPrefs.GetInt ("territoriesplussixpercent") == 1 || PlayerPrefs.GetInt ("territoriesplusfourpercent") == 1 || PlayerPrefs.GetInt ("territoriesplustwopercent") == 1) {
			tempmynumber61 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), BigInteger.Parse (PlayerPrefs.GetInt ("territoriesplustwopercentvalue").ToString ()));
			tempmynumber62 = BigInteger.Divide (tempmynumber61, BigInteger.Parse ("100"));
		} else {
			tempmynumber62 = 0;
		}
		// Each bonus is taken from the same territory total, so bonuses never compound within a
		// tick. With total 250 and the bonuses above (25 + 62 + 0), a score of 1000 becomes 1337.
		tempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber2 + tempmynumber4 + tempmynumber62;
		PlayerPrefs.SetString ("gamescore", tempmynumber5.ToString ());
		tempmynumber64 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber2 + tempmynumber4 + tempmynumber62;
		PlayerPrefs.SetString ("FBIscore", tempmynumber64.ToString ());

		// Scores of up to six digits use CalculationBelow for display, and longer ones use
		// Calculations. The test counts string characters, so a stored leading minus sign would
		// count toward the six.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}

		tempmynumber6 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + tempmynumber2 + tempmynumber4 + tempmynumber62;
		PlayerPrefs.SetString ("levelindicate", tempmynumber6.ToString ());
		// Starts the level-update coroutine only when the earth object is visible and the level is
		// at least 1. Setting waittolevelupdatebool stops later ticks from starting another copy
		// while it is set.
		if (earthObject.activeSelf && !waittolevelupdatebool && (PlayerPrefs.GetInt ("gamelevel")) >= 1) {
			StartCoroutine (waittolevelupdate ());
			waittolevelupdatebool = true;

		}

		// Rotates the clock hand 6 degrees clockwise per tick, so 60 ticks make one full turn.
		clockmovementmission.transform.localEulerAngles = new Vector3 (0, 0, timer * -6);
	}

	/// <summary>
	/// Shows a wait popup and starts a consumable purchase. The result arrives later in the
	/// callback, so the transparent-box reset at the end runs right away, before the purchase
	/// finishes.
	/// </summary>
	public void cashBoostClick ()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cashboost.earth");
		var productId = "com.examplegames.diamondmerchant.500coins";
		IAP.purchaseConsumableProduct (productId, (didSucceed, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed) {
				// The amount added depends on the current score tier: 0 to 2e10 adds 2e6, up to
				// 2e16 adds 2e11, up to 2e22 adds 2e17, up to 2e28 adds 2e23, and above that adds
				// 2e29. For example, a score of 5,000,000 becomes 7,000,000. A negative score
				// matches no tier and stays as it is.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && (BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) <= BigInteger.Parse ("20000000000")) {
					cashboost = BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && (BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) <= BigInteger.Parse ("20000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && (BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) <= BigInteger.Parse ("20000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && (BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) <= BigInteger.Parse ("20000000000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());

				}
				// Refreshes the score label right away with the same six-digit split used by
				// timerFun.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				storeWaitPopUp.SetActive (false);
				// A successful purchase also sets flags that turn off a later event and ads, and
				// removes the banner ad, so buying the boost also removes ads.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive (true);
				// Hides every label in the shared purchase popup and then shows only the first
				// one, so this popup is used for several purchase types.
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [0].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy ();
				Analytics.CustomEvent ("cashboost.earth.success");

			}
			// On failure, only the wait popup is closed and an analytics event is sent; the score
			// and ad flags are left unchanged.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storeWaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cashboost.earth.unsuccess");

			}
		});
		// Hides all transparent store boxes and shows only the first one. It depends on
		// storeTransperntBox having at least one entry.
		for (int i = 0; i < (storeTransperntBox.Length); i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [0].gameObject.SetActive (true);

	}
}
