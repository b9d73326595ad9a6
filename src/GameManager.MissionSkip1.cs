/*
 * Spends score on the first unfinished mission in a chain of 37, with all progress kept as
 * PlayerPrefs integer flags and a decimal score string. Each call walks an else-if ladder and acts
 * only on the first mission N whose completedmissionNtask1 and completedmissionN flags both read
 * 0. That branch subtracts the price stored under missionrewardtext1 from gamescore using
 * BigInteger, writes the result back, and shows it in gameScoreLabel through CalculationBelow or
 * Calculations. On that mission's first charge it also sets the task1 flag and a per-mission
 * completed{3(N−1)} guard, and it may show missionPopup. If the score is below the price, only
 * storePopUp is activated; after the ladder, commonMissions is called on every click whichever
 * branch ran.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes no arguments and returns nothing; its effects are PlayerPrefs writes, the shared
    /// mynumber field, gameScoreLabel, the two popups and the coroutine it starts. When a branch is
    /// reached, both gamescore and missionrewardtext1 must hold decimal integer strings, because
    /// BigInteger.Parse throws FormatException on anything else, including a key that was never
    /// set. BigInteger lets the score grow past the range of long. Once every mission has task1 or
    /// completed set, no branch runs and only commonMissions does work.
    /// </summary>
    void missions1skipbuttonclick()
    {


        // PlayerPrefs.GetInt returns 0 for an unset key, so a fresh profile enters here. When
        // either mission 1 flag becomes nonzero, later clicks fall through to mission 2's test and
        // beyond. Because the ladder is one else-if chain, at most one mission is charged per
        // click.
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {

            // The price is read from missionrewardtext1, and every branch below reads that same
            // key. The mission index therefore changes which flags are touched but not how much is
            // charged. The test is >=, so an exact balance passes: score 250 against price 250
            // leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // Both strings are parsed again instead of reusing the values from the comparison;
                // nothing writes either key in between, so the operands are the same. The result
                // goes into the shared mynumber field rather than a local, so after the method it
                // still holds the last remaining balance. Example: score 1500000 minus price
                // 250000 gives 1250000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));




                // The write must come before the label update, because the label code re-reads
                // gamescore from PlayerPrefs instead of using mynumber. Swapping the order would
                // show the old balance.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Picks a formatter by the length of the stored string. When score and price are
                // both non-negative, the result of a >= guarded subtraction has no minus sign, so
                // Length counts digits. 400000 has 6 and goes to CalculationBelow; 1250000 has 7
                // and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Six or fewer digits take this path, including a balance of exactly "0". Both
                    // formatter results get the same "$ " prefix.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven or more digits go to Calculations, which receives the raw digit string
                    // rather than the BigInteger.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed0 guards the one-time bookkeeping for mission 1. The deduction above
                // does not depend on it. When completed0 is already 1, the score is still reduced,
                // neither flag changes, and the next click with enough score lands in this branch
                // and is charged again.
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    // This is the flag that advances the ladder. On the next click, mission 1's
                    // entry test fails and control moves on to mission 2's test.
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                    // This re-reads completedmission1, which the entry test already found to be 0
                    // and which nothing here has written. So for mission 1 the popup always shows
                    // once this block runs. Every later mission adds a requirement that each
                    // earlier completedmission flag is exactly 1.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup is enabled and its text set in the same frame, so no rendered
                        // frame shows the previous text.
                        missionPopup.SetActive(true);
                        // Each branch holds its own fixed literal, so editing this text affects
                        // only mission 1.
                        missionPopupLabel.text = "Click 50 times in 60 seconds";
                        // StartCoroutine hands missionPopupClose(3) to Unity's scheduler, and this
                        // handler returns without waiting. The coroutine belongs to this
                        // GameManager and stops if its GameObject is deactivated or destroyed.
                        StartCoroutine(missionPopupClose(3));

                    }

                    // Written last, after the task1 flag and the popup, so all of mission 1's
                    // writes happen on the same first qualifying click. From then on the guard
                    // above skips this block.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }

            else
            {
                // Not enough score: only storePopUp is activated. No key is written, mynumber and
                // gameScoreLabel keep their earlier values, and the same mission is chosen on the
                // next click.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 1 END

        ///////////// MISSION 2 CODE  START



        else if (PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 was passed over, meaning completedmission1task1 or
            // completedmission1 is nonzero, and both of mission 2's flags are 0. The price is the
            // same missionrewardtext1 value mission 1 used.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // Example: score 900 and price 300 put 600 in mynumber and then into gamescore.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Continuing the example, "600" has 3 characters and takes the CalculationBelow
                // path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Mission 2's guard is completed3. The guard index grows by three per mission, 3 ×
                // (2 − 1) = 3, with mission 1 at completed0.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    // Once this is 1, the next click fails mission 2's entry test and moves on to
                    // mission 3.
                    PlayerPrefs.SetInt("completedmission2task1", 1);
                    // Unlike mission 1, the popup also needs completedmission1 to be exactly 1. A
                    // player who got here only through completedmission1task1 still gets both
                    // flags set below but sees no popup.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 100 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Set whether or not the popup showed. The guard tracks that this bookkeeping
                    // ran, not that the popup appeared.
                    PlayerPrefs.SetInt("completed3", 1);
                }
            }

            else
            {
                // Same fallback as mission 1: storePopUp is shown and nothing is written or
                // deducted.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 2 END

        ///////////// MISSION 3 CODE  START



        else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Entry requires that missions 1 and 2 were each passed over, with at least one of
            // their two flags nonzero, and that both mission 3 flags are still 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 2000000 minus price 1000000 leaves "1000000", seven characters,
                // so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 3: 3 × (3 − 1) = 6.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);
                    // The popup test includes completedmission3 == 0, which the entry test already
                    // guarantees. It also requires both earlier completedmission flags to equal
                    // exactly 1; a value of 2 would fail even though it is nonzero.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 200 times in 4 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Once completed6 is 1, a later charge in this branch leaves the flags as they
                    // are.
                    PlayerPrefs.SetInt("completed6", 1);
                }
            }

            else
            {
                // Score below price: storePopUp only.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 3 END



        ///////////// MISSION 4 CODE  START


        else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Missions 1 to 3 must each have been passed over for control to get here. The charge
            // is again the missionrewardtext1 amount.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());


                // Example: a remaining balance of 12345678 is eight characters and uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 4: 3 × (4 − 1) = 9.
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task1", 1);
                    // Three earlier completedmission flags, 1 to 3, must all be 1; the
                    // completedmission4 == 0 term cannot fail here.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The "\n" in the literal breaks the label text into two lines.
                        missionPopupLabel.text = "Upgrade Santiago, Chile \nto level 5";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Set after the task1 flag, so both writes come from the same click.
                    PlayerPrefs.SetInt("completed9", 1);
                }
            }

            else
            {
                // No deduction and no flag change; the next click retries mission 4.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 4 END


        //////////////////  MISSION 5 CODE Start


        else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Missions 1 to 4 were each passed over through a nonzero task1 or completed flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 750000 and price 500000 leave "250000", six characters, so the
                // CalculationBelow path is taken.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 5: 3 × (5 − 1) = 12.
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    // From the next click on, mission 5's entry test fails and mission 6 is
                    // tested.
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    // Requires completedmission1 through completedmission4 to be 1, four flags in
                    // all, each read separately from PlayerPrefs.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 300 times in 5 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Written even when the popup test failed.
                    PlayerPrefs.SetInt("completed12", 1);
                }
            }

            else
            {
                // Insufficient score shows storePopUp and leaves mission 5 selected.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 5 END


        ///////////// MISSION 6 CODE  START



        else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Entry for mission 6: missions 1 to 5 passed over and both mission 6 flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // Example: score 10 and price 10 give 0; the >= test let the equal case through.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // "0" is one character, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 6: 3 × (6 − 1) = 15.
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task1", 1);
                    // Five earlier completedmission flags, 1 through 5, must equal 1.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 125K";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Guard completed15 is set after the popup decision.
                    PlayerPrefs.SetInt("completed15", 1);
                }
            }

            else
            {
                // No deduction when the balance is short.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 6 END



        ///////////// MISSION 7 CODE  START



        else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Missions 1 to 6 were passed over, so both mission 7 flags are being tested against
            // 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // The subtraction cannot go below zero for non-negative inputs, since the >= test
                // above ran first on the same values.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 7: 3 × (7 − 1) = 18.
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task1", 1);
                    // Six prerequisite flags, completedmission1 to completedmission6, must all be
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The two-line text comes from the "\n" inside the literal.
                        missionPopupLabel.text = "Upgrade Gaborone, Botswana \nTerritory by 1 more level";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed18 is set after the task1 flag.
                    PlayerPrefs.SetInt("completed18", 1);
                }
            }

            else
            {
                // Fallback to storePopUp.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 7 END


        ///////////// MISSION 8 CODE  START



        else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Missions 1 to 7 were passed over, through either flag of each.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 9999999 is seven characters and uses Calculations, while 999999 is six
                // and uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 8: 3 × (8 − 1) = 21.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    // This flag makes later clicks skip to mission 9's test.
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // Seven earlier flags, 1 through 7, must each be exactly 1.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Johannesburg, South Africa \nTerritory by 1 more level";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed21 closes mission 8's one-time block.
                    PlayerPrefs.SetInt("completed21", 1);
                }
            }

            else
            {
                // Nothing changes except storePopUp becoming active.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 8 END



        ///////////// MISSION 9 CODE  Start



        else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Missions 1 to 8 were passed over before mission 9 is tested.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // mynumber is overwritten here, so whatever an earlier call left in it is
                // replaced.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 9: 3 × (9 − 1) = 24.
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    PlayerPrefs.SetInt("completedmission9task1", 1);
                    // Eight prerequisites, completedmission1 to completedmission8, must all equal
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // This literal also spans two lines through "\n".
                        missionPopupLabel.text = "Upgrade Nicosia, Cyprus \nTerritory by 1 more level";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // Set regardless of the popup outcome.
                    PlayerPrefs.SetInt("completed24", 1);
                }
            }

            else
            {
                // Short balance: storePopUp shown, no PlayerPrefs writes.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 9 END



        ///////////// MISSION 10 CODE  START



        else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Entry for mission 10: missions 1 to 9 passed over and both mission 10 flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 30000000 minus price 5000000 is 25000000, eight characters, so
                // Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 10: 3 × (10 − 1) = 27.
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task1", 1);
                    // Nine earlier completedmission flags must be 1; any single one at 0
                    // suppresses the popup while the flags below are still written.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $25B";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed27 is written last in this block.
                    PlayerPrefs.SetInt("completed27", 1);
                }
            }

            else
            {
                // Store fallback for mission 10.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 10 END




        ///////////// MISSION 11 CODE  START



        else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Missions 1 to 10 passed over; mission 11 is tested next in the ladder.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // The same length threshold of 6 applies in every branch, so changing it means
                // editing each one.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 11: 3 × (11 − 1) = 30.
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task1", 1);
                    // Ten prerequisite flags, completedmission1 to completedmission10, each must
                    // be 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Multi-line label through "\n".
                        missionPopupLabel.text = "Upgrade Nicosia, Cyprus \nTerritory by 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed30 is set after any popup.
                    PlayerPrefs.SetInt("completed30", 1);
                }
            }

            else
            {
                // No charge when the score is below the price.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 11 END


        ///////////// MISSION 12 CODE  START



        else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Missions 1 to 11 passed over before this test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // Example: score 100 and price 40 leave 60 in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // "60" has two characters, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 12: 3 × (12 − 1) = 33.
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    // Eleven earlier flags must all equal 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 60 times in 30 seconds";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed33 marks mission 12's bookkeeping as done.
                    PlayerPrefs.SetInt("completed33", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 12 END



        ///////////// MISSION 13 CODE  START



        else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Missions 1 to 12 passed over; mission 13's flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Length is measured on the string just saved, not on mynumber, though both hold
                // the same value.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 13: 3 × (13 − 1) = 36.
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // Twelve prerequisite flags, completedmission1 to completedmission12, must be
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Watch an Ad for Reward";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed36 is set once and never cleared here.
                    PlayerPrefs.SetInt("completed36", 1);
                }
            }

            else
            {
                // Fallback when the balance is short.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 13 END


        ///////////// MISSION 14 CODE  START



        else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Missions 1 to 13 passed over before mission 14 is considered.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: a balance of 1000000 is seven digits and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 14: 3 × (14 − 1) = 39.
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task1", 1);
                    // Thirteen earlier completedmission flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The literal's "\n" gives a two-line label.
                        missionPopupLabel.text = "Collect $ 10T from \nDiamond Mines";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed39 follows the task1 flag within the same click.
                    PlayerPrefs.SetInt("completed39", 1);
                }
            }

            else
            {
                // No state change besides storePopUp.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 14 END




        ///////////// MISSION 15 CODE  START 



        else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Missions 1 to 14 passed over; mission 15's entry needs both of its flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                // Parsing both keys again costs a little but keeps every branch independent of
                // locals from the test.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 15: 3 × (15 − 1) = 42.
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    // Fourteen prerequisites, 1 through 14, must each be 1.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // This text also uses "\n".
                        missionPopupLabel.text = "Get Improved \nSafety Equippments";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed42 is set after the popup decision.
                    PlayerPrefs.SetInt("completed42", 1);
                }
            }

            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 15 END



        ///////////// MISSION 16 CODE  START



        else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Missions 1 to 15 passed over before this test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 5000 and price 5000 give "0", which takes CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 16: 3 × (16 − 1) = 45.
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    // Fifteen earlier completedmission flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed45 closes mission 16's one-time block.
                    PlayerPrefs.SetInt("completed45", 1);
                }
            }

            else
            {
                // storePopUp only; no deduction.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 16 END

        ///////////// MISSION 17 CODE  START



        else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Missions 1 to 16 passed over; mission 17 is next in the ladder.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());


                // Example: 123456789 is nine characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 17: 3 × (17 − 1) = 48.
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task1", 1);
                    // Sixteen prerequisite flags must equal 1.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line text through "\n".
                        missionPopupLabel.text = "Upgrade Lisbon, Portugal \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed48 is written after the task1 flag.
                    PlayerPrefs.SetInt("completed48", 1);
                }
            }

            else
            {
                // Fallback when the score is below the price.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 17 END

        ///////////// MISSION 18 CODE  start



        else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Missions 1 to 17 passed over before mission 18's test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 654321 is six characters and takes the CalculationBelow path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 18: 3 × (18 − 1) = 51.
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task1", 1);
                    // Seventeen earlier completedmission flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The literal includes "\n", so the label wraps at that point.
                        missionPopupLabel.text = "Collect $10AA from Diamond mines \nat once";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed51 is set after any popup.
                    PlayerPrefs.SetInt("completed51", 1);
                }
            }

            else
            {
                // No writes; the same mission is retried on the next click.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 18 END



        ///////////// MISSION 19 CODE  START



        else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Missions 1 to 18 passed over; mission 19 is tested with both flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // The displayed value always comes from the freshly written gamescore string.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 19: 3 × (19 − 1) = 54.
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    // Eighteen prerequisite flags, completedmission1 to completedmission18, must
                    // be 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get a Supervisor Reputation";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed54 is set once per profile here.
                    PlayerPrefs.SetInt("completed54", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }


        /////////////////MISSION 19 END



        ///////////// MISSION 20 CODE  Start



        else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Missions 1 to 19 passed over before mission 20 is considered.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 40000000 minus price 15000000 leaves 25000000, eight digits, so
                // Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 20: 3 × (20 − 1) = 57.
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    // Nineteen earlier flags must all equal 1.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The text is split by "\n" before the final word.
                        missionPopupLabel.text = "Get a Local Politician\n Reputation";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed57 is written after the task1 flag.
                    PlayerPrefs.SetInt("completed57", 1);
                }
            }

            else
            {
                // Fallback for mission 20.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 20 END




        ///////////// MISSION 21 CODE  START



        else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Missions 1 to 20 passed over; mission 21 is next.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: "1000" has four characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 21: 3 × (21 − 1) = 60.
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task1", 1);
                    // Twenty prerequisite flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "\n" gives a two-line label.
                        missionPopupLabel.text = "Upgrade Nairobi, Kenya \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed60 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed60", 1);
                }
            }

            else
            {
                // No deduction on a short balance.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 21 END



        ///////////// MISSION 22 CODE  START


        else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Missions 1 to 21 passed over before mission 22's test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 2500000 is seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 22: 3 × (22 − 1) = 63.
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task1", 1);
                    // Twenty-one earlier completedmission flags must equal 1.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // This literal also contains "\n".
                        missionPopupLabel.text = "Get $1AB from Diamond Mines \nat once";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed63 is written after the popup decision.
                    PlayerPrefs.SetInt("completed63", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 22 END



        ///////////// MISSION 23 CODE  start
        else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Missions 1 to 22 passed over; mission 23's two flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 800 minus price 200 leaves "600", three characters, so
                // CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 23: 3 × (23 − 1) = 66.
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task1", 1);
                    // Twenty-two prerequisite flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 180 times in 45 seconds";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed66 closes the block for mission 23.
                    PlayerPrefs.SetInt("completed66", 1);
                }
            }

            else
            {
                // Fallback when the score is short.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 23 END


        ///////////// MISSION 24 CODE  START


        else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Missions 1 to 23 passed over before this test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 30000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 24: 3 × (24 − 1) = 69.
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task1", 1);
                    // Twenty-three earlier flags must each equal 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $100AC";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed69 is set after the task1 flag.
                    PlayerPrefs.SetInt("completed69", 1);
                }
            }

            else
            {
                // No writes besides activating storePopUp.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 24 END



        ///////////// MISSION 25 CODE  Start



        else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Missions 1 to 24 passed over; mission 25 is tested.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 100000 has six characters and takes CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 25: 3 × (25 − 1) = 72.
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    // Twenty-four prerequisite flags must be 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line text via "\n".
                        missionPopupLabel.text = "Upgrade International Storage \nFacilities by 1 more level";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed72 is written last in this block.
                    PlayerPrefs.SetInt("completed72", 1);
                }
            }

            else
            {
                // Store fallback for mission 25.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 25 END



        ///////////// MISSION 26 CODE  START


        else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Missions 1 to 25 passed over before mission 26.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 7777777 has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 26: 3 × (26 − 1) = 75.
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task1", 1);
                    // Twenty-five earlier completedmission flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The label text contains "\n".
                        missionPopupLabel.text = "Upgrade Copenhagen, Denmark \n3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed75 is set after any popup.
                    PlayerPrefs.SetInt("completed75", 1);
                }
            }

            else
            {
                // No charge and no flag change.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 26 END



        ///////////// MISSION 27 CODE  START



        else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Missions 1 to 26 passed over; mission 27 is next.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 3000 minus price 1000 leaves "2000", which takes
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 27: 3 × (27 − 1) = 78.
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task1", 1);
                    // Twenty-six prerequisite flags must each equal 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 220 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed78 marks mission 27's bookkeeping as done.
                    PlayerPrefs.SetInt("completed78", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }


        /////////////////MISSION 27 END



        ///////////// MISSION 28 CODE  START


        else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Missions 1 to 27 passed over before mission 28's test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 50000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 28: 3 × (28 − 1) = 81.
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    // Twenty-seven earlier flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Here the "\n" sits before a leading space, so the second line starts
                        // with a space.
                        missionPopupLabel.text = "Upgrade International Storage\n Facilities by 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed81 is written after the task1 flag.
                    PlayerPrefs.SetInt("completed81", 1);
                }
            }

            else
            {
                // Fallback when the score is below the price.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 28 END



        ///////////// MISSION 29 CODE  Start


        else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Missions 1 to 28 passed over; mission 29's flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 999999 is six characters and uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 29: 3 × (29 − 1) = 84.
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task1", 1);
                    // Twenty-eight prerequisite flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 45 seconds";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed84 closes mission 29's block.
                    PlayerPrefs.SetInt("completed84", 1);
                }
            }

            else
            {
                // No deduction.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 29 END



        ///////////// MISSION 30 CODE  START


        else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Missions 1 to 29 passed over before mission 30.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 10000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 30: 3 × (30 − 1) = 87.
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task1", 1);
                    // Twenty-nine earlier completedmission flags must all equal 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line label through "\n".
                        missionPopupLabel.text = "Get $50AC from Diamond mines \nat once";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed87 is set after the popup decision.
                    PlayerPrefs.SetInt("completed87", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 30 END



        ///////////// MISSION 31 CODE  Start


        else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Missions 1 to 30 passed over; mission 31 is tested.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: score 1200 minus price 200 leaves "1000", four characters, so
                // CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 31: 3 × (31 − 1) = 90.
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    // Thirty prerequisite flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $1AD";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed90 is written last here.
                    PlayerPrefs.SetInt("completed90", 1);
                }
            }

            else
            {
                // Fallback for a short balance.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 31 END



        ///////////// MISSION 32 CODE  Start


        else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Missions 1 to 31 passed over before mission 32.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 4000000 has seven characters and uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 32: 3 × (32 − 1) = 93.
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task1", 1);
                    // Thirty-one earlier flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 600 times in 4 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed93 is set after the task1 flag.
                    PlayerPrefs.SetInt("completed93", 1);
                }
            }

            else
            {
                // No writes besides storePopUp.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 32 END

        ///////////// MISSION 33 CODE  START


        else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Missions 1 to 32 passed over; mission 33 is next.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 500000 has six characters and uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 33: 3 × (33 − 1) = 96.
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task1", 1);
                    // Thirty-two prerequisite flags must each equal 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 300 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed96 closes mission 33's block.
                    PlayerPrefs.SetInt("completed96", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 33 END



        ///////////// MISSION 34 CODE  START


        else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Missions 1 to 33 passed over before mission 34's test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 60000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 34: 3 × (34 − 1) = 99.
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task1", 1);
                    // Thirty-three earlier completedmission flags must all be 1.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $1AF";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed99 is written after any popup.
                    PlayerPrefs.SetInt("completed99", 1);
                }
            }

            else
            {
                // Fallback with no deduction.
                storePopUp.SetActive(true);
            }

        }
        /////////////////MISSION 34 END



        ///////////// MISSION 35 CODE  START



        else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Missions 1 to 34 passed over; mission 35's flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: "50" has two characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 35: 3 × (35 − 1) = 102; from here on the key number has
                // three digits.
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task1", 1);
                    // Thirty-four prerequisite flags must each be 1.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $250AF";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed102 is set after the task1 flag.
                    PlayerPrefs.SetInt("completed102", 1);
                }
            }

            else
            {
                // storePopUp only.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 35 END


        ///////////// MISSION 36 CODE  START


        else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Missions 1 to 35 passed over before mission 36.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 1234567 has seven characters and uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 36: 3 × (36 − 1) = 105.
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task1", 1);
                    // Thirty-five earlier flags must all equal 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line text via "\n".
                        missionPopupLabel.text = "Upgrade Zurich, Switzerland \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed105 closes mission 36's block.
                    PlayerPrefs.SetInt("completed105", 1);
                }
            }

            else
            {
                // No charge on a short balance.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 36 END



        ///////////// MISSION 37 CODE  START



        else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Last rung of the ladder: missions 1 to 36 passed over and both mission 37 flags at
            // 0. Once this mission is passed over too, no branch matches and a click only reaches
            // commonMissions.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {

                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Example: 888888 has six characters and takes CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard index for mission 37: 3 × (37 − 1) = 108, the highest in the ladder.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    // After this, every mission is passed over, so later clicks run no branch and
                    // charge nothing.
                    PlayerPrefs.SetInt("completedmission37task1", 1);
                    // Thirty-six prerequisite flags, completedmission1 to completedmission36, must
                    // each be 1.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The literal's "\n" splits the label into two lines.
                        missionPopupLabel.text = "Upgrade Toronto, Canada \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));

                    }
                    // completed108 is the last guard written by this method.
                    PlayerPrefs.SetInt("completed108", 1);
                }
            }

            else
            {
                // Insufficient score for mission 37 shows storePopUp. Whichever branch ran, or
                // none, commonMissions is called once after the ladder.
                storePopUp.SetActive(true);
            }

        }

        /////////////////MISSION 37 END


        commonMissions();

    }


}
