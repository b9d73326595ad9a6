/*
 * Sets up the GameManager singleton at startup. Awake picks a quality level from system memory,
 * then rescales the earth and three main panels and moves the menu icons to fit the camera aspect
 * ratio. It then reads PlayerPrefs to switch sound, music, tutorial, auto-clicker, lucky-spin and
 * missions objects on or off. It also runs a staged first-launch seeding of timer keys, driven by
 * the "timeronlyonce" counter, which climbs from 0 to 4 through consecutive if blocks in the same
 * call. reset erases every saved preference and quits, so the next Awake behaves as on a fresh
 * install.
 */
using System;
using SimpleJSON;
using UnityEngine;

using Prime31;


public partial class GameManager : MonoBehaviour
{







    private void Awake()
    {
        // The static instance is assigned before any other work in Awake, so it already points at
        // this component even if a later step in this method throws.
        instance = this;
        // systemMemorySize is in megabytes. Below 1200 MB the quality level is set to 0, from 1200
        // to 2199 MB it is set to 2, and at 2200 MB or more no call is made, so the project's
        // default quality stays. For example, a 1024 MB device falls in the second block and gets
        // level 0.
        if(SystemInfo.systemMemorySize < 600 )
        {
            QualitySettings.SetQualityLevel(0);
        }
        if(SystemInfo.systemMemorySize >= 600  && SystemInfo.systemMemorySize < 1200){
            QualitySettings.SetQualityLevel(0);
        }
        if(SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200){
            QualitySettings.SetQualityLevel(2);
        }

        // Camera aspect is width divided by height, and this is an else-if chain, so the first
        // matching test wins. Exact equality works only for ratios a float holds exactly: 768x1024
        // gives exactly 0.75, so it lands here and not in the wider range below.
        if (mycamera.aspect == 0.75)
        {


            earthObject.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelObject.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelObjectone.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelObjecttwo.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        else if (mycamera.aspect >= 0.66 && mycamera.aspect < 0.778)
        {
            // Inside the 0.66 to 0.778 band, only these two exact resolutions get a new scale
            // (320x480 gives about 0.667). Any other resolution in the band keeps the scale set in
            // the scene.
            if (Screen.width == 320 && Screen.height == 480)
            {

                earthObject.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelObject.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelObjectone.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);

            }
            if (Screen.width == 640 && Screen.height == 960)
            {

                earthObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelObjectone.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
            }
        }
        else if (mycamera.aspect == 0.625)
        {

            // Exactly 0.625, for example 800x1280.
            earthObject.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelObject.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelObjectone.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
        }
        else if (mycamera.aspect >= 0.6 && mycamera.aspect < 0.625)
        {

            // Covers 0.6 up to but not including 0.625, for example 480x800, which is exactly 0.6.
            // The x scale is smaller than y and z here, so the objects are narrowed horizontally.
            earthObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObjectone.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
        }
        else if (mycamera.aspect >= 0.585 && mycamera.aspect < 0.6)
        {

            // Covers 0.585 up to 0.6, for example 600x1024, which is about 0.586.
            earthObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            mainPanelObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
        }
        else if (mycamera.aspect >= 0.563 && mycamera.aspect < 0.585)
        {

            // Covers 0.563 up to 0.585. This is the upper side of the band around 16:9 that the
            // next three branches split up.
            earthObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }

        else if (mycamera.aspect == 0.5625)
        {


            // Exactly 0.5625, for example 720x1280 or 1080x1920. Unlike the branches above, this
            // one also moves the HUD icons to fixed local positions. The same block is repeated
            // for 0.5, for the band near 0.4865 and for the final else.
            earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 420f, 00);
            specialDealObject.transform.localPosition = new Vector3(-60f, 430f, 00);
            customizeIcon.transform.localPosition = new Vector3(70, 200f, 00);
            territoryIcon.transform.localPosition = new Vector3(195, 200f, 00);
            reputationIcon.transform.localPosition = new Vector3(-65, 200f, 00);
            operationIcon.transform.localPosition = new Vector3(63, 200f, 00);
            // The tutorial copies are placed at the same coordinates as other regular icons in
            // this layout: territoryIconTUT matches reputationIcon, and reputationIconTUT matches
            // customizeIcon.
            territoryIconTUT.transform.localPosition = new Vector3(-65, 200f, 00);
            reputationIconTUT.transform.localPosition = new Vector3(70, 200f, 00);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 00);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 00);

            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 00);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            // All four tutorial copies of the earth-edit icon share earthediticon's position, so
            // whichever copy is active shows in the same spot.
            earthediticonTUT2.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT5.transform.localPosition = new Vector3(0f,300f,0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 340f, 0f);
        }
        else if (mycamera.aspect > 0.5625 && mycamera.aspect < 0.563)
        {

            earthObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }
        else if (mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625)
        {
            earthObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObjectone.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
        }
        else if (mycamera.aspect == 0.5)
        {
            // Exactly 0.5, for example 720x1440. Everything is identical to the 0.5625 layout.
            earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 420f, 00);
            specialDealObject.transform.localPosition = new Vector3(-60f, 430f, 00);
            customizeIcon.transform.localPosition = new Vector3(70, 200f, 00);
            territoryIcon.transform.localPosition = new Vector3(195, 200f, 00);
            reputationIcon.transform.localPosition = new Vector3(-65, 200f, 00);
            operationIcon.transform.localPosition = new Vector3(63, 200f, 00);
            territoryIconTUT.transform.localPosition = new Vector3(-65, 200f, 00);
            reputationIconTUT.transform.localPosition = new Vector3(70, 200f, 00);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 00);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 00);

            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 00);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT5.transform.localPosition = new Vector3(0f,300f,0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 340f, 0f);
        }
        else if (mycamera.aspect > 0.4864 && mycamera.aspect < 0.487)
        {
            earthObject.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 420f, 00);
            specialDealObject.transform.localPosition = new Vector3(-60f, 430f, 00);
            customizeIcon.transform.localPosition = new Vector3(70, 200f, 00);
            territoryIcon.transform.localPosition = new Vector3(195, 200f, 00);
            reputationIcon.transform.localPosition = new Vector3(-65, 200f, 00);
            operationIcon.transform.localPosition = new Vector3(63, 200f, 00);
            territoryIconTUT.transform.localPosition = new Vector3(-65, 200f, 00);
            reputationIconTUT.transform.localPosition = new Vector3(70, 200f, 00);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 00);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 00);

            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 00);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT5.transform.localPosition = new Vector3(0f,300f,0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 340f, 0f);
        }
        else
        {
            earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 420f, 00);
            specialDealObject.transform.localPosition = new Vector3(-60f, 430f, 00);
            customizeIcon.transform.localPosition = new Vector3(70, 200f, 00);
            territoryIcon.transform.localPosition = new Vector3(195, 200f, 00);
            reputationIcon.transform.localPosition = new Vector3(-65, 200f, 00);
            operationIcon.transform.localPosition = new Vector3(63, 200f, 00);
            territoryIconTUT.transform.localPosition = new Vector3(-65, 200f, 00);
            reputationIconTUT.transform.localPosition = new Vector3(70, 200f, 00);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 00);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 00);

            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 00);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f,300f,0f);
            earthediticonTUT5.transform.localPosition = new Vector3(0f,300f,0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 340f, 0f);
        }


        // GetInt returns 0 for a missing key, so a fresh install starts with sound on. A stored 1
        // turns the camera's AudioSource off, and any other value leaves the component as it is in
        // the scene.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;
        }


        // Music uses the same convention, 0 for on and 1 for off, but it switches the whole
        // BgAudio game object rather than just a component.
        if (PlayerPrefs.GetInt("music") == 0)
        {
            BgAudio.gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("music") == 1)
        {
            BgAudio.gameObject.SetActive(false);
        }

        // A missing key reads as 0, so the tutorial shows on first launch. The bottom object is
        // hidden only in the tutorial path, and the else branch never turns it back on.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            tutorial.SetActive(true);
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
            bottom.SetActive(false);
        }
        else
        {
            tutorial.SetActive(false);
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
        }
        // When "tutorialHand" is set but the tutorial is unfinished, every preference is erased
        // and only "languagepopup" is written back. The objects above were already switched using
        // the old values. Because this runs before the "timeronlyonce" checks, the erased counter
        // reads 0 again and all four seeding stages rerun in this same call.
        if (PlayerPrefs.GetInt("tutorialHand") == 1 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("languagepopup", 0);
        }


        // Stage 0 seeds counters at 0 and stores the current time for each timer key.
        // DateTime.ToBinary packs the local time and its Kind into a long, which is saved as a
        // string and can be restored with DateTime.FromBinary.
        if (PlayerPrefs.GetInt("timeronlyonce") == 0)
        {
            // These two limits are stored as strings, not ints, so they must be read with
            // GetString.
            PlayerPrefs.SetString("totalhrs", "60");
            PlayerPrefs.SetString("totalcapacity", "100");

            PlayerPrefs.SetInt("specialfoodtimer", 0);
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
            PlayerPrefs.SetInt("magicperclickmoney", 0);
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
            PlayerPrefs.SetInt("autoactivateclicker", 0);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            PlayerPrefs.SetInt("timeronlyonce", 1);
        }
        // These are separate ifs, not else-ifs, so a counter just raised to 1 falls straight into
        // this block. A new install passes through every stage in one call, while an older save
        // runs only the stages past its stored value and keeps its earlier keys.
        if (PlayerPrefs.GetInt("timeronlyonce") == 1)
        {

            PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce", 2);
        }
        if (PlayerPrefs.GetInt("timeronlyonce") == 2)
        {
            PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            PlayerPrefs.SetInt("timeronlyonce", 3);
        }
        // This is the last stage, and it leaves the counter at 4. Another stage would test for 4,
        // so keys added later reach existing saves without resetting older timers.
        if (PlayerPrefs.GetInt("timeronlyonce") == 3)
        {

            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("magicoperationhourmoney", 0);
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("specialtwofoodtimer", 0);
            PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce", 4);
        }
        // Clears any pending local notifications on Android through the Prime31 Etcetera plugin
        // each time the game starts.
        EtceteraAndroid.cancelAllNotifications();
        // Stops the screen from dimming or locking while the game runs.
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;



        // A stored 1 shows the autoClickLife object, and any other value, including a missing key,
        // hides it.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        // The On and Off objects always take opposite states, so exactly one of them is visible.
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
        // The popup is only ever shown here when spins remain; nothing in this method hides it
        // when the count is 0.
        if(PlayerPrefs.GetInt("totalspins") > 0){
            luckySpinPopup.SetActive(true);
        }

        // The territory tab starts selected, and the reputation and operation flags are cleared,
        // so exactly one of the three is true.
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        // This sets whether the missions icon is visible, separately from the position given to it
        // in the aspect branches above. It shows only when "rewardfirsttime" is 1.
        if(PlayerPrefs.GetInt("rewardfirsttime") == 1 ){
            missionsIcon.SetActive(true);
        }
        else{
            missionsIcon.SetActive(false);
        }


    }


    /// <summary>
    /// Erases every saved key, including the sound, music, tutorial and "timeronlyonce" flags, so
    /// the next launch runs Awake as on a fresh install.
    /// </summary>
    public void reset()
    {
        PlayerPrefs.DeleteAll();
        // The keys are erased before the quit request. Application.Quit has no effect in the Unity
        // editor, so there the game keeps running with the preferences already erased.
        Application.Quit();
    }

}
