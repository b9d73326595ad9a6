/*
 * Promotes the player to the next game level once the stored progress string "levelindicate"
 * reaches that level's band. It then resets the progress, updates the saved unlock flags and
 * changes which reward props and labels are visible. commonlevelCalucation is one long else-if
 * chain with one branch for each target level from 2 to 30. Each branch needs its own
 * maincurrentlevelN flag and autoclickerthree to read 0, so at most one branch runs per call and
 * none runs while autoclickerthree is set. All state lives in PlayerPrefs keys shared with the
 * rest of GameManager: a branch marks currentlevel and maincurrentlevel 1..N as reached, leaves
 * mainonlyonelevelN as the only one of thirty flags set, writes gamelevel and sets levelindicate
 * back to "0". A tempCustBtn key for each level lets the reward call and scroll positioning happen
 * only the first time, and an "LN.earth" key does the same for the analytics event.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements; using Vector3 = UnityEngine.Vector3; using Vector2 = UnityEngine.Vector2;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes no arguments and returns nothing; all its effects go through PlayerPrefs and scene
    /// objects. Each band includes its lower bound and excludes its upper bound, and each lower
    /// bound equals the previous branch's upper bound, so for any progress value of 5000 or more
    /// exactly one band applies. Below 5000 no branch matches and the call only performs reads.
    /// Example: a stored progress of 40000 falls in [35000, 250000), so only the level 3 branch can
    /// fire for it.
    /// </summary>
    void commonlevelCalucation()
    {
        // && evaluates left to right and stops early, so levelindicate is parsed only after both
        // flag reads return 0. GetInt returns 0 for a key that was never written, so a fresh
        // profile passes the flag tests. A stored string that BigInteger.Parse cannot read throws
        // FormatException and aborts the whole method. Worked case: maincurrentlevel2 is 0,
        // autoclickerthree is 0 and levelindicate is "12000"; 12000 >= 5000 and 12000 < 35000, so
        // this branch runs and no later condition is tested.
        if ((PlayerPrefs.GetInt("maincurrentlevel2") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35000")))
        {
            // Marks levels 1 and 2 as reached. Branch N always writes keys 1..N, so flags for
            // earlier levels are written as 1 again even if they were already set.
            for (int i = 1; i <= 2; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            // Setting maincurrentlevel2 to 1 closes this branch's own guard. Later calls with
            // progress back in the 5000 to 35000 band then fall through to the next test.
            for (int j = 1; j <= 2; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            // Clears all thirty mainonlyonelevel flags before the single set below, so exactly one
            // of keys 1..30 is 1 afterwards. Without the reset, the previous level's flag would
            // stay set as well.
            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // Only the flag for the level just entered is left at 1.
            PlayerPrefs.SetInt("mainonlyonelevel2", 1);

            // tempCustBtn0 is the one-time key for level 2; once it is 1 this block is skipped on
            // every later pass. Key numbers are not level numbers: levels 2 to 7 use keys 0 to 5,
            // and later branches continue in a separate order.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                // Runs before the label and scroll setup below, and only on the first pass through
                // this level.
                commonClaimReward();
                // Branches that show this label use tempCustBtn keys 0 to 20. The eight branches
                // with keys 21 to 28 (levels 8, 9, 15, 16, 17, 23, 24 and 25) hide it instead.
                claimgiftBenfitlabel.SetActive(true);
                // In every branch the clip offset y is -70 minus the vertical position written on
                // the next line. Here that is -70 + 0 = -70 with position 0; level 4 uses 146,
                // which gives -216. Change both values together.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + 0);
                // Levels 2 and 3 both leave the scroll content at y 0. From level 4 through level
                // 29 each level adds between 136 and 146 to y, and level 30 adds 56.
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
                // Written after the reward call. The maincurrentlevel2 flag, already set above,
                // also keeps this branch from running again.
                PlayerPrefs.SetInt("tempCustBtn0", 1);

            }



            // gamelevel is overwritten with 2 whatever it held before. When progress jumps past
            // several bands at once, the player lands directly on the higher level, and the
            // skipped levels' one-time rewards never run.
            PlayerPrefs.SetInt("gamelevel", 2);
            // Setting progress to "0" drops it below 5000, the lowest band, so no branch can fire
            // again until progress climbs back. The value stays a string because every comparison
            // above parses it as a BigInteger.
            PlayerPrefs.SetString("levelindicate", "0");
            // PlayOneShot plays the clip on the AudioSource without replacing a clip that is
            // already playing.
            audio.PlayOneShot(smokeweeed);
            // Reads the value back from PlayerPrefs instead of using the literal, so the label
            // shows exactly what was just stored.
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            // Called on every level-up, not only the first, and after gamelevel has been written.
            earthPropObjects();
            // Hides every reward prop so that only one stays active. This loop runs every time the
            // branch runs, whatever the tempCustBtn gate says.
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }
            // The prop index is the level minus one, so level 2 uses index 1. Level 30 reads index
            // 29, so claimGiftsProps must hold at least 30 entries or an IndexOutOfRangeException
            // is thrown.
            claimGiftsProps[1].SetActive(true);



            // Same hide-all-then-show-one pattern, applied to the gift labels.
            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            // The label index is the level minus two, so level 2 uses index 0. Level 30 uses index
            // 28, so claimgiftLabel needs at least 29 entries.
            claimgiftLabel[0].gameObject.SetActive(true);


            // This loop appears in exactly the branches whose one-time block shows
            // claimgiftBenfitlabel. In the other eight branches the claimgiftBenifitLabel entries
            // stay as an earlier level left them.
            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // The benefit label index equals this branch's tempCustBtn key number, 0 here. That
            // pairing holds up to level 30, where key 20 goes with index 20, so the array needs at
            // least 21 entries.
            claimgiftBenifitLabel[0].gameObject.SetActive(true);




            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L2.earth") == 0)
            {
                // Sent only once, because the L2.earth key is set right after and the check above
                // skips the event on later entries to level 2.
                Analytics.CustomEvent("L2.earth"); //ENGLISH
                PlayerPrefs.SetInt("L2.earth", 1);
            }




        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel3") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("250000")))
        {
            // Entered when progress is in [35000, 250000) and maincurrentlevel3 is still 0. The
            // loop marks currentlevel1 to currentlevel3 as reached.
            for (int i = 1; i <= 3; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 3; j++)
            {
                // Sets maincurrentlevel3 along with 1 and 2, so neither this branch nor the level
                // 2 branch can fire again.
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // After the reset of all thirty flags, mainonlyonelevel3 is the only one left at 1.
            PlayerPrefs.SetInt("mainonlyonelevel3", 1);

            // tempCustBtn1 gates the first-time reward for level 3. The scroll values stay the
            // same as level 2's: position 0 and clip offset -70.
            if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + 0);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
                PlayerPrefs.SetInt("tempCustBtn1", 1);

            }

            // The same fixed order as every branch: store gamelevel, zero levelindicate, play the
            // clip, then refresh the label from the stored value.
            PlayerPrefs.SetInt("gamelevel", 3);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {

                claimGiftsProps[claimpro].SetActive(false);

            }
            // Level 3 uses prop index 2, label index 1 and benefit label index 1, following the
            // level-minus-one, level-minus-two and key-number rules.
            claimGiftsProps[2].SetActive(true);



            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[1].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            claimgiftBenifitLabel[1].gameObject.SetActive(true);




            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L3.earth") == 0)
            {
                // The event name and its guard key are the same string, L3.earth.
                Analytics.CustomEvent("L3.earth"); //ENGLISH
                PlayerPrefs.SetInt("L3.earth", 1);
            }


        }


        //*********************************Leve 4 **************************************//
        else if ((PlayerPrefs.GetInt("maincurrentlevel4") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("250000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1580000")))
        {
            // Level 4 needs progress in [250000, 1580000) with maincurrentlevel4 still 0. Keys 1
            // to 4 are then flagged as reached.
            for (int i = 1; i <= 4; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 4; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // Clearing all thirty flags first and then setting key 4 leaves mainonlyonelevel4 as
            // the only flag set.
            PlayerPrefs.SetInt("mainonlyonelevel4", 1);

            // Key tempCustBtn2 belongs to level 4. This is the first non-zero scroll step:
            // position y 146 and clip offset -70 + -146 = -216.
            if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -146);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 146, 0);
                PlayerPrefs.SetInt("tempCustBtn2", 1);

            }

            // gamelevel becomes 4, and the level label refresh below will display "4".
            PlayerPrefs.SetInt("gamelevel", 4);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {

                claimGiftsProps[claimpro].SetActive(false);

            }
            // Level 4 uses props index 3, label index 2 and benefit label index 2.
            claimGiftsProps[3].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[2].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            claimgiftBenifitLabel[2].gameObject.SetActive(true);




            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L4.earth") == 0)
            {
                // Guarded by L4.earth, so the event is sent at most once while that key stays 1.
                Analytics.CustomEvent("L4.earth"); //ENGLISH
                PlayerPrefs.SetInt("L4.earth", 1);
            }






        }

        //*********************************Level 5 **************************************//
        else if ((PlayerPrefs.GetInt("maincurrentlevel5") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1580000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("22840000")))
        {
            // Level 5 covers progress in [1580000, 22840000), provided maincurrentlevel5 is 0. The
            // loop writes currentlevel1 to currentlevel5.
            for (int i = 1; i <= 5; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 5; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel5 becomes the single set flag. The one-time gate check follows
            // directly.
            PlayerPrefs.SetInt("mainonlyonelevel5", 1);
            // tempCustBtn3 for level 5. Scroll position y is 286, so the clip offset is -70 - 286
            // = -356.
            if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -286);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 286, 0);
                PlayerPrefs.SetInt("tempCustBtn3", 1);

            }
            // Zeroing progress here means a value far above the band, such as 20000000, does not
            // carry over toward level 6.
            PlayerPrefs.SetInt("gamelevel", 5);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 5 uses props index 4, label index 3 and benefit label index 3.
            claimGiftsProps[4].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[3].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            claimgiftBenifitLabel[3].gameObject.SetActive(true);




            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L5.earth") == 0)
            {
                // Analytics event L5.earth, limited to one send by its own key.
                Analytics.CustomEvent("L5.earth"); //ENGLISH
                PlayerPrefs.SetInt("L5.earth", 1);
            }



        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel6") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("22840000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000")))
        {
            // Level 6 covers [22840000, 286720000). Because the chain is evaluated in order,
            // reaching it means every earlier test failed.
            for (int i = 1; i <= 6; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 6; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel6 is the only one of the thirty flags left at 1.
            PlayerPrefs.SetInt("mainonlyonelevel6", 1);

            // tempCustBtn4 for level 6. Scroll y is 426 and the clip offset is -496.
            if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -426);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 426, 0);
                PlayerPrefs.SetInt("tempCustBtn4", 1);



            }


            PlayerPrefs.SetInt("gamelevel", 6);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 6 uses props index 5, label index 4 and benefit label index 4.
            claimGiftsProps[5].SetActive(true);

            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[4].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            claimgiftBenifitLabel[4].gameObject.SetActive(true);





            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L6.earth") == 0)
            {
                // One-time L6.earth event.
                Analytics.CustomEvent("L6.earth"); //ENGLISH
                PlayerPrefs.SetInt("L6.earth", 1);
            }

        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel7") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000")))
        {
            // Level 7 covers [286720000, 2293760000). From this level through level 22, each upper
            // bound is exactly eight times its lower bound, for example 286720000 × 8 =
            // 2293760000. The upper bound already exceeds Int32's 2147483647, which BigInteger
            // handles with no fixed limit.
            for (int i = 1; i <= 7; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 7; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel7", 1);

            // tempCustBtn5, the last key of the first run from 0 to 5. Scroll y is 566 and the
            // clip offset is -636.
            if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -566);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 566, 0);
                PlayerPrefs.SetInt("tempCustBtn5", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 7);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 7 uses props index 6, label index 5 and benefit label index 5.
            claimGiftsProps[6].SetActive(true);

            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[5].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            claimgiftBenifitLabel[5].gameObject.SetActive(true);




            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L7.earth") == 0)
            {
                // One-time L7.earth event.
                Analytics.CustomEvent("L7.earth"); //ENGLISH
                PlayerPrefs.SetInt("L7.earth", 1);
            }
        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel8") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000")))
        {
            // Level 8 covers [2293760000, 18350080000); 2293760000 × 8 = 18350080000. Both bounds
            // are beyond Int32 range.
            for (int i = 1; i <= 8; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 8; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel8 becomes the single set flag.
            PlayerPrefs.SetInt("mainonlyonelevel8", 1);

            // Level 8 uses key tempCustBtn21, the first of the keys 21 to 28 whose branches hide
            // claimgiftBenfitlabel instead of showing it.
            if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                // Scroll y is 706, so the clip offset is -70 - 706 = -776.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -706);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 706, 0);
                PlayerPrefs.SetInt("tempCustBtn21", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 8);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 8 uses props index 7 and label index 6. This branch has no benefit label loop,
            // so whatever benefit label an earlier level activated stays active.
            claimGiftsProps[7].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[6].gameObject.SetActive(true);





            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L8.earth") == 0)
            {
                // One-time L8.earth event.
                Analytics.CustomEvent("L8.earth"); //ENGLISH
                PlayerPrefs.SetInt("L8.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel9") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000")))
        {
            // Level 9 covers [18350080000, 146800640000), again an eightfold band.
            // maincurrentlevel9 must still be 0.
            for (int i = 1; i <= 9; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 9; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel9", 1);

            // tempCustBtn22 hides the benefit label for level 9. Scroll y is 846 and the clip
            // offset is -916.
            if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -846);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 846, 0);
                PlayerPrefs.SetInt("tempCustBtn22", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 9);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 9 uses props index 8 and label index 7; there is no benefit label step, as for
            // level 8.
            claimGiftsProps[8].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[7].gameObject.SetActive(true);





            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L9.earth") == 0)
            {
                // One-time L9.earth event.
                Analytics.CustomEvent("L9.earth"); //ENGLISH
                PlayerPrefs.SetInt("L9.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel10") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000")))
        {
            // Level 10 covers [146800640000, 1174405120000); 146800640000 × 8 = 1174405120000.
            for (int i = 1; i <= 10; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 10; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel10 becomes the only set flag.
            PlayerPrefs.SetInt("mainonlyonelevel10", 1);

            // tempCustBtn6 picks up the 0 to 20 key run again after level 7's key 5, because
            // levels 8 and 9 used keys 21 and 22. Scroll y is 985 and the clip offset is -1055.
            if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -985);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 985, 0);
                PlayerPrefs.SetInt("tempCustBtn6", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 10);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 10 uses props index 9 and label index 8.
            claimGiftsProps[9].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[8].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // The benefit label index is 6, matching key tempCustBtn6 rather than the level minus
            // two, because levels 8 and 9 took no benefit slot.
            claimgiftBenifitLabel[6].gameObject.SetActive(true);





            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L10.earth") == 0)
            {
                // One-time L10.earth event.
                Analytics.CustomEvent("L10.earth"); //ENGLISH
                PlayerPrefs.SetInt("L10.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel11") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000")))
        {
            // Level 11 covers [1174405120000, 9395240960000).
            for (int i = 1; i <= 11; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 11; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel11", 1);

            // tempCustBtn7 for level 11. Scroll y is 1125 and the clip offset is -1195.
            if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1125);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1125, 0);
                PlayerPrefs.SetInt("tempCustBtn7", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 11);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 11 uses props index 10 and label index 9.
            claimGiftsProps[10].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[9].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 7, equal to the key number 7.
            claimgiftBenifitLabel[7].gameObject.SetActive(true);





            //----------***************************/ANALYTICS/************************************--

            if (PlayerPrefs.GetInt("L11.earth") == 0)
            {
                // One-time L11.earth event.
                Analytics.CustomEvent("L11.earth"); //ENGLISH
                PlayerPrefs.SetInt("L11.earth", 1);
            }
        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel12") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000")))
        {
            // Level 12 covers [9395240960000, 75161927680000).
            for (int i = 1; i <= 12; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 12; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel12", 1);

            // tempCustBtn8 for level 12. Scroll y is 1270 and the clip offset is -1340.
            if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1270);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1270, 0);
                PlayerPrefs.SetInt("tempCustBtn8", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 12);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 12 uses props index 11 and label index 10.
            claimGiftsProps[11].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[10].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 8, paired with key 8.
            claimgiftBenifitLabel[8].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L12.earth") == 0)
            {
                // One-time L12.earth event; its guard key is set immediately afterwards.
                Analytics.CustomEvent("L12.earth"); //ENGLISH
                PlayerPrefs.SetInt("L12.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel13") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000")))
        {
            // Level 13 covers [75161927680000, 601295421440000).
            for (int i = 1; i <= 13; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 13; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel13 is the only flag left set.
            PlayerPrefs.SetInt("mainonlyonelevel13", 1);

            // tempCustBtn9 for level 13. Scroll y is 1406 and the clip offset is -1476.
            if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1406);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1406, 0);
                PlayerPrefs.SetInt("tempCustBtn9", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 13);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 13 uses props index 12 and label index 11.
            claimGiftsProps[12].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[11].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 9, paired with key 9.
            claimgiftBenifitLabel[9].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L13.earth") == 0)
            {
                // One-time L13.earth event.
                Analytics.CustomEvent("L13.earth"); //ENGLISH
                PlayerPrefs.SetInt("L13.earth", 1);
            }

        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel14") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000")))
        {
            // Level 14 covers [601295421440000, 4810363371520000).
            for (int i = 1; i <= 14; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 14; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel14", 1);

            // tempCustBtn10 for level 14. Scroll y is 1545 and the clip offset is -1615.
            if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1545);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1545, 0);
                PlayerPrefs.SetInt("tempCustBtn10", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 14);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 14 uses props index 13 and label index 12.
            claimGiftsProps[13].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[12].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 10, paired with key 10.
            claimgiftBenifitLabel[10].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L14.earth") == 0)
            {
                // One-time L14.earth event.
                Analytics.CustomEvent("L14.earth"); //ENGLISH
                PlayerPrefs.SetInt("L14.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel15") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000")))
        {
            // Level 15 covers [4810363371520000, 38482906972160000).
            for (int i = 1; i <= 15; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 15; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel15", 1);

            // tempCustBtn23 places level 15 among the branches that hide the benefit label. Scroll
            // y is 1687 and the clip offset is -1757.
            if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1687);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1687, 0);
                PlayerPrefs.SetInt("tempCustBtn23", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 15);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 15 uses props index 14 and label index 13; no benefit label is switched, so
            // level 14's stays active.
            claimGiftsProps[14].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[13].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L15.earth") == 0)
            {
                // One-time L15.earth event.
                Analytics.CustomEvent("L15.earth"); //ENGLISH
                PlayerPrefs.SetInt("L15.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel16") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000")))
        {
            // Level 16 covers [38482906972160000, 307863255777280000).
            for (int i = 1; i <= 16; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 16; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel16", 1);

            // tempCustBtn24 for level 16 also hides the benefit label. Scroll y is 1825 and the
            // clip offset is -1895.
            if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1825);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1825, 0);
                PlayerPrefs.SetInt("tempCustBtn24", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 16);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 16 uses props index 15 and label index 14; it has no benefit label loop.
            claimGiftsProps[15].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[14].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L16.earth") == 0)
            {
                // One-time L16.earth event.
                Analytics.CustomEvent("L16.earth"); //ENGLISH
                PlayerPrefs.SetInt("L16.earth", 1);
            }

        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel17") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000")))
        {
            // Level 17 covers [307863255777280000, 2462906046218240000).
            for (int i = 1; i <= 17; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 17; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel17", 1);

            // tempCustBtn25, the third hiding branch in a row. Scroll y is 1967 and the clip
            // offset is -2037.
            if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -1967);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1967, 0);
                PlayerPrefs.SetInt("tempCustBtn25", 1);


            }


            PlayerPrefs.SetInt("gamelevel", 17);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 17 uses props index 16 and label index 15.
            claimGiftsProps[16].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[15].gameObject.SetActive(true);



            if (PlayerPrefs.GetInt("L17.earth") == 0)
            {
                // One-time L17.earth event.
                Analytics.CustomEvent("L17.earth"); //ENGLISH
                PlayerPrefs.SetInt("L17.earth", 1);
            }

        }



        else if ((PlayerPrefs.GetInt("maincurrentlevel18") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000")))
        {
            // Level 18 covers [2462906046218240000, 19703248369745920000). The upper bound is past
            // Int64's 9223372036854775807, so only a BigInteger comparison can hold it.
            for (int i = 1; i <= 18; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 18; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel18 becomes the single set flag.
            PlayerPrefs.SetInt("mainonlyonelevel18", 1);

            // tempCustBtn11 continues the showing-key run after key 10 at level 14. Scroll y is
            // 2105 and the clip offset is -2175.
            if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2105);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2105, 0);
                PlayerPrefs.SetInt("tempCustBtn11", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 18);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 18 uses props index 17 and label index 16.
            claimGiftsProps[17].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[16].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 11, paired with key 11.
            claimgiftBenifitLabel[11].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L18.earth") == 0)
            {
                // One-time L18.earth event.
                Analytics.CustomEvent("L18.earth"); //ENGLISH
                PlayerPrefs.SetInt("L18.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel19") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000")))
        {
            // Level 19 covers [19703248369745920000, 157625986957967360000); both bounds exceed
            // Int64.
            for (int i = 1; i <= 19; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 19; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel19", 1);

            // tempCustBtn12 for level 19. Scroll y is 2246 and the clip offset is -2316.
            if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2246);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2246, 0);
                PlayerPrefs.SetInt("tempCustBtn12", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 19);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 19 uses props index 18 and label index 17.
            claimGiftsProps[18].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[17].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 12, paired with key 12.
            claimgiftBenifitLabel[12].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L19.earth") == 0)
            {
                // One-time L19.earth event.
                Analytics.CustomEvent("L19.earth"); //ENGLISH
                PlayerPrefs.SetInt("L19.earth", 1);
            }

        }


        else if ((PlayerPrefs.GetInt("maincurrentlevel20") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000")))
        {
            // Level 20 covers [157625986957967360000, 1261007895663738880000).
            for (int i = 1; i <= 20; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 20; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel20", 1);

            // tempCustBtn13 for level 20. Scroll y is 2386 and the clip offset is -2456.
            if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2386);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2386, 0);
                PlayerPrefs.SetInt("tempCustBtn13", 1);

            }

            PlayerPrefs.SetInt("gamelevel", 20);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 20 uses props index 19 and label index 18.
            claimGiftsProps[19].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[18].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 13, paired with key 13.
            claimgiftBenifitLabel[13].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L20.earth") == 0)
            {
                // One-time L20.earth event.
                Analytics.CustomEvent("L20.earth"); //ENGLISH
                PlayerPrefs.SetInt("L20.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel21") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000")))
        {
            // Level 21 covers [1261007895663738880000, 10088063165309911040000).
            for (int i = 1; i <= 21; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 21; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel21", 1);

            // tempCustBtn14 for level 21. Scroll y is 2525 and the clip offset is -2595.
            if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2525);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2525, 0);
                PlayerPrefs.SetInt("tempCustBtn14", 1);


            }


            PlayerPrefs.SetInt("gamelevel", 21);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 21 uses props index 20 and label index 19.
            claimGiftsProps[20].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[19].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 14, paired with key 14.
            claimgiftBenifitLabel[14].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L21.earth") == 0)
            {
                // One-time L21.earth event.
                Analytics.CustomEvent("L21.earth"); //ENGLISH
                PlayerPrefs.SetInt("L21.earth", 1);
            }



        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel22") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000")))
        {
            // Level 22 covers [10088063165309911040000, 80704505322479288320000), the last band
            // whose upper bound is exactly eight times its lower bound.
            for (int i = 1; i <= 22; i++)
            {

                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 22; j++)
            {


                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {


                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel22 becomes the only set flag.
            PlayerPrefs.SetInt("mainonlyonelevel22", 1);

            // tempCustBtn15 for level 22. Scroll y is 2663 and the clip offset is -2733.
            if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2663);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2663, 0);

                PlayerPrefs.SetInt("tempCustBtn15", 1);


            }


            PlayerPrefs.SetInt("gamelevel", 22);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {

                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 22 uses props index 21 and label index 20.
            claimGiftsProps[21].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[20].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 15, paired with key 15.
            claimgiftBenifitLabel[15].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L22.earth") == 0)
            {
                // One-time L22.earth event.
                Analytics.CustomEvent("L22.earth"); //ENGLISH
                PlayerPrefs.SetInt("L22.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel23") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000")))
        {
            // Level 23 covers [80704505322479288320000, 92233720368547758070000). This upper bound
            // is not eight times the lower one, so the band is narrower than its neighbours, and
            // level 24's band starts at that same value.
            for (int i = 1; i <= 23; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 23; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel23", 1);

            // tempCustBtn26 hides the benefit label for level 23. Scroll y is 2804 and the clip
            // offset is -2874.
            if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2804);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2804, 0);
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }


            PlayerPrefs.SetInt("gamelevel", 23);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 23 uses props index 22 and label index 21; no benefit label change.
            claimGiftsProps[22].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[21].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L23.earth") == 0)
            {
                // One-time L23.earth event.
                Analytics.CustomEvent("L23.earth"); //ENGLISH
                PlayerPrefs.SetInt("L23.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel24") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000")))
        {
            // Level 24 covers [92233720368547758070000, 737869762948382064560000).
            for (int i = 1; i <= 24; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 24; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel24", 1);

            // tempCustBtn27 also hides the benefit label. Scroll y is 2945 and the clip offset is
            // -3015.
            if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -2945);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2945, 0);
                PlayerPrefs.SetInt("tempCustBtn27", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 24);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 24 uses props index 23 and label index 22; it has no benefit label loop.
            claimGiftsProps[23].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[22].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L24.earth") == 0)
            {
                // One-time L24.earth event.
                Analytics.CustomEvent("L24.earth"); //ENGLISH
                PlayerPrefs.SetInt("L24.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel25") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000")))
        {
            // Level 25 covers [737869762948382064560000, 5902958103587056516480000).
            for (int i = 1; i <= 25; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 25; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // mainonlyonelevel25 is the only flag left at 1.
            PlayerPrefs.SetInt("mainonlyonelevel25", 1);






            // tempCustBtn28 is the last of the hiding keys. Scroll y is 3085 and the clip offset
            // is -3155.
            if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(false);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3085);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3085, 0);
                PlayerPrefs.SetInt("tempCustBtn28", 1);

            }


            PlayerPrefs.SetInt("gamelevel", 25);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 25 uses props index 24 and label index 23.
            claimGiftsProps[24].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[23].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L25.earth") == 0)
            {
                // One-time L25.earth event.
                Analytics.CustomEvent("L25.earth"); //ENGLISH
                PlayerPrefs.SetInt("L25.earth", 1);
            }

        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel26") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000")))
        {
            // Level 26 covers [5902958103587056516480000, 47223664828696452131840000).
            for (int i = 1; i <= 26; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 26; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel26", 1);


            // tempCustBtn16 resumes the showing-key run after level 22's key 15. Scroll y is 3222
            // and the clip offset is -3292.
            if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3222);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3222, 0);
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }


            PlayerPrefs.SetInt("gamelevel", 26);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 26 uses props index 25 and label index 24.
            claimGiftsProps[25].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[24].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 16, paired with key 16.
            claimgiftBenifitLabel[16].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L26.earth") == 0)
            {
                // One-time L26.earth event.
                Analytics.CustomEvent("L26.earth"); //ENGLISH
                PlayerPrefs.SetInt("L26.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel27") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000")))
        {
            // Level 27 covers [47223664828696452131840000, 377789318629571617064720000).
            for (int i = 1; i <= 27; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 27; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel27", 1);


            // tempCustBtn17 for level 27. Scroll y is 3364 and the clip offset is -3434.
            if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3364);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3364, 0);
                PlayerPrefs.SetInt("tempCustBtn17", 1);


            }

            PlayerPrefs.SetInt("gamelevel", 27);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);

            }

            // Level 27 uses props index 26 and label index 25.
            claimGiftsProps[26].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[25].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 17, paired with key 17.
            claimgiftBenifitLabel[17].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L27.earth") == 0)
            {
                // One-time L27.earth event.
                Analytics.CustomEvent("L27.earth"); //ENGLISH
                PlayerPrefs.SetInt("L27.earth", 1);
            }
        }

        else if ((PlayerPrefs.GetInt("maincurrentlevel28") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000")))
        {
            // Level 28 covers [377789318629571617064720000, 3022314549036572936437760000).
            for (int i = 1; i <= 28; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 28; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel28", 1);


            // tempCustBtn18 for level 28. Scroll y is 3506 and the clip offset is -3576.
            if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3506);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3506, 0);
                PlayerPrefs.SetInt("tempCustBtn18", 1);


            }

            PlayerPrefs.SetInt("gamelevel", 28);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 28 uses props index 27 and label index 26.
            claimGiftsProps[27].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[26].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 18, paired with key 18.
            claimgiftBenifitLabel[18].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L28.earth") == 0)
            {
                // One-time L28.earth event.
                Analytics.CustomEvent("L28.earth"); //ENGLISH
                PlayerPrefs.SetInt("L28.earth", 1);
            }
        }
        else if ((PlayerPrefs.GetInt("maincurrentlevel29") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000")) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000")))
        {
            // Level 29 covers [3022314549036572936437760000, 24178516392292583491502080000).
            for (int i = 1; i <= 29; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 29; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            PlayerPrefs.SetInt("mainonlyonelevel29", 1);

            // tempCustBtn19 for level 29. Scroll y is 3647 and the clip offset is -3717.
            if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3647);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3647, 0);
                PlayerPrefs.SetInt("tempCustBtn19", 1);


            }

            PlayerPrefs.SetInt("gamelevel", 29);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Level 29 uses props index 28 and label index 27.
            claimGiftsProps[28].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            claimgiftLabel[27].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 19, paired with key 19.
            claimgiftBenifitLabel[19].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L29.earth") == 0)
            {
                // One-time L29.earth event.
                Analytics.CustomEvent("L29.earth"); //ENGLISH
                PlayerPrefs.SetInt("L29.earth", 1);
            }


        }



        else if ((PlayerPrefs.GetInt("maincurrentlevel30") == 0) && (PlayerPrefs.GetInt("autoclickerthree") == 0) && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000")))
        {
            // This is the only band with no upper bound: any progress at or above
            // 24178516392292583491502080000 qualifies while maincurrentlevel30 is 0. All three
            // loops now cover the full range 1 to 30.
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);

            }

            for (int j = 1; j <= 30; j++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + j, 1);

            }

            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + k, 0);

            }

            // After this branch every maincurrentlevel key from 1 to 30 is 1, so each guard in the
            // chain fails and no branch can run again while those keys stay set.
            PlayerPrefs.SetInt("mainonlyonelevel30", 1);


            // tempCustBtn20 is the last showing key. Scroll y is 3703, only 56 above level 29, and
            // the clip offset is -3773.
            if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                commonClaimReward();
                claimgiftBenfitlabel.SetActive(true);
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70 /*clipsizevariabletotal*/ + -3703);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 3703, 0);
                PlayerPrefs.SetInt("tempCustBtn20", 1);


            }

            // gamelevel reaches 30, the highest value this method writes.
            PlayerPrefs.SetInt("gamelevel", 30);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

            earthPropObjects();
            for (int claimpro = 0; claimpro < claimGiftsProps.Length; claimpro++)
            {
                claimGiftsProps[claimpro].SetActive(false);


            }

            // Index 29 is the highest prop index used, which sets the 30-entry minimum for
            // claimGiftsProps.
            claimGiftsProps[29].SetActive(true);


            for (int visiblelabelobj = 0; visiblelabelobj < claimgiftLabel.Length; visiblelabelobj++)
            {

                claimgiftLabel[visiblelabelobj].gameObject.SetActive(false);
            }

            // Label index 28 is the highest claimgiftLabel index used, so that array needs 29
            // entries.
            claimgiftLabel[28].gameObject.SetActive(true);

            for (int visiblebenifitlabelobj = 0; visiblebenifitlabelobj < claimgiftBenifitLabel.Length; visiblebenifitlabelobj++)
            {

                claimgiftBenifitLabel[visiblebenifitlabelobj].gameObject.SetActive(false);
            }

            // Benefit label index 20, paired with key 20, is the highest claimgiftBenifitLabel
            // index used.
            claimgiftBenifitLabel[20].gameObject.SetActive(true);

            if (PlayerPrefs.GetInt("L30.earth") == 0)
            {
                // One-time L30.earth event, the last analytics event in the chain.
                Analytics.CustomEvent("L30.earth"); //ENGLISH
                PlayerPrefs.SetInt("L30.earth", 1);
            }

        }
    }
}
