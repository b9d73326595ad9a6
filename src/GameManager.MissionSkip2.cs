/*
 * Spends in-game money to mark one mission's task2 flag as done. The handler picks the
 * lowest-numbered mission, from 1 to 37, whose completedmissionNtask2 and completedmissionN
 * PlayerPrefs flags are both 0. It charges the amount stored under missionrewardtext2 against the
 * gamescore string, stores the new balance and redraws gameScoreLabel. It then sets that mission's
 * task flag once, guarded by its own completedK key, and can show missionPopup. All state is kept
 * in PlayerPrefs: integer 0/1 flags, and scores stored as decimal strings parsed into BigInteger.
 * A short balance opens storePopUp instead, and every path ends in commonMissions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Numerics;
using UnityEngine.UI.Extensions;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler built as one if/else-if chain over missions 1 to 37, so at most one mission is
    /// processed per click and earlier missions always win. PlayerPrefs.GetInt gives 0 for a key
    /// that was never written, so on a fresh save every flag reads 0 and the first branch is taken.
    /// If every mission has either its task2 flag or its mission flag set to 1, no branch runs and
    /// the click only reaches commonMissions at the bottom.
    /// </summary>
    void missions2skipbuttonclick()
    {

        // Mission 1 is chosen when neither its task2 flag nor its completion flag has been written
        // as 1. For example, if completedmission1task2 is 1, this test fails and control falls
        // through to mission 2's test, and so on down the chain.
        if (PlayerPrefs.GetInt("completedmission1task2") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The price is re-read from the missionrewardtext2 key on every click rather than
            // fixed per mission, so whatever value is stored there at click time is what gets
            // charged. The comparison uses >=, so a balance exactly equal to the price passes:
            // with gamescore "1000" and price "1000" the new balance is 0. BigInteger.Parse throws
            // on a string that is not an integer, which would end the handler before
            // commonMissions runs.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The subtraction uses BigInteger, so balances far beyond the range of long
                // subtract without overflow. Because the compare above already passed, the result
                // is at least zero whenever the stored price is not negative. The value is kept in
                // the class-level field mynumber, so it is still there after this method returns.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                // Written back as a plain decimal string, which is the same form BigInteger.Parse
                // reads on the next click. Later steps read the new balance from PlayerPrefs, so
                // this write must come before the label refresh.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Chooses the formatter by the digit count of the stored string. For example,
                // "999999" (6 characters) goes to CalculationBelow, while "1000000" (7 characters)
                // goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The label is built from the freshly stored PlayerPrefs string, not from
                    // mynumber, so the display matches what is saved; "$ " is always prefixed
                    // here.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Balances of seven or more digits use the other formatter; the "$ " prefix is
                    // the same in both branches.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 1's once-only guard is the completed1 key. The charge and label refresh
                // above have already happened at this point, whether or not this guard passes.
                // Across the chain the guard key for mission N is completedK with K = 3N − 2, so
                // mission 1 uses completed1.
                if(PlayerPrefs.GetInt("completed1")==0)
                {
                  // Setting the task flag first means the outer test for mission 1 fails on every
                  // later click, so the next paid click falls through to mission 2's branch.
                  PlayerPrefs.SetInt("completedmission1task2", 1);
                // For mission 1 the popup depends only on mission 1 itself not being complete,
                // because there are no earlier missions to require.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    // The popup object is switched on before its label text is set; both happen in
                    // the same frame, so the player sees only the new text.
                    missionPopup.SetActive(true);
                    // The \n in the text breaks the label onto a second line.
                    missionPopupLabel.text = "Patience, no clicks for \n30 seconds";
                    // StartCoroutine runs missionPopupClose across frames with the 3f argument, so
                    // the click handler returns at once instead of waiting.
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed1 is written last. After this, even if completedmission1task2 were
                // reset to 0, this block would not set the flag or show the popup again, although
                // the charge above would still be taken.
                PlayerPrefs.SetInt("completed1", 1);
                }
            }
            else
            {
                // Balance too low: nothing is deducted and no flag is written. The store popup
                // opens, and control still continues to commonMissions.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission2task2") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {

            // Mission 2 is reached only when mission 1 is not selectable (its task2 flag or
            // mission flag is 1) and mission 2's own two flags are both 0. The same
            // missionrewardtext2 key supplies the price, read again on this click.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The stored score string is parsed twice, once for the compare and once here.
                // Nothing writes gamescore in between, so both parses read the same value.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Example: a balance of 250000 after the charge has 6 characters and goes to
                // CalculationBelow; 2500000 has 7 and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 // Mission 2's guard key is completed4, from K = 3·2 − 2 = 4.
                 if(PlayerPrefs.GetInt("completed4")==0)
                {

                // The task flag is written even when the popup below stays hidden, so mission 2's
                // branch is never selected again.
                PlayerPrefs.SetInt("completedmission2task2", 1);
                // The popup needs mission 1 complete as well. If completedmission1 is still 0, the
                // task flag and completed4 are still set, but no message is shown.
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The message is two lines because of the embedded \n; the label shows this
                    // exact text.
                    missionPopupLabel.text = "Upgrade Bangkok,Thailand \nto level 5";
                    StartCoroutine(missionPopupClose(3f));
                }

                // Marks mission 2's task as handled; nothing else in this method reads completed4
                // except the guard above.
                PlayerPrefs.SetInt("completed4", 1);
                }

            }
            else
            {
                // Same fallback as mission 1: the store opens and the score is left unchanged.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission3task2") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {

            // Selected when missions 1 and 2 are both skipped over by the chain and mission 3 has
            // neither its task2 flag nor its mission flag set. Example: completedmission1 = 1 and
            // completedmission2task2 = 1 lead here if mission 3's flags are 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The difference is stored in mynumber and then written back over gamescore right
                // away; no other step of this method changes the balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key for mission 3 is completed7 (3·3 − 2 = 7). Keys between, such as
                // completed5 and completed6, are not touched by this method.
                if(PlayerPrefs.GetInt("completed7")==0)
                {
                PlayerPrefs.SetInt("completedmission3task2", 1);
                // Two earlier missions must be complete, missions 2 and 1, besides mission 3
                // itself being open.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Shows a two-line message, split by \n.
                    missionPopupLabel.text = "Upgrade Bangkok, Thailand \nto level 10";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed7 is set even when the popup check failed, so the popup for mission 3
                // cannot appear through this path later.
                PlayerPrefs.SetInt("completed7", 1);
                }


            }
            else
            {
                // Insufficient funds: only storePopUp is activated; mission 3's flags stay 0, so
                // the next click comes back to this branch.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {

            // Mission 4 branch; the same affordability test decides whether to charge or to open
            // the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The charge is exact integer arithmetic: for example, 12000 − 7000 = 5000, stored
                // as "5000".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "5000" has 4 characters, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 // Mission 4 uses completed10, from 3·4 − 2 = 10.
                 if(PlayerPrefs.GetInt("completed10")==0)
                {
                // After this write, later clicks skip mission 4 and test mission 5's flags next.
                PlayerPrefs.SetInt("completedmission4task2", 1);
                // Three prerequisite flags (missions 3, 2 and 1) must each be exactly 1; any other
                // value, including a key never written, keeps the popup hidden.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message: this text has no \n.
                    missionPopupLabel.text = "Click 240 times in 5 minutes";
                    StartCoroutine(missionPopupClose(3f));
                }

                // Written after the popup logic, so the guard above is false on any later entry to
                // this block.
                PlayerPrefs.SetInt("completed10", 1);
                }

            }
            else
            {
                // No charge and no flag change when the balance is short; the store popup is the
                // only effect before commonMissions.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission5task2") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 branch, reached when missions 1 to 4 are each passed over by the chain.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber is overwritten on each successful charge, so it always holds the last
                // balance this method computed.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The formatter choice depends only on the length of the saved string, not on the
                // mission.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed13 follows K = 3·5 − 2 = 13.
                if(PlayerPrefs.GetInt("completed13")==0)
                {
                    // Setting completedmission5task2 is what stops mission 5 from being chosen on
                    // the next click.
                    PlayerPrefs.SetInt("completedmission5task2", 1);
                    // Four earlier missions (4, 3, 2 and 1) must be complete; the condition is
                    // spread over two source lines but is one && chain.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                    PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The \n splits the message after the first clause.
                        missionPopupLabel.text = "Upgrade Luanda, Angola \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed13 is set whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed13", 1);

                }

            }
            else
            {
                // Short balance: storePopUp opens and mission 5 stays the selected branch for the
                // next click.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission6task2") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 branch; the price is still the single missionrewardtext2 value, not a
            // per-mission key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: balance 80000, price 50000, new balance 30000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "30000" is 5 characters long, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed16 guards mission 6 (3·6 − 2 = 16).
                if(PlayerPrefs.GetInt("completed16")==0)
                {
                    // Writing the task flag here is what moves the chain on to mission 7 on the
                    // next paid click.
                    PlayerPrefs.SetInt("completedmission6task2", 1);
                    // Requires missions 5 to 1 to be complete, five flags in all.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1
                    && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                    PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line message via \n.
                        missionPopupLabel.text = "Get 50K from the Diamond Mines \nat once";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Once completed16 is 1, this block is skipped even if mission 6's task flag
                    // is reset elsewhere.
                    PlayerPrefs.SetInt("completed16", 1);
                }

            }
            else
            {
                // The store popup is shown instead of charging; gamescore is left untouched.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 branch; like the others it is entered only if every earlier branch's
            // condition was false.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The compare and the subtraction read the same two stored strings, so the result
                // cannot be negative when the price is non-negative.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The label always shows the value just saved, so a restart shows the same
                // balance.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 7's guard is completed19 (3·7 − 2 = 19).
                if(PlayerPrefs.GetInt("completed19")==0)
                {
                // Task flag for mission 7 is set before the popup is considered.
                PlayerPrefs.SetInt("completedmission7task2", 1);
                // Six earlier missions must all read 1. With completedmission3 at 0, for example,
                // no popup appears, but completedmission7task2 and completed19 are still set.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 &&
  PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
  PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Click 50 times in 30 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed19 is written last in this block.
                PlayerPrefs.SetInt("completed19", 1);

                }

            }
            else
            {
                // Not enough money: only the store opens.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission8task2") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {

            // Mission 8 branch; same sequence of check, charge, refresh and once-only flagging.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // With a balance of 10000000 and a price of 9000000 the result is 1000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "1000000" has 7 characters, so this case uses Calculations rather than
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 8 uses completed22 (3·8 − 2 = 22).
                if(PlayerPrefs.GetInt("completed22")==0)
                {
                // After this write the chain moves past mission 8 on the next click.
                PlayerPrefs.SetInt("completedmission8task2", 1);
                // Seven prerequisite flags, missions 7 down to 1, must all be 1.
                if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1
                && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1
                 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The \n places "3 more levels" on the second line.
                    missionPopupLabel.text = "Upgrade Gaborone, Botswana by \n3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 8's block as done through completed22.
                PlayerPrefs.SetInt("completed22", 1);

                }

            }
            else
            {
                // Short balance leaves mission 8 selected for the next click.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission9task2") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {

            // Mission 9 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber is written before the new balance is saved, so the field and
                // PlayerPrefs hold the same value when the label is refreshed.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed25 is mission 9's guard (3·9 − 2 = 25).
                if(PlayerPrefs.GetInt("completed25")==0)
                {
                // Sets the task flag that removes mission 9 from future selection.
                PlayerPrefs.SetInt("completedmission9task2", 1);
                // Eight earlier missions must be complete, missions 8 to 1.
                if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                 PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Get an Assistant Truck \nDriver Reputation";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed25 is set regardless of the popup outcome.
                PlayerPrefs.SetInt("completed25", 1);

                }
            }
            else
            {
                // Store popup only; nothing is saved.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission10task2") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {

            // Mission 10 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // BigInteger keeps every digit, so very large balances lose no precision in this
                // subtraction.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed28 (3·10 − 2 = 28).
                if(PlayerPrefs.GetInt("completed28")==0)
                {
                // Writes mission 10's task flag first.
                PlayerPrefs.SetInt("completedmission10task2", 1);
                // Nine prior flags, missions 9 to 1, must each be 1 before the popup shows.
                if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 &&
                 PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message with no \n.
                    missionPopupLabel.text = "Get Bulk storage improvements";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the once-only guard for mission 10.
                PlayerPrefs.SetInt("completed28", 1);

                }

            }
            else
            {
                // When the balance is short, the store opens and mission 10 stays selected.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission11task2") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {

            // Mission 11 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: balance 5000000, price 4999999, result 1, stored as "1".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "1" is 1 character, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 11 is guarded by completed31 (3·11 − 2 = 31).
                if(PlayerPrefs.GetInt("completed31")==0)
                {
                // Sets completedmission11task2, so the next click tests mission 12 first.
                PlayerPrefs.SetInt("completedmission11task2", 1);
                // Ten earlier missions, 10 down to 1, are required for the popup.
                if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1
                 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The \n splits the message after "USA".
                    missionPopupLabel.text = "Upgrade New York, USA \nTerritory by 1 more level";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed31 set last.
                PlayerPrefs.SetInt("completed31", 1);
                }

            }
            else
            {
                // Store fallback, no charge.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {

            // Mission 12 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The difference goes into mynumber; it is not passed to the formatters directly.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed34 guards mission 12 (3·12 − 2 = 34).
                if(PlayerPrefs.GetInt("completed34")==0)
                {
                    // Task flag set before the popup check.
                    PlayerPrefs.SetInt("completedmission12task2", 1);
                // Eleven prerequisite flags, missions 11 to 1.
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Click upside down 175 times";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks the guard so this block runs once.
                PlayerPrefs.SetInt("completed34", 1);
                }

            }
            else
            {
                // Short balance: store popup only.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission13task2") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Subtraction uses the price exactly as saved; nothing here scales it by mission
                // number.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 13 uses completed37 (3·13 − 2 = 37).
                if(PlayerPrefs.GetInt("completed37")==0)
                {
                // Removes mission 13 from future selection.
                PlayerPrefs.SetInt("completedmission13task2", 1);
                // Twelve earlier missions must be complete.
                if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                  && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The text is shown as written, with no formatting applied.
                    missionPopupLabel.text = "Get $500T";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed37 is written even when the popup was skipped.
                PlayerPrefs.SetInt("completed37", 1);

                }


            }
            else
            {
                // The store opens and the flags stay at 0.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission14task2") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {

            // Mission 14 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // After this line, mynumber holds the balance that is about to be saved.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed40 (3·14 − 2 = 40).
                if(PlayerPrefs.GetInt("completed40")==0)
                {
                // Task flag for mission 14.
                PlayerPrefs.SetInt("completedmission14task2", 1);
                // Thirteen prior flags, missions 13 to 1, must each be 1.
                if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message because of \n.
                    missionPopupLabel.text = "Upgrade Surat, India \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 14.
                PlayerPrefs.SetInt("completed40", 1);
                }


            }
            else
            {
                // Balance too low: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission15task2") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: with equal balance and price the result is 0, saved as "0".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "0" has length 1, so it goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed43 guards mission 15 (3·15 − 2 = 43).
                if(PlayerPrefs.GetInt("completed43")==0)
                {
                // Sets mission 15's task flag.
                PlayerPrefs.SetInt("completedmission15task2", 1);
                // Fourteen earlier missions are required.
                if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed43 written last.
                PlayerPrefs.SetInt("completed43", 1);
                }

            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission16task2") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {

            // Mission 16 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Same exact BigInteger charge as the earlier branches.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 16's guard is completed46 (3·16 − 2 = 46).
                if(PlayerPrefs.GetInt("completed46")==0)
                {

                // Task flag written before the popup decision.
                PlayerPrefs.SetInt("completedmission16task2", 1);
                // Fifteen prerequisite flags, missions 15 down to 1.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Get $1AA";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 16's block as done.
                PlayerPrefs.SetInt("completed46", 1);
                }

            }
            else
            {
                // Short balance leaves mission 16 selected.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission17task2") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The stored gamescore is replaced below only after this subtraction succeeds.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed49 guards mission 17 (3·17 − 2 = 49).
                if(PlayerPrefs.GetInt("completed49")==0)
                {
                // Sets the task flag that moves the chain on to mission 18.
                PlayerPrefs.SetInt("completedmission17task2", 1);
                // Sixteen earlier missions must read 1.
                if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 &&
                 PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Operations \ncapacity to $500AA";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed49 is set whether or not the popup appeared.
                PlayerPrefs.SetInt("completed49", 1);
                }
            }
            else
            {
                // Store popup only.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission18task2") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber receives the new balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key completed52 (3·18 − 2 = 52).
                if(PlayerPrefs.GetInt("completed52")==0)
                {

                // Task flag for mission 18.
                PlayerPrefs.SetInt("completedmission18task2", 1);
                // Seventeen prior flags, missions 17 to 1.
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Get Processing \nPlant Improvements";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 18.
                PlayerPrefs.SetInt("completed52", 1);

                }

            }
            else
            {
                // The store opens when the balance is below the price.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission19task2") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {

            // Mission 19 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Exact subtraction; no rounding is involved before formatting.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 19 uses completed55 (3·19 − 2 = 55).
                if(PlayerPrefs.GetInt("completed55")==0)
                {
                    // Sets mission 19's task flag.
                    PlayerPrefs.SetInt("completedmission19task2", 1);
                    // Eighteen earlier missions are required for the popup.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1
                     && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                     && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line message.
                        missionPopupLabel.text = "Upgrade Rio, Brazil \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed55 written last.
                    PlayerPrefs.SetInt("completed55", 1);
                }
            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission20task2") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Result stored in mynumber and then saved.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed58 guards mission 20 (3·20 − 2 = 58).
                if(PlayerPrefs.GetInt("completed58")==0)
                {
                // Task flag for mission 20.
                PlayerPrefs.SetInt("completedmission20task2", 1);
                // Nineteen prerequisite flags, missions 19 to 1.
                if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1
                 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message; the label shows the text exactly as written.
                    missionPopupLabel.text = "Upgrade Cavite, Phillipines \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 20's guard.
                PlayerPrefs.SetInt("completed58", 1);
                }

            }
            else
            {
                // Short balance: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission21task2") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {

            // Mission 21 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The balance is charged before the once-only guard is checked.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed61 (3·21 − 2 = 61).
                if(PlayerPrefs.GetInt("completed61")==0)
                {
                // Task flag for mission 21.
                PlayerPrefs.SetInt("completedmission21task2", 1);
                // Twenty earlier missions must each be complete.
                if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Construction \nEngineer to level 3";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed61 set last.
                PlayerPrefs.SetInt("completed61", 1);
                }


            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission22task2") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber updated with the new balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed64 guards mission 22 (3·22 − 2 = 64).
                if(PlayerPrefs.GetInt("completed64")==0)
                {
                // Sets mission 22's task flag.
                PlayerPrefs.SetInt("completedmission22task2", 1);
                // Twenty-one prerequisite flags, missions 21 to 1.
                if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Commercial \nDiamond Shops";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 22.
                PlayerPrefs.SetInt("completed64", 1);


                }

            }
            else
            {
                // Store popup when funds are short.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission23task2") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {

            // Mission 23 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Same charge arithmetic as the others.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 23 uses completed67 (3·23 − 2 = 67).
                if(PlayerPrefs.GetInt("completed67")==0)
                {

                // Task flag for mission 23.
                PlayerPrefs.SetInt("completedmission23task2", 1);
                // Twenty-two earlier missions are required.
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message, shown as written.
                    missionPopupLabel.text = "Get an Drill \nSpecialist Reputation";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed67 written after the popup logic.
                PlayerPrefs.SetInt("completed67", 1);

                }

            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission24task2") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // New balance computed into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed70 guards mission 24 (3·24 − 2 = 70).
                if(PlayerPrefs.GetInt("completed70")==0)
                {
                // Sets the task flag for mission 24.
                PlayerPrefs.SetInt("completedmission24task2", 1);
                // Twenty-three prerequisite flags, missions 23 to 1.
                if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Copenhagen, Denmark \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 24's guard.
                PlayerPrefs.SetInt("completed70", 1);
                }
            }
            else
            {
                // Short balance: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission25task2") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {

            // Mission 25 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Balance minus the price, stored in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed73 (3·25 − 2 = 73).
                if(PlayerPrefs.GetInt("completed73")==0)
                {
                    // Task flag for mission 25.
                    PlayerPrefs.SetInt("completedmission25task2", 1);
                    // Twenty-four earlier missions must read 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                     && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line message.
                        missionPopupLabel.text = "Upgrade International Head \nOffices by 1 more level";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed73 set whether or not the popup showed.
                    PlayerPrefs.SetInt("completed73", 1);
                }

            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission26task2") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Exact BigInteger difference.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 26 uses completed76 (3·26 − 2 = 76).
                if(PlayerPrefs.GetInt("completed76")==0)
                {
                // Sets mission 26's task flag.
                PlayerPrefs.SetInt("completedmission26task2", 1);
                // Twenty-five prerequisite flags, missions 25 to 1.
                if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Get $500AC";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 26.
                PlayerPrefs.SetInt("completed76", 1);
                }

            }
            else
            {
                // Store popup only.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission27task2") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber takes the post-charge balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed79 guards mission 27 (3·27 − 2 = 79).
                if(PlayerPrefs.GetInt("completed79")==0)
                {
                // Task flag for mission 27.
                PlayerPrefs.SetInt("completedmission27task2", 1);
                // Twenty-six earlier missions are required.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Get $100AC from Diamond mines \nat once";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed79 written last.
                PlayerPrefs.SetInt("completed79", 1);
                }

            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission28task2") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Same charge path as the other branches.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key completed82 (3·28 − 2 = 82).
                if(PlayerPrefs.GetInt("completed82")==0)
                {
                    // Sets mission 28's task flag.
                    PlayerPrefs.SetInt("completedmission28task2", 1);
                    // Twenty-seven prerequisite flags, missions 27 to 1.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                     && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line message.
                        missionPopupLabel.text = "Upgrade Price Resolver \nto level 3";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Marks mission 28's guard.
                    PlayerPrefs.SetInt("completed82", 1);
                }
            }
            else
            {
                // Short balance: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission29task2") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {

            // Mission 29 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // New balance into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Mission 29 uses completed85 (3·29 − 2 = 85).
                if(PlayerPrefs.GetInt("completed85")==0)
                {
                    // Task flag for mission 29.
                    PlayerPrefs.SetInt("completedmission29task2", 1);
                    // Twenty-eight earlier missions must each be 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two-line message.
                        missionPopupLabel.text = "Get Diamond Connoiseur \nReputation";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed85 set last.
                    PlayerPrefs.SetInt("completed85", 1);
                }
            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission30task2") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Balance minus price, computed exactly.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed88 guards mission 30 (3·30 − 2 = 88).
                if(PlayerPrefs.GetInt("completed88")==0)
                {
                // Sets mission 30's task flag.
                PlayerPrefs.SetInt("completedmission30task2", 1);
                // Twenty-nine prerequisite flags, missions 29 to 1.
                if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Upgrade Stockholm, Sweden";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 30.
                PlayerPrefs.SetInt("completed88", 1);
                }
            }
            else
            {
                // Store popup when short of funds.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber updated.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key completed91 (3·31 − 2 = 91).
                if(PlayerPrefs.GetInt("completed91")==0)
                {
                // Task flag for mission 31.
                PlayerPrefs.SetInt("completedmission31task2", 1);
                // Thirty earlier missions are required.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Click 280 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed91 written last.
                PlayerPrefs.SetInt("completed91", 1);
                }
            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission32task2") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Same exact charge.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 32 uses completed94 (3·32 − 2 = 94).
                if(PlayerPrefs.GetInt("completed94")==0)
                {
                // Sets mission 32's task flag.
                PlayerPrefs.SetInt("completedmission32task2", 1);
                // Thirty-one prerequisite flags, missions 31 to 1.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message, shown exactly as written.
                    missionPopupLabel.text = "Get Policy Maker  Reputation";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 32's guard.
                PlayerPrefs.SetInt("completed94", 1);
                }
            }
            else
            {
                // Short balance: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission33task2") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // New balance into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed97 guards mission 33 (3·33 − 2 = 97).
                if(PlayerPrefs.GetInt("completed97")==0)
                {

                // Task flag for mission 33.
                PlayerPrefs.SetInt("completedmission33task2", 1);
                // Thirty-two earlier missions must read 1.
                if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Single-line message.
                    missionPopupLabel.text = "Get CEO Reputation";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed97 set last.
                PlayerPrefs.SetInt("completed97", 1);
                }


            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission34task2") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {

            // Mission 34 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Balance minus price.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed100 (3·34 − 2 = 100).
                if(PlayerPrefs.GetInt("completed100")==0)
                {
                // Sets mission 34's task flag.
                PlayerPrefs.SetInt("completedmission34task2", 1);
                // Thirty-three prerequisite flags, missions 33 to 1.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Get Diamond Baron \nReputation";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Closes the guard for mission 34.
                PlayerPrefs.SetInt("completed100", 1);
                }


            }
            else
            {
                // Store popup only.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission35task2") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {

            // Mission 35 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber takes the new balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 35 uses completed103 (3·35 − 2 = 103).
                if(PlayerPrefs.GetInt("completed103")==0)
                {
                // Task flag for mission 35.
                PlayerPrefs.SetInt("completedmission35task2", 1);
                // Thirty-four earlier missions are required.
                if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Diamond Creating \nBacteria by 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // completed103 written last.
                PlayerPrefs.SetInt("completed103", 1);
                }
            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission36task2") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Exact difference kept in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    // completed106 guards mission 36 (3·36 − 2 = 106).
                    if(PlayerPrefs.GetInt("completed106")==0)
                {
                // Sets mission 36's task flag.
                PlayerPrefs.SetInt("completedmission36task2", 1);
                // Thirty-five prerequisite flags, missions 35 to 1.
                if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Upgrade Antarctic Diamond \nExploration";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Marks mission 36's guard.
                PlayerPrefs.SetInt("completed106", 1);
                }
            }
            else
            {
                // Short balance: store popup.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission37task2") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is the last branch. If its flags are also set, the whole chain falls
            // through and only commonMissions runs.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Final branch's charge, same arithmetic as the rest.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard key completed109 (3·37 − 2 = 109), the highest guard key used here.
                if(PlayerPrefs.GetInt("completed109")==0)
                {
                // Sets mission 37's task flag; once set, no branch of this method can match on
                // later clicks unless a flag is reset.
                PlayerPrefs.SetInt("completedmission37task2", 1);
                // Thirty-six earlier missions must all be complete for this popup.
                if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // Two-line message.
                    missionPopupLabel.text = "Get an Diamond Tycoon \nReputation";
                    StartCoroutine(missionPopupClose(3f));
                }

                // completed109 written last, closing the final guard.
                PlayerPrefs.SetInt("completed109", 1);
                }

            }
            else
            {
                // Store fallback for the last mission.
                storePopUp.SetActive(true);
            }

        }
        // Runs after every path: a charge, the store popup, or no matching mission. It comes after
        // the PlayerPrefs writes above, so it reads the updated flags and balance.
        commonMissions();
    }
}
