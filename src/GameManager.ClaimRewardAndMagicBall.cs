/*
 * Handles two reward screens of the main UI and keeps every flag in PlayerPrefs so it persists
 * between sessions. ClaimRewardClick closes the gift popup and returns to the main menu. It turns
 * reached levels into customization unlock flags and shows at most one ad button, for the first
 * customization still locked. MagicBallClick opens the magic ball popup only while neither
 * cooldown flag is set, and picks its label from the stage counter magicautoclickonce.
 * magicBallVideoClick advances that stage, bumps the watch counter and sets the cooldown flags
 * that MagicBallClick checks, so one watch blocks the next popup until a flag is cleared.
 */
using System.Numerics;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Prime31;
using UnityEngine.Analytics;
using System.Linq;
using System.Text;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Runs when the gift is claimed: it restores the main menu layout, copies level progress into
	/// customization flags, and then decides which of the autoclicker timer, the ad button and the
	/// lucky spin popup are visible.
	/// </summary>
	public void ClaimRewardClick()
	{
		// Only the main menu, the weed packet and the customization panel stay visible; every
		// other panel, including the magic ball popup, is closed so the claim always lands on the
		// same screen.
		ClaimGift.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		customization.SetActive (true);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		store.SetActive (false);
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		MagicBallPopUp.SetActive (false);

		customization.SetActive (true);
		// Each reached level sets one customization flag, and the flag numbers do not follow level
		// order: levels 2 to 7 map to flags 0 to 5, level 8 maps to 21, level 10 maps to 6, and so
		// on. Flags are only ever set to 1 here and never cleared, so a flag stays set once its
		// level has been reached.
		if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn0", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn1", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn2", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn3", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn4", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn5", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn21", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn22", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn6", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn7", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn8", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn9", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn10", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn23", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn24", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn25", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn11", 1);
		} 
		if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn12", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn13", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn14", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn15", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn26", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn27", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn28", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn16", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn17", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn18", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn19", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel30") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn20", 1);
		}
		// Every ad button is hidden first, so at most one can be left showing after the chain
		// below.
		for (int i = 0; i < customizeShowAdObjects.Length; i++) {
			customizeShowAdObjects [i].SetActive (false);
		}
		// With customizeShowAdBtn on, the first flag in this chain that is still 0 picks the
		// button to show, and the button index is always the level number minus 2. For example, if
		// levels 2 to 7 are reached but level 8 is not, flags 0 to 5 are 1 and flag 21 is 0, so
		// button 6 is shown. If every flag is set, or customizeShowAdBtn is not 1, no button
		// appears.
		if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [0].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [1].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [2].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [3].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [4].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [5].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [6].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [7].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [8].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [9].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [10].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [11].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [12].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [13].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [14].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [15].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [16].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [17].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [18].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [19].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [20].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [21].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [22].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [23].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [24].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [25].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [26].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [27].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			customizeShowAdObjects [28].SetActive (true);
		}
		// The autoclicker countdown is shown when either autoclicker flag is set, and
		// Label2xTimerImage is hidden in both branches.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 || PlayerPrefs.GetInt ("autoclickerauto") == 1) {
			autoclickertime.SetActive (true);
			Label2xTimerImage.SetActive (false);
			autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
		} else {
			autoclickertime.SetActive (false);
			Label2xTimerImage.SetActive (false);
		}
		// The lucky spin popup needs remaining spins and autoclickerthree at 0. When
		// autoclickerthree is 1, the customization panel shown above is hidden again. With no
		// spins and autoclickerthree at 0, neither branch runs.
		if (PlayerPrefs.GetInt ("totalspins") > 0 && PlayerPrefs.GetInt("autoclickerthree")==0) {
			luckySpinPopup.SetActive (true);
		} else if (PlayerPrefs.GetInt("autoclickerthree")==1) {
			customization.SetActive (false);
		}
	}

	/// <summary>
	/// Opens the magic ball popup and sets its offer text from the stage counter
	/// magicautoclickonce, which magicBallVideoClick increments on each watch. Stages 0 to 5 each
	/// offer one special reward until that reward's flag is set, and after that they fall back to a
	/// cash offer. Stages 6 to 9 and any later stage always offer cash.
	/// </summary>
	public void MagicBallClick()
	{
		// All three gates must be clear. magicballshow is the long cooldown and
		// magicballshowadbuffer the short one, both set by magicBallVideoClick. If any gate is
		// set, no popup opens and only the analytics and store highlight below run.
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool == false) {
			MagicBallPopUp.SetActive (true);
			store.SetActive (false);

			// Stage 0 offers the 30-second auto clicker only while autoclickerlifeonce and
			// magicautoclickActive are both 0; otherwise it falls back to the cash offer.
			if (PlayerPrefs.GetInt ("magicautoclickonce") == 0) {
				if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0) {
					magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
				} else {
					// The cash offer is gamescore times a percentage, divided by 100 with
					// BigInteger division, which drops the remainder. For example, a gamescore of
					// 12345 at 10 percent gives 123450 / 100 = 1234. gamescore must hold an
					// integer string, or BigInteger.Parse throws.
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
				if (PlayerPrefs.GetInt ("magicmoneyterrotries") == 0) {
					magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Sec from Territories for 2 hours";
				} else {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) {
				if (PlayerPrefs.GetInt ("magicmoneyperclick") == 0) {
					magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Click from Reputations for 2 hours";
				} else {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}			
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) {
				if (PlayerPrefs.GetInt ("magicdoublebalanceAD") == 0) {
					magicballLabel.text = "Double Your Balance by watching an ad";
				} else {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}  else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationcapacity") == 0) {
					magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nDiamond Mines Capacity For 2 Hours";
				} else {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationhour") == 0) {
					magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nDiamond Mines Per Hour For 2 Hours";
				} else {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}
			else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) {
				// Stage 6 pays 30 percent of the score. Stage 7 pays 10, stage 8 pays 20 and stage
				// 9 pays 40.
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}  else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) {
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}  else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) {
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}  else if (PlayerPrefs.GetInt ("magicautoclickonce") == 9) {
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			else {
				// Any stage above 9, and any value not matched above, pays 10 percent.
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			// The sprite animation starts only when the popup actually opened.
			magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();
		}
		// This event is sent on every click, whether or not the popup opened.
		Analytics.CustomEvent ("magicball.earth");
		// The popup branch always hides the store, so this check only passes when the gates kept
		// the popup closed while the store was open. In that case every store box is hidden and
		// box 10 is shown, which needs storeTransperntBox to have at least 11 entries.
		if (store.activeSelf) {
			for (int i = 0; i < storeTransperntBox.Length; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [10].gameObject.SetActive (true);
			Analytics.CustomEvent ("watchanad.earth");
		}
	}
	/// <summary>
	/// Closes the popup without changing any counter or cooldown, so the same offer can be opened
	/// again.
	/// </summary>
	public void MagicBallVideoClose()
	{
		MagicBallPopUp.SetActive (false);
	
	}
	/// <summary>
	/// Starts the ad for the current magic ball offer. It runs only while the long cooldown
	/// magicballshow is 0 and does nothing otherwise.
	/// </summary>
	public void magicBallVideoClick()
	{
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			// The five video flags are cleared before a new ad starts, so a flag from an earlier
			// ad cannot carry over to this one. Only the AdMob path below sets magicballvideobool
			// back to true.
			MagicBallPopUp.SetActive (false);
			magicballvideobool = false;
			magicBallVideoFarmbool = false;
			Customizevideobool = false;
			magicBallVideofbiearthReducedbool = false;
			magicBallVideofbiearthDoublebool = false;
			// The stage and watch counters are both incremented before any ad availability check.
			// They therefore advance even when the no-ads popup is shown instead, and the next
			// MagicBallClick shows the next stage's offer.
			PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);
			// Both branches increment magicautoclick by one, so autoclickerlifeonce does not
			// change the result here.
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			} else {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}

			

			// AdMob is tried first and the Unity Ads placement second; the cooldown timers and
			// flags below are set only on the AdMob path.
			if (AdMob.isRewardBasedAdReady ()) {
				AdMob.showRewardBasedAd ();
				// magicautoclick has already been incremented above, so the long timer fires on
				// the tenth watch counted since the last reset. That path sets magicballshow, which
				// blocks both MagicBallClick and this method until the flag is cleared. The reward
				// (rewardBasedAdRewardedUserEvent) still reads slot 10 and then resets both counters.
				if (PlayerPrefs.GetInt ("magicautoclick") >= 10) {
					CountDownTimer3.instance.counterValue = 5 * 60;
					CountDownTimer3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("magicballshow", 1);

					// The start time is stored as the binary form of DateTime.Now next to the
					// 300-second duration, so the cooldown can be rebuilt from PlayerPrefs later.
					PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("watchadtimer", 5 * 60);
				} else {
					// For fewer than ten counted watches, CountDownTimer1 runs a 5-minute cooldown
					// and magicballshowadbuffer is set. That flag blocks MagicBallClick but not
					// this method, which checks only magicballshow.
					CountDownTimer1.instance.counterValue = 5 * 60;
					CountDownTimer1.instance.activatetimer = true;
					PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("watchadtimerbuffer", 5 * 60);
					PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
				}
				// This is set after the ad is requested; the reward handling for the AdMob ad
				// reads it.
				magicballvideobool = true;
			} else if (Advertisement.IsReady ("magicball")) {
				// The Unity Ads fallback passes the result to HandleShowResult and sets no
				// cooldown flag or timer here.
				ShowOptions options = new ShowOptions ();
				options.resultCallback = HandleShowResult;
				Advertisement.Show ("magicball", options);
			} else {
				// With no ad ready from either network, only the no-ads popup opens; the counters
				// incremented above are not rolled back.
				noAdsPopupsingle.SetActive (true);
			}

		}

	}
}
