/*
 * Button handlers for the operations, store, settings/leaderboard and farm panels of GameManager,
 * which fill their labels from progress saved in PlayerPrefs. Each Click entry point opens its
 * panel only when a long list of other panels and popups are all inactive, so at most one overlay
 * opens through these paths. The TabClick variants switch tabs inside an open panel without that
 * check. Opening operations can also start an interstitial ad chain: AdMob, then Audience Network,
 * then Unity Ads, then IronSource. That chain is gated by adBufferTimer and the no-ads purchase
 * flag. Large amounts such as gamescore, earnedvalue and totalcapacity are stored as decimal
 * strings and parsed as BigInteger.
 */
using UnityEngine;
using System;
using System.Numerics;
using Prime31; using Vector3 = UnityEngine.Vector3;


public partial class GameManager :  MonoBehaviour {

	public void ReputationClose()
	{
		Reputation.SetActive (false);
	}
	/// <summary>
	/// Each call adds one to the ad cooldown counter. The operations handlers show an ad only when
	/// it is above 120 and reset it to zero once an ad is shown or a fallback is requested, so the
	/// cooldown length depends on how often this is called.
	/// </summary>
	void BufferTime()
	{
		adBufferTimer = adBufferTimer + 1;
	}
	public void OperationsClick()
	{
		// Opens the operations panel only if every listed panel and popup is hidden, including
		// operations itself, so a second click while it is open does nothing.
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false) {
			Operations.SetActive (true);
			// Refreshes 29 rows from keys operationsPrice0..28, operationsBenifit0..28 and
			// operationsLevel0..28, so the three label arrays need at least 29 entries. Price and
			// benefit pass through Calculations for display, while the level string is shown as
			// stored.
			for (int i = 0; i < 29 ; i++) {
				OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));
				OperationsBenifit [i].text = Calculations (PlayerPrefs.GetString ("operationsBenifit" + i));
				OperationsLevel [i].text = PlayerPrefs.GetString ("operationsLevel" + i);
			}
			// Counts menu openings. Only this guarded entry point increments it; switching tabs
			// does not.
			PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);
			commonOperations ();
			// When autoclickerlifeonce is 1, the farm production offer replaces the autoclicker
			// offer; any other value, including an unset key read as 0, shows the autoclicker
			// offer.
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
				farmproductioniap.SetActive (true);
				autoClickerForveriap.SetActive (false);
			} else {
				farmproductioniap.SetActive (false);
				autoClickerForveriap.SetActive (true);
			}
			// Marks operations as the current tab in the shared tab flags that the territory and
			// reputation handlers also set.
			territoryBool = false;
			reputationBool = false;
			operationBool = true;

			// Ads are considered only when no-ads has not been bought and the cooldown counter has
			// passed 120.
			if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
				if (adBufferTimer > 120) {
					if (AdMob.isInterstitialReady ()) {
						AdMob.displayInterstitial ();
						adBufferTimer = 0;
					} else {
						interstitialAd = new AudienceNetwork.InterstitialAd ("YOUR_PLACEMENT_ID");

						this.interstitialAd.Register (this.gameObject);

						// Set delegates to get notified on changes or when the user interact with the ad.
						this.interstitialAd.InterstitialAdDidLoad = delegate() {
							Debug.Log ("Interstitial ad loaded.");
							this.interstitialAd.Show ();
							adBufferTimer = 0;

						};
						// If Audience Network fails, the Unity Ads placement is shown when ready;
						// otherwise an IronSource interstitial is only requested, not shown. The
						// two flags record that the request came from operations rather than
						// start, for code that handles the IronSource load.
						this.interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
							Debug.Log ("Interstitial ad failed to load with error: " + error);

							if (UnityEngine.Advertisements.Advertisement.IsReady ("dailygifts")) {
								UnityEngine.Advertisements.ShowOptions optionsdg = new UnityEngine.Advertisements.ShowOptions ();
								UnityEngine.Advertisements.Advertisement.Show ("dailygifts",optionsdg);
								adBufferTimer = 0;
							} else {
								IronSource.Agent.loadInterstitial ();
								ISinterStartBool = false;
								ISinterOperBool = true;
								adBufferTimer = 0;
							}
						};
						this.interstitialAd.InterstitialAdWillLogImpression = delegate() {
							Debug.Log ("Interstitial ad logged impression.");
						};
						this.interstitialAd.InterstitialAdDidClick = delegate() {
							Debug.Log ("Interstitial ad clicked.");
						};

						// Initiate the request to load the ad.
						this.interstitialAd.LoadAd ();
					}
				}
			}
		}
	}
	/// <summary>
	/// Same refresh, offer toggle, tab flags and ad chain as OperationsClick, but with no check for
	/// open popups and no menuclickCount increment. It also hides territory and reputation, so it
	/// is used to switch tabs inside the panel.
	/// </summary>
	public void OperationsTabClick()
	{
		Operations.SetActive(true);
		Territory.SetActive(false);
		Reputation.SetActive(false);

		for (int i = 0; i < 29 ; i++) {
			OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));
			OperationsBenifit [i].text = Calculations (PlayerPrefs.GetString ("operationsBenifit" + i));
			OperationsLevel [i].text = PlayerPrefs.GetString ("operationsLevel" + i);
		}
		commonOperations ();
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			farmproductioniap.SetActive (true);
			autoClickerForveriap.SetActive (false);
		} else {
			farmproductioniap.SetActive (false);
			autoClickerForveriap.SetActive (true);
		}
		territoryBool = false;
		reputationBool = false;
		operationBool = true;

		// Same cooldown and no-ads gate as in OperationsClick, resetting adBufferTimer only when
		// an ad is displayed or a fallback is triggered.
		if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
			if (adBufferTimer > 120) {
				if (AdMob.isInterstitialReady ()) {
					AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
					interstitialAd = new AudienceNetwork.InterstitialAd ("YOUR_PLACEMENT_ID");

					this.interstitialAd.Register (this.gameObject);

					// Set delegates to get notified on changes or when the user interact with the ad.
					this.interstitialAd.InterstitialAdDidLoad = delegate() {
						Debug.Log ("Interstitial ad loaded.");
						this.interstitialAd.Show ();
						adBufferTimer = 0;

					};
					// Same failure fallback as above: Unity Ads if ready, otherwise an IronSource
					// request with the operations flag set.
					this.interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
						Debug.Log ("Interstitial ad failed to load with error: " + error);

						if (UnityEngine.Advertisements.Advertisement.IsReady ("dailygifts")) {
							UnityEngine.Advertisements.ShowOptions optionsdg = new UnityEngine.Advertisements.ShowOptions ();
							UnityEngine.Advertisements.Advertisement.Show ("dailygifts",optionsdg);
							adBufferTimer = 0;
						} else {
							IronSource.Agent.loadInterstitial ();
							ISinterStartBool = false;
							ISinterOperBool = true;
							adBufferTimer = 0;
						}
					};
					this.interstitialAd.InterstitialAdWillLogImpression = delegate() {
						Debug.Log ("Interstitial ad logged impression.");
					};
					this.interstitialAd.InterstitialAdDidClick = delegate() {
						Debug.Log ("Interstitial ad clicked.");
					};

					// Initiate the request to load the ad.
					this.interstitialAd.LoadAd ();
				}
			}
		}
	}
	public void OperationsClose()
	{
		Operations.SetActive(false);
	}
	public void StoreClick()
	{
		// Opens the store on its store tab, guarded by the same all-panels-hidden check as the
		// other Click handlers.
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false) {
			store.SetActive (true);

			storeScroll.SetActive(true);
			settingScroll.SetActive(false);
			storeTabUp.SetActive(true);
			storeTabDown.SetActive(false);
			settingTabUp.SetActive(false);
			settingTabDown.SetActive(true);
			leaderboardScroll.SetActive(false);
			leaderboardTabUp.SetActive(false);
			leaderboardTabDown.SetActive(true);

			// The watch-ad button is active only when both magic ball keys are 0 and no in-memory
			// buffer is running; any of them set shows the inactive version instead.
			if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool == false) {
				storeWatchAdActive.SetActive(true);
				storeWatchAdActiveDeactive.SetActive(false);
			} else {
				storeWatchAdActive.SetActive(false);
				storeWatchAdActiveDeactive.SetActive(true);
			}
			// Picks boost labels by score tier: [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22,
			// 2e28], and above 2e28. For example, a score of 5000000000000 falls in the second
			// tier and shows Instant 200B, 600B, 1AA and 10AA. A negative score matches no tier
			// and leaves the labels unchanged. gamescore must hold a decimal integer string or
			// Parse throws.
			if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000")){
				storeCashBoost.text = "Instant 2 MILLION";
				storeExtraBoost.text = "Instant 6 MILLION";
				storeCrazyBoost.text = "Instant 1 BILLION";
				storeSuperCrazyBoost.text = "Instant 10 BILLION";
			} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000")){
				storeCashBoost.text = "Instant 200B";
				storeExtraBoost.text = "Instant 600B";
				storeCrazyBoost.text = "Instant 1AA";
				storeSuperCrazyBoost.text = "Instant 10AA";
			} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000000000")){
				storeCashBoost.text = "Instant 200AA";
				storeExtraBoost.text = "Instant 600AA";
				storeCrazyBoost.text = "Instant 100AB";
				storeSuperCrazyBoost.text = "Instant 1AD";
			} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000000000000000")){
				storeCashBoost.text = "Instant 200AC";
				storeExtraBoost.text = "Instant 600AC";
				storeCrazyBoost.text = "Instant 100AD";
				storeSuperCrazyBoost.text = "Instant 1AE";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")){
				storeCashBoost.text = "Instant 200AE";
				storeExtraBoost.text = "Instant 600AE";
				storeCrazyBoost.text = "Instant 100AF";
				storeSuperCrazyBoost.text = "Instant 1AG";
			}
			// Checks the firsttime flags from 7 down to 1. The first one equal to 1 is set to 2,
			// the plain icon is hidden and the popup is shown, so each opening handles at most one
			// flag. For example, with firsttime7 and firsttime3 both at 1, the first opening
			// clears 7 and the next clears 3.
			if (PlayerPrefs.GetInt ("firsttime7") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime7", 2);
			} else if (PlayerPrefs.GetInt ("firsttime6") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime6", 2);
			} else if (PlayerPrefs.GetInt ("firsttime5") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime5", 2);
			} else if (PlayerPrefs.GetInt ("firsttime4") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime4", 2);
			} else if (PlayerPrefs.GetInt ("firsttime3") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime3", 2);
			} else if (PlayerPrefs.GetInt ("firsttime2") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime2", 2);
			} else if (PlayerPrefs.GetInt ("firsttime1") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime1", 2);
			}
		}
	}
	/// <summary>
	/// Hides only the popup. The plain notification icon stays as the store handler left it.
	/// </summary>
	public void storeNofificationIconPopupClose()
	{
		storeNofificationIconPopup.SetActive (false);
	}
	/// <summary>
	/// Store-tab switch without the open-popup guard or the firsttime notification logic; the tab
	/// visuals, watch-ad state and boost tiers match StoreClick.
	/// </summary>
	public void StoreTabClick()
	{
		storeScroll.SetActive(true);
		settingScroll.SetActive(false);
		storeTabUp.SetActive(true);
		storeTabDown.SetActive(false);
		settingTabUp.SetActive(false);
		settingTabDown.SetActive(true);
		leaderboardScroll.SetActive(false);
		leaderboardTabUp.SetActive(false);
		leaderboardTabDown.SetActive(true);

		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool == false) {
			storeWatchAdActive.SetActive(true);
			storeWatchAdActiveDeactive.SetActive(false);
		} else {
			storeWatchAdActive.SetActive(false);
			storeWatchAdActiveDeactive.SetActive(true);
		}
		// Same five score tiers as StoreClick; a negative score again leaves the previous labels
		// in place.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000")){
			storeCashBoost.text = "Instant 2 MILLION";
			storeExtraBoost.text = "Instant 6 MILLION";
			storeCrazyBoost.text = "Instant 1 BILLION";
			storeSuperCrazyBoost.text = "Instant 10 BILLION";
		} else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > System.Numerics.BigInteger.Parse ("20000000000") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000")){
			storeCashBoost.text = "Instant 200B";
			storeExtraBoost.text = "Instant 600B";
			storeCrazyBoost.text = "Instant 1AA";
			storeSuperCrazyBoost.text = "Instant 10AA";
		} else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > System.Numerics.BigInteger.Parse ("20000000000000000") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000000000")){
			storeCashBoost.text = "Instant 200AA";
			storeExtraBoost.text = "Instant 600AA";
			storeCrazyBoost.text = "Instant 100AB";
			storeSuperCrazyBoost.text = "Instant 1AD";
		} else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > System.Numerics.BigInteger.Parse ("20000000000000000000000") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= System.Numerics.BigInteger.Parse ("20000000000000000000000000000")){
			storeCashBoost.text = "Instant 200AC";
			storeExtraBoost.text = "Instant 600AC";
			storeCrazyBoost.text = "Instant 100AD";
			storeSuperCrazyBoost.text = "Instant 1AE";
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")){
			storeCashBoost.text = "Instant 200AE";
			storeExtraBoost.text = "Instant 600AE";
			storeCrazyBoost.text = "Instant 100AF";
			storeSuperCrazyBoost.text = "Instant 1AG";
		}
	}
	/// <summary>
	/// Opens the store from the store popup without the popup guard, selecting the store tab first
	/// and then hiding the popup and the panels that could sit alongside the store.
	/// </summary>
	public void StorePopUPClick()
	{
		store.SetActive(true);
		StoreTabClick();
		storePopUp.SetActive(false);
		Reputation.SetActive(false);
		Operations.SetActive(false);
		Territory.SetActive(false);
		missionsPopup.SetActive(false);
	}
	public void StorePopUPClose()
	{
		storePopUp.SetActive(false);
	}
	/// <summary>
	/// Besides hiding the store, re-enables the NGUI centering component on leaderboard object 60,
	/// as leaderboardTabClick does. LeaderBoardObjects therefore needs at least 61 entries.
	/// </summary>
	public void StoreClose()
	{
		store.SetActive(false);
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}
	/// <summary>
	/// Despite the name, this opens the store panel on the settings tab: the settings scroll and
	/// tab are shown, and the store and leaderboard tabs are set to their down state.
	/// </summary>
	public void RankingClick()
	{
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false) {
			store.SetActive (true);

			storeScroll.SetActive(false);
			settingScroll.SetActive(true);
			storeTabUp.SetActive(false);
			storeTabDown.SetActive(true);
			settingTabUp.SetActive(true);
			settingTabDown.SetActive(false);
			leaderboardScroll.SetActive(false);
			leaderboardTabUp.SetActive(false);
			leaderboardTabDown.SetActive(true);

			// Syncs the toggles with saved settings. Only 0 and 1 are handled; any other stored
			// value leaves both sound objects as they were, and the same holds for music.
			if (PlayerPrefs.GetInt ("sound") == 0) {
				Soundon.SetActive (false);
				Soundoff.SetActive (true);
			} else if (PlayerPrefs.GetInt ("sound") == 1) {
				Soundon.SetActive (true);
				Soundoff.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("music") == 0) {
				Musicon.SetActive (false);
				Musicoff.SetActive (true);
			} else if (PlayerPrefs.GetInt ("music") == 1) {
				Musicon.SetActive (true);
				Musicoff.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Settings-tab switch inside the open store panel with no popup guard; the toggle sync is the
	/// same as in RankingClick.
	/// </summary>
	public void RankingTabClick()
	{
		storeScroll.SetActive(false);
		settingScroll.SetActive(true);
		storeTabUp.SetActive(false);
		storeTabDown.SetActive(true);
		settingTabUp.SetActive(true);
		settingTabDown.SetActive(false);
		leaderboardScroll.SetActive(false);
		leaderboardTabUp.SetActive(false);
		leaderboardTabDown.SetActive(true);

		if (PlayerPrefs.GetInt ("sound") == 0) {
			Soundon.SetActive (false);
			Soundoff.SetActive (true);
		} else if (PlayerPrefs.GetInt ("sound") == 1) {
			Soundon.SetActive (true);
			Soundoff.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("music") == 0) {
			Musicon.SetActive (false);
			Musicoff.SetActive (true);
		} else if (PlayerPrefs.GetInt ("music") == 1) {
			Musicon.SetActive (true);
			Musicoff.SetActive (false);
		}
	}
	/// <summary>
	/// Switches to the leaderboard tab. It refreshes the toggles, shows the player's formatted
	/// score, re-enables centering on leaderboard object 60 and then runs leaderBoardCalculation
	/// before sending an analytics event.
	/// </summary>
	public void leaderboardTabClick()
	{
		storeScroll.SetActive(false);
		settingScroll.SetActive(false);
		storeTabUp.SetActive(false);
		storeTabDown.SetActive(true);
		settingTabUp.SetActive(false);
		settingTabDown.SetActive(true);
		leaderboardScroll.SetActive(true);
		leaderboardTabUp.SetActive(true);
		leaderboardTabDown.SetActive(false);

		if (PlayerPrefs.GetInt ("sound") == 0) {
			Soundon.SetActive (false);
			Soundoff.SetActive (true);
		} else if (PlayerPrefs.GetInt ("sound") == 1) {
			Soundon.SetActive (true);
			Soundoff.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("music") == 0) {
			Musicon.SetActive (false);
			Musicoff.SetActive (true);
		} else if (PlayerPrefs.GetInt ("music") == 1) {
			Musicon.SetActive (true);
			Musicoff.SetActive (false);
		}
		leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
		// Centering is re-enabled before leaderBoardCalculation runs. StoreClose enables the same
		// component when the store closes.
		LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;
		leaderBoardCalculation ();
		UnityEngine.Analytics.Analytics.CustomEvent ("leaderboard.earth");
	}
	/// <summary>
	/// Opens the farm panel under the usual popup guard. The progress bar and its related state are
	/// updated only when both totalcapacity and totalhrs are above zero, which also keeps the
	/// division below from using a zero capacity.
	/// </summary>
	public void FarmClick()
	{
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && EditMenu.activeSelf == false && ExitLayout.activeSelf == false && missionsPopup.activeSelf == false) {
			farm.SetActive(true);


			if(BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0")){
				// Bar width is earnedvalue * 125 / totalcapacity with BigInteger division
				// truncating toward zero. For example, earned 300 and capacity 1000 give 37500 /
				// 1000 = 37, so the x scale is 37. Int32.Parse requires the quotient to fit in an
				// int.
				tempindicatevaluefarm = System.Numerics.BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),System.Numerics.BigInteger.Parse("125"));
				tempindicatevaluefarm1 = System.Numerics.BigInteger.Divide(tempindicatevaluefarm,BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
				farmindicator.transform.localScale = new Vector3(Int32.Parse(tempindicatevaluefarm1.ToString()),1,1);

				// When earnings reach or pass capacity, the bar is clamped to the full width of
				// 125, the watch-ad button and notification appear, and earnedvalue is capped at
				// totalcapacity. The cap is written before commonlabeloperationvalues runs, so
				// that call sees the capped value.
				if(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))){
					farmindicator.transform.localScale = new Vector3(125,1,1);
					watchAnAdFarm.SetActive(true);
					PlayerPrefs.SetString ("earnedvalue", PlayerPrefs.GetString ("totalcapacity"));
					commonlabeloperationvalues ();
					farmNotification.SetActive(true);
				}else{
					farmNotification.SetActive(false);
					commonlabeloperationvalues ();
					watchAnAdFarm.SetActive(false);
				}
			}
		}
	}
	public void FarmClose()
	{
		farm.SetActive(false);
	}
	/// <summary>
	/// Closes the farm before calling OperationsClick because that method's guard requires farm to
	/// be inactive. Without this order the operations panel would not open.
	/// </summary>
	public void increaseFarmClick()
	{
		farm.SetActive(false);
		OperationsClick();
	}


}
