/*
 * Holds the game's scene-wide state: Inspector-assigned NGUI widgets, panels and popups, and
 * BigInteger money values that grow past the range of any built-in numeric type. The waitforadmob
 * coroutine shows one interstitial after a delay, and only once the tutorial is finished. It tries
 * AdMob first, then Audience Network, then the Unity Ads "gamelaunch" placement, and last asks
 * IronSource to load one. tempExtra and tempSMALLExtra read the saved score from PlayerPrefs as a
 * decimal string, add a fixed BigInteger amount, save it back and refresh the score label. tempFBI
 * resets the FBI panel to its first scene with five face-down cards.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using System.Numerics;
using Prime31;
using UnityEngine.Advertisements;
using AudienceNetwork;
using System.Text;

public partial class GameManager : MonoBehaviour
{

    #region Public Objects

    /// <summary>
    /// Static, so one value is shared by every GameManager in the scene; other code reaches the
    /// manager through this field rather than through an Inspector reference.
    /// </summary>
    public static GameManager instance;
    /// <summary>
    /// Private GameObject handles that Unity does not serialize, so each stays null until code
    /// assigns it at runtime.
    /// </summary>
    GameObject target;
    GameObject myObject1;
    GameObject myObject3;
    GameObject myObject4;
    GameObject myObject5;
    GameObject myObject6;
    GameObject myObject7;
    GameObject myObject8;
    GameObject myObject9;
    GameObject myObject10;
    GameObject myObject11;
    /// <summary>
    /// Public fields from here on are serialized by Unity and are expected to be wired in the
    /// Inspector; a reference left empty there is null at runtime and throws on first use.
    /// </summary>
    public Camera mycamera;
    public GameObject mainPanelObject;
    public GameObject earthObject;
    public GameObject earthObjectnew;
    public GameObject mainPanelObjectone;
    public GameObject mainPanelObjecttwo;
    public GameObject Reputation;
    public GameObject Territory;
    public GameObject Operations;
    public GameObject customization;
    public GameObject store;
    public GameObject inlinewebView;
    public GameObject ClaimGift;
    public GameObject fbi;
    public GameObject fbiScene1;
    public GameObject fbiScene2;
    public GameObject fbiScene3;
    public GameObject fbiRedBtn;
    public GameObject fbiGreenBtn;
    public GameObject farm;
    public GameObject MagicBallPopUp;
    public GameObject myobjectpos;
    public GameObject magicballSprite;
    public GameObject magicballiconSprite;
    public GameObject farmIcon;
    public GameObject farmScrollView;
    public GameObject mainMenu;
    public GameObject weedpacket;
    public GameObject autoclickerPopUp;
    public GameObject clockmovement;
    public GameObject autoclickertime;
    public GameObject farmUnlockpopup;
    public GameObject Soundon;
    public GameObject Soundoff;
    public GameObject Musicon;
    public GameObject Musicoff;
    public GameObject mainaud;
    public GameObject myobjectpos1;
    public GameObject fbiGreen;
    public GameObject fbiRed;
    public GameObject fbiclaimReward;
    public GameObject farmNotification;
    public GameObject bottom;
    public GameObject tutorial; //Change 3_Tutorial changes
    public GameObject tutorialHand; //Change 3_Tutorial changes
    public GameObject tutorial1;
    public GameObject tutorial2;
    public GameObject tutorial3;
    public GameObject tutorial4;
    public GameObject tutorial5;
    public GameObject tutorial6;
    public GameObject tutorial7;
    public GameObject tutorial8;
    public GameObject tutorial9;
    public GameObject tutorial10;
    public GameObject tutorial11;
    public GameObject QuitApplication;
    public GameObject storeWaitPopUp;
    public GameObject bongPrestiage;
    public GameObject presstigePopUP;
    public GameObject autoClickLife;
    public GameObject autoClickLifeOn;
    public GameObject autoClickLifeOff;
    public GameObject storePopUp;
    public GameObject bongMenu;
    /// <summary>
    /// Object switched on or off to hold back the prestige popup opening or closing, per the note
    /// on this line.
    /// </summary>
    public GameObject restartGameDactive; // prestige popup open/close delay
    public GameObject resetgamepopUp;
    public GameObject myobjectposparentweed;
    public GameObject resetgameCheatdeathpopUp;
    public GameObject CheatBtnActive;
    public GameObject CheatBtnDeactive;
    public GameObject bongActiveDeactive;
    public GameObject restartGameYesNoPopUp;
    public GameObject specialDealPopup;
    public GameObject specialDealObject;
    public GameObject customizePopup;
    public GameObject coinFall;
    public GameObject storeWatchAdActive;
    public GameObject storeWatchAdActiveDeactive;
    public GameObject pegionObject;

    public GameObject storeScroll;
    public GameObject settingScroll;
    public GameObject leaderboardScroll;

    public GameObject storeTabUp;
    public GameObject storeTabDown;

    public GameObject settingTabUp;
    public GameObject settingTabDown;

    public GameObject leaderboardTabUp;
    public GameObject leaderboardTabDown;

    public GameObject customizeIcon;
    public GameObject territoryIcon;
    public GameObject reputationIcon;
    public GameObject operationIcon;
    public GameObject storeIcon;
    public GameObject prestigeIcon;
    public GameObject magicBallIconIcon;

    public GameObject territoryIconTUT;
    public GameObject reputationIconTUT;

    public GameObject autoclickerPopUpAuto;
    public GameObject watchAdpopup;
    public GameObject luckySpinPopup;

    public GameObject pegionNormal;
    public GameObject pegionWhite;

    public GameObject spinObjectPopup;

    public GameObject bongmenupopup;

    public GameObject noAdsPopup;

    public GameObject storeNofificationIcon;
    public GameObject storeNofificationIconPopup;

    public GameObject moreGamesPopup;

    public GameObject noAdsPopupsingle;

    /// <summary>
    /// The popup referenced when the spin wheel is pulled by a swipe, per the note on this line.
    /// </summary>
    public GameObject spinObjectTerminatePopup; // swipe pulling to spin wheel popups

    //Edit Tutorials 23-07-2021-Start
    public GameObject ExitLayout;
    public GameObject EditMenu;
    public GameObject edittutorial1;
    public GameObject edittutorial2;
    public GameObject edittutorial3;
    public GameObject edittutorial4;
    public GameObject edittutorial5;
    public GameObject normalTUTYesNo;
    public GameObject editTUTYesNo;
    public GameObject doneEditPopup;
    public GameObject editLayerPopUp;
    public GameObject earthediticonTUT2;
    public GameObject earthediticonTUT3;
    public GameObject earthediticonTUT4;
    public GameObject earthediticonTUT5;
    public GameObject earthediticon;
    //Edit Tutorials 23-07-2021-End


    public GameObject doubleBalanceIAPPopup;
    public GameObject doublePerSecIAPPopup;
    public GameObject farmProductionIAPPopup;
    public GameObject farmproductioniap;
    public GameObject autoClickerForveriap;
    public GameObject myobjectpos5;
    public GameObject prestigeCompletePopup;
    public GameObject watchAdpopupperSec;
    public GameObject watchAdpopupperClick;
    public GameObject watchAdpopupdoubleBalance;
    public GameObject watchAnAdFarm;
    public GameObject specialDealPopUpIAP;
    public GameObject FBIwaitPopUp;
    public GameObject commonIAPPopup;
    /// <summary>
    /// The three edit-menu objects swap between normal and gray looks to show the On/Off state of
    /// the edit status line and video icon.
    /// </summary>
    public GameObject earthEditPopup; // edit menu status line and video icon change On/Off
    public GameObject earthEditNormal; // edit menu status line and video icon change On/Off
    public GameObject earthEditGray; // edit menu status line and video icon change On/Off
    // Market Scroll View & Lock icon light bug fix
    public GameObject customizeScrollViewSetValues;
    public GameObject ReputationScrollViewSetValues;
    public GameObject TerritoryScrollViewSetValues;
    public GameObject OperationsScrollViewSetValues;
    //Missions_16032022-start
    public GameObject missionsPopup;
    public GameObject missionsmission;
    public GameObject missionsReward;
    public GameObject missionsIcon;
    public GameObject missioniconPopup;
    public GameObject mission1SkipPopup;
    public GameObject mission2SkipPopup;
    public GameObject mission3SkipPopup;
    public GameObject autoclickerPopUpthree;
    public GameObject missionPopup;
    public GameObject Label2xTimerImage;
    public GameObject missionsCompletePopUp;
    public GameObject iPhoneX1Object;
    public GameObject iPhoneX2Object;
    public GameObject iPhoneX3Object;
    public GameObject iPhoneX4Object;
    public GameObject iPhoneX5Object;
    public GameObject iPhoneX6Object;
    public GameObject iPhoneX7Object;
    public GameObject iPhoneX8Object;
    public GameObject iPhoneX9Object;
    public GameObject iPhoneX10Object;
    public GameObject iPhoneX11Object;
    public GameObject iPhoneX12Object;
    public GameObject iPhoneX13Object;
    public GameObject iPhoneX14Object;
    public GameObject iPhoneX15Object;
    public GameObject iPhoneX16Object;
    public GameObject iPhoneX17Object;
    public GameObject iPhoneX18Object;
    public GameObject iPhoneX19Object;
    public GameObject iPhoneX20Object;
    public GameObject iPhoneX21Object;
    public GameObject iPhoneX22Object;
    public GameObject iPhoneX23Object;
    public GameObject iPhoneX24Object;
    public GameObject iPhoneX25Object;
    public GameObject iPhoneX26Object;
    public GameObject iPhoneX27Object;
    public GameObject iPhoneX28Object;
    public GameObject missionWaitObject;
    public GameObject clockmovementmission;
    public GameObject missionClaimBtn;
    public GameObject missionOpenBtn;
    public GameObject missionPlayRewardObject;
    public GameObject missionRewardObject;
    //Missions_16032022-End
    public GameObject claimgiftBenfitlabel;
    public GameObject RewardfbiReduced;
    public GameObject RewardfbiDouble;
    public GameObject WatchAdRewardfbiReduced;
    public GameObject WatchAdRewardfbiDouble;
    public GameObject watchAdpopupOperationCapacity;
    public GameObject watchAdpopupOperationHour;
    // specialDeal Behaviour refactoring
    public GameObject deal1;
    public GameObject deal1normal;
    public GameObject deal1noauto;
    public GameObject deal2;
    public GameObject deal2normal;
    public GameObject deal2noauto;
    public GameObject deal3;
    public GameObject deal4;
    public GameObject deal21normal;
    public GameObject deal21noauto;
    public GameObject deal22normal;
    public GameObject deal22noauto;
    public GameObject deal31;
    public GameObject deal32;
    #endregion
    /// <summary>
    /// NGUI UIPanel components of the market scroll views, kept so panel settings such as clipping
    /// or offset can be changed directly without looking up the component each time.
    /// </summary>
    public UIPanel customizeScrollViewSetValuesUP; // Market Scroll View & Lock icon light bug fix
    public UIPanel ReputationScrollViewSetValuesUP;
    public UIPanel TerritoryScrollViewSetValuesUP;
    public UIPanel OperationsScrollViewSetValuesUP;

    #region Private BigInter

    /// <summary>
    /// BigInteger is a struct, so every one of these fields starts at zero until it is assigned;
    /// values too large for long are kept here instead of in int or long.
    /// </summary>
    BigInteger mynumber;
    /// <summary>
    /// Five BigInteger slots paired with the five temp slots below, matching the five FBI cards
    /// that tempFBI resets.
    /// </summary>
    BigInteger fbiride1;
    BigInteger fbiride2;
    BigInteger fbiride3;
    BigInteger fbiride4;
    BigInteger fbiride5;

    BigInteger tempfbiride1;
    BigInteger tempfbiride2;
    BigInteger tempfbiride3;
    BigInteger tempfbiride4;
    BigInteger tempfbiride5;


    BigInteger cashboost;
    BigInteger extraBoost;
    BigInteger superCrazyBoost;
    BigInteger doubleBalance;
    BigInteger doubleMoneyPerSecond;
    BigInteger Dealone;
    BigInteger Dealtwo;
    BigInteger crazyBoost;

    // Cheat Code improvement
    BigInteger collectFarmmynumber3;
    BigInteger tempindicatevaluefarm;
    BigInteger tempindicatevaluefarm1;

    /// <summary>
    /// Working values for level, price, total and benefit; several are declared on one line, and
    /// each still starts at zero.
    /// </summary>
    BigInteger tempindicate, trmplevel, temptotal, tempbenifit, tempprice, trmplevel1;

    BigInteger mytatalreputmumber, mytatalreputmumberone;
    BigInteger tempindicatevalue;
    BigInteger tempindicatevalue1;

    /// <summary>
    /// Numbered BigInteger scratch slots; each holds a separate value, so reusing one slot for two
    /// different calculations overwrites the earlier result.
    /// </summary>
    BigInteger tempmynumber, tempmynumber2, tempmynumber3, tempmynumber4, tempmynumber5;
    BigInteger tempmynumber6, tempmynumber7, tempmynumber8, tempmynumber9, tempmynumber10;
    BigInteger tempmynumber11, tempmynumber12, tempmynumber13, tempmynumber14, tempmynumber15;
    BigInteger tempmynumber16, tempmynumber17, tempmynumber18, tempmynumber19, tempmynumber20;
    BigInteger tempmynumber21, tempmynumber22, tempmynumber23, tempmynumber24, tempmynumber25;
    BigInteger tempmynumber26, tempmynumber27, tempmynumber28, tempmynumber29, tempmynumber30;
    BigInteger tempmynumber31, tempmynumber32, tempmynumber33, tempmynumber34, tempmynumber35;
    BigInteger tempmynumber36, tempmynumber37, tempmynumber38, tempmynumber39, tempmynumber40;
    BigInteger tempmynumber41, tempmynumber42, tempmynumber43, tempmynumber44, tempmynumber45;
    BigInteger tempmynumber46, tempmynumber47, tempmynumber48, tempmynumber49, tempmynumber50;
    BigInteger tempmynumber51, tempmynumber52, tempmynumber53, tempmynumber54, tempmynumber55;
    BigInteger tempmynumber56, tempmynumber57, tempmynumber58, tempmynumber59, tempmynumber60;
    BigInteger tempmynumber61, tempmynumber62, tempmynumber63, tempmynumber64, tempmynumber65;
    BigInteger tempmynumber66, tempmynumber67, tempmynumber68, tempmynumber69, tempmynumber70;
    BigInteger tempmynumber71, tempmynumber72, tempmynumber73;

    /// <summary>
    /// Values for the farm's doubled production per second, capacity and earned amount, each
    /// starting at zero.
    /// </summary>
    BigInteger doublefarmproductionPerSecond;
    BigInteger doublefarmproductioncapacity;
    BigInteger doublefarmproductionearnedvalue;
    #endregion


    #region Private 

    /// <summary>
    /// Private int counters start at zero; timer-style fields such as tapautoclickertimer and
    /// magicbuffertime hold plain second or tick counts, not BigInteger money.
    /// </summary>
    int tapCount;
    int gamescore;
    int timer;
    int fbiCardvalue;

    int tapautoclickertimer;
    /// <summary>
    /// Day-count fields, declared two per line; each is a separate int starting at zero.
    /// </summary>
    int onedays; int threedays;
    int sevendays; int twelvedays;
    int tapautoclickertimerAuto;
    int magicbuffertime;
    int magicbuffertimeStore;
    int bongTempvalue;

    int exchangeConvertBtnCounts;

    int ingamewaitTime;

    int tapautoclickertimerthree;

    int touchonlycount;

    #endregion

    #region public

    /// <summary>
    /// Public, so the Inspector value applies at startup unless code changes it later.
    /// </summary>
    public int adBufferTimer; // Buffer time for advertisement in Settings-On/Off/Re-Check
    public int pegionObjectTimer;


    /// <summary>
    /// NGUI widgets: UISprite shows an atlas sprite chosen by name, UI2DSprite shows a Unity
    /// Sprite, and UI2DSpriteAnimation cycles Sprite frames.
    /// </summary>
    public UISprite levelIndicator;
    public UI2DSprite farmindicator;
    public UI2DSpriteAnimation missionPlayReward;

    public UILabel greenLabel;
    public UILabel redLabel;
    public UILabel wildcardLabel;
    public UILabel gameLevelLabel;
    public UILabel fbiclaimRewardlabel;
    /// <summary>
    /// Shows the balance as "$ " plus the raw digit string from the "gamescore" PlayerPrefs key,
    /// with no thousands separators or short-number formatting.
    /// </summary>
    public UILabel gameScoreLabel;
    public UILabel territoryLabel;
    public UILabel farmTotalCapacity;
    public UILabel farmTotalHours;

    public UILabel magicballLabel;

    public UILabel bongTotalValueLabel;

    public UILabel targetpresstigeLabel;
    public UILabel terrotoryLabel;
    public UILabel editMenuLayerLabel;
    //14-03-2022_Due Start
    public UILabel currentpresstigeLabel;
    public UILabel prestigelevelLabel;
    public UILabel BongsEarnedLabel;
    public UILabel BongsEarnedCheatDeathLabel;
    public UILabel prestigelevelLabelflower;
    public UILabel storeVideoLabel;
    public UILabel bongsYouget;
    public UILabel moneyYougat;
    public UILabel TerritoryCustmLabel;
    public UILabel ReputationCustmLabel;
    public UILabel OperationsCustmLabel;
    public UILabel watchAdpopupLabel;
    public UILabel reputationCashBoost; // Cash Boost Changes
    public UILabel storeCashBoost; // Store Cash Boost Changes
    public UILabel storeExtraBoost; // Store Extra Boost Changes
    public UILabel storeCrazyBoost; // Store Crazy and Super Crazy Boost Changes
    public UILabel storeSuperCrazyBoost; // Store Crazy and Super Crazy Boost Changes
    public UILabel leaderBoardPlayerScore; // No Sprite Casting Errror in LeaderBoard Fix
    public UILabel bongmenupicevalue;
    public UILabel BongsCoinsEarnedLabel;
    public UILabel BongsCoinsEarnedCheatDeathLabel;

    public UILabel specialDeal1Deal1Label;
    public UILabel specialDeal1Deal2Label;
    public UILabel specialDeal2Deal1Label;
    public UILabel specialDeal2Deal2Label;
    public UILabel specialDeal19Deal1Label;
    public UILabel specialDeal19Deal2Label;
    public UILabel specialDeal29Deal1Label;
    public UILabel specialDeal29Deal2Label;
    public UILabel specialDeal4Deal1Label;
    //Custom
    public UILabel missionmissionLabel;
    public UILabel missionrewardLabel;
    public UILabel mission1SkipLabel;
    public UILabel mission2SkipLabel;
    public UILabel mission3SkipLabel;
    public UILabel missionPopupLabel;
    //MagicBall
    public UILabel leaderBoardPlayersrank;
    public UILabel specialDealLabel;


    /// <summary>
    /// Public arrays are serialized, so their length and entries come from the Inspector; code that
    /// indexes them by a fixed number needs at least that many entries, or it throws
    /// IndexOutOfRangeException.
    /// </summary>
    public GameObject[] labels;

    public GameObject[] PrestigepriceObjects; // set values-color and tick mark removal-Price object panel

    public GameObject[] restartGameActive;
    public GameObject[] claimGiftsProps;

    public GameObject[] activateobjects;

    public GameObject[] customizeShowAdObjects;

    public GameObject[] TeritoryNormalObject;
    public GameObject[] ReputationNormalObject;
    public GameObject[] OperationsNormalObject;

    public GameObject[] LeaderBoardObjects;

    public GameObject[] commonIAPPopupLables;

    public GameObject[] specialDealPopUpLabel;
    //19-03-2022-Missions-Start
    public GameObject[] missionsRewards;
    public GameObject[] missionSkipBtn;
    //19-03-2022-Missions-End
    public UI2DSpriteAnimation[] animationPlayClick;

    /// <summary>
    /// tempFBI writes indexes 0 to 4, so this array needs at least five UISprite entries.
    /// </summary>
    public UISprite[] fbicards;

    /// <summary>
    /// Parallel NGUI arrays for each upgrade list (level, price, benefit, dimming box, lock);
    /// entries with the same index describe the same row, so the arrays should be kept the same
    /// length.
    /// </summary>
    public UILabel[] reputationLevel;
    public UILabel[] reputationPrice;
    public UILabel[] reputationBenifit;
    public UISprite[] reputationTransperntBox;
    public UISprite[] reputationLock;

    public UILabel[] territoriesLevel;
    public UILabel[] territoriesPrice;
    public UILabel[] territoriesBenifit;
    public UISprite[] territoriesTransperntBox;
    public UILabel[] OperationsLevel;
    public UILabel[] OperationsPrice;
    public UILabel[] OperationsBenifit;
    public UISprite[] OperationsTransperntBox;
    public UILabel[] customizePropsUnlockLabel;
    public UILabel[] claimgiftLabel;
    public UILabel[] claimgiftBenifitLabel;
    public UILabel[] customizePropBenefitLabel;
    public UILabel[] customizePropsClaimedLabel;
    public UILabel[] customizePropsShowadLabel;
    public UISprite[] rankingTransperntBox;
    public UISprite[] storeTransperntBox;

    public UILabel[] PrestigeLevelPercent;
    public UILabel[] PrestigePrice;
    public UISprite[] PrestigeTransperntBox;
    public UISprite[] PrestigeBar;

    public UILabel[] leaderBoardRankLabels;
    public UILabel[] leaderboardValues;
    //Missions_16032022-start
    public UILabel[] missionLabel;
    public UILabel[] missionPriceLabel;
    public UISprite[] missionStars;
    public UISprite[] missionCorrect;
    public UI2DSprite[] missionIndicator;
    /// <summary>
    /// Private bool fields start as false; they act as one-shot or mode flags between frames and
    /// coroutines.
    /// </summary>
    bool autoClickerBool;
    bool moneybool;
    bool calimGiftOnce;
    bool ontime;
    bool ontimeonce;
    bool waittolevelupdatebool;
    bool bongMenu1Bool;
    bool bongMenu2Bool;
    bool bongMenu3Bool;
    bool bongMenu4Bool;
    bool bongMenu5Bool;
    bool bongMenu6Bool;
    bool bongMenu7Bool;
    bool territoryBool;
    bool reputationBool;
    bool operationBool;
    bool autoClickerBoolthree;
    bool ontimeoncethree;
    //Missions_16032022-End
    bool magicballvideobool;
    bool Customizevideobool;
    bool magicBallVideoFarmbool;
    bool magicBallVideofbiearthReducedbool;
    bool magicBallVideofbiearthDoublebool;
    bool fbiearthReducedbool;
    bool fbiearthDoublebool;
    /// <summary>
    /// waitforadmob's last fallback sets ISinterStartBool true and ISinterOperBool false when it
    /// asks IronSource for an interstitial, marking that load as coming from the launch path and
    /// not from an operations path.
    /// </summary>
    bool ISinterStartBool;
    bool ISinterOperBool;
    /// <summary>
    /// Public, so its starting value can be set in the Inspector while the other flags start false.
    /// </summary>
    public bool magicbufferbool;
    /// <summary>
    /// Two separate AudioSources, so sound effects and background music can be switched or muted on
    /// their own.
    /// </summary>
    public AudioSource audio;
    public AudioSource BgAudio;
    public AudioClip weedclick;
    public AudioClip smokeweeed;
    public AudioClip cheers;
    public AudioClip spinwheel;

    #endregion


    /// <summary>
    /// Created empty at construction, so adding to it never needs a null check; tapsPerSecond is
    /// the public float for the rate worked out from taps.
    /// </summary>
    List<float> taps = new List<float>();
    public float tapsPerSecond;
    public int[] tempmovableLY;
    public int[] tempmovableSC;
    public int[] missionsClickTimer;
    public float[] tempmovableX, tempmovableY;
    public bool[] tempmovableBool;
    public bool[] missionClickBool;
    /// <summary>
    /// Holds only the most recent Audience Network interstitial; waitforadmob makes a new one each
    /// time AdMob is not ready, which replaces the earlier reference.
    /// </summary>
    AudienceNetwork.InterstitialAd interstitialAd;
    /// <summary>
    /// Four more BigInteger values, each starting at zero like the other BigInteger fields.
    /// </summary>
    BigInteger doubleBalance1, doubleBalance2, doubleMoneyPerSecond1, doubleMoneyPerSecond2;
    bool tempmovableBoolSC;
    #region FB Auth

    // FB and Google Login Integration
    private String _userId;
    private String _username;

    #endregion

    // IDFA,IDFB,Token,ATT and Facebook Ads
    //Rate to Clause on MoU and Ad display Touch-Start
    public String savedImagePath = string.Empty;
    //Rate to Clause on MoU and Ad display Touch-End

    BigInteger prestigeTempvalue;
    BigInteger bongtempmynumber5;
    BigInteger calculatedvalueBelow;
    BigInteger calculatedvalue;

    /// <summary>
    /// Coroutine, so callers must start it with StartCoroutine. WaitForSeconds uses scaled time, so
    /// a Time.timeScale of 0 holds it at the wait and no ad is requested until time runs again.
    /// </summary>
    IEnumerator waitforadmob(float wait)
    {
        yield return new WaitForSeconds(wait);
        // GetInt returns 0 for a missing key, so a player whose tutorial flag was never saved as 1
        // sees no ad at all.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            // Double Interstital changes
            if (Prime31.AdMob.isInterstitialReady())
            {
                Prime31.AdMob.displayInterstitial();
            }
            else
            {
                // A new Audience Network ad object is made on each fallback, so its delegates are
                // set up fresh every time.
                interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.Register(this.gameObject);
                // All delegates are assigned before LoadAd further down, so that a quick load or
                // failure still finds its handler. On success the ad is shown as soon as it loads,
                // without waiting for another call.
                interstitialAd.InterstitialAdDidLoad = delegate ()
                {
                    Debug.Log("Interstitial ad loaded.");
                    interstitialAd.Show();
                };
                // Only runs when the Audience Network load fails; this starts the next fallback
                // step.
                interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);
                    #region UnityAds
                    // The "gamelaunch" placement is shown only if Unity Ads reports it ready; the
                    // empty ShowOptions sets no result callback, so whether the player watched or
                    // skipped it is not acted on here.
                    if (Advertisement.IsReady("gamelaunch"))
                    {
                        var options = new ShowOptions
                        {
                        };
                        Advertisement.Show("gamelaunch", options);
                    }
                    #endregion
                    #region ironsource Integration
                    else
                    {
                        // This branch only starts an IronSource load and shows nothing; the two
                        // flags are left for IronSource's load callbacks to see why the load was
                        // made.
                        IronSource.Agent.loadInterstitial();
                        ISinterStartBool = true;
                        ISinterOperBool = false;
                    }
                    #endregion

                }; 
                // FB Interstital Start Hookup
                interstitialAd.InterstitialAdWillLogImpression = delegate ()
                {
                    Debug.Log("Interstitial ad logged impression.");
                };
                // Set delegate for when the ad is clicked
                interstitialAd.InterstitialAdDidClick = delegate ()
                {
                    Debug.Log("Interstitial ad clicked.");
                };

                // Initiate the request to load the ad.
                interstitialAd.LoadAd();
            }
        }
    }

    void showApplovin()
    {
    }
    /// <summary>
    /// Adds a fixed large amount to the saved balance. The stored "gamescore" value must parse as
    /// an integer, or BigInteger.Parse throws FormatException and nothing is saved.
    /// </summary>
    public void tempExtra()
    {
        // BigInteger addition cannot overflow, so the sum is exact however large the stored
        // balance has grown; for example a saved "250" becomes the constant with its last three
        // digits replaced by 250.
        BigInteger v3 = BigInteger.Parse("1000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        // The new total is saved straight to PlayerPrefs. Writes normally persist to disk on
        // PlayerPrefs.Save or on a normal app exit.
        PlayerPrefs.SetString("gamescore", v3.ToString());
        // The label is filled from the string just saved, so it matches storage exactly and shows
        // the full digit string after "$ ".
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
    }
	/// <summary>
	/// Works the same way as tempExtra but adds a smaller fixed constant; it carries the same
	/// FormatException precondition on the saved score.
	/// </summary>
	public void tempSMALLExtra()
    {
        BigInteger v3 = BigInteger.Parse("90000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", v3.ToString());
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
    }
    #region FBI
    /// <summary>
    /// Opens the FBI panel in its starting state, whatever scene or cards were left showing by an
    /// earlier visit.
    /// </summary>
    public void tempFBI()
    {
        // The root is switched on before its children are set, so the first scene is visible in
        // the same frame.
        fbi.SetActive(true);
        fbiScene1.SetActive(true);
        // Scenes 2 and 3 are hidden explicitly, so only scene 1 shows even if the panel was last
        // closed on a later scene.
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(false);
        // The bound 5 is fixed, not fbicards.Length, so extra array entries are left as they are
        // and fewer than five entries throws.
        for (int i = 0; i < 5; i++)
        {
            // Setting spriteName swaps the sprite from the UISprite's current atlas, so
            // "single_card" must exist in that atlas or the card shows no valid sprite.
            fbicards[i].spriteName = "single_card";
        }
    }
    #endregion
}
