/*
 * Builds the mission panel from saved PlayerPrefs flags. Each call picks the first unfinished
 * mission out of 37 chained ones and redraws its three task rows, the header and an overall
 * progress bar. A mission's branch runs only when every earlier mission flag reads exactly 1 and
 * its own flag reads 0. A fresh profile lands on mission 1, because GetInt returns 0 for a missing
 * key. Each task row shows one of two looks depending on its completion flag, and the first call
 * that sees a finished task adds one to the shared missionindicator counter. The overall bar is
 * then sized as counter × 135 / 3 using System.Numerics.BigInteger, which is why Vector3 is
 * aliased to Unity's type.
 */
using UnityEngine;
using System.Linq;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Rewrites the mission widgets for whichever mission is current and writes only two kinds of
    /// PlayerPrefs keys: the per-task onlyonce markers and the missionindicator counter. The
    /// mission and task completion flags are only read here. If no branch matches, for example when
    /// all 37 mission flags are 1, no widget is touched and the panel keeps its previous look.
    /// Slots 0 to 2 of missionIndicator, missionLabel, missionStars, missionCorrect and
    /// missionSkipBtn are the three task rows. missionIndicator[3] is the overall bar, so that
    /// array must hold at least four elements or the index throws.
    /// </summary>
    public void commonMissions()
    {
        // A missing key reads as 0, so a new profile enters this branch. Unlike the later
        // branches, it tests only its own flag. It therefore wins whenever completedmission1 is 0,
        // whatever the later mission flags hold.
        if (PlayerPrefs.GetInt("completedmission1") == 0)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission1task1") == 0)
            {
                // Task 1 is not done yet. An x scale of 0 collapses its bar while y and z stay at
                // 1. Vector3 here resolves to UnityEngine.Vector3 through the alias, because
                // System.Numerics also defines a Vector3 and the bare name would be ambiguous.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Both arms write the same label text. The row therefore shows the task name
                // whether or not the task is finished, and it overwrites whatever an earlier draw
                // left in slot 0.
                missionLabel[0].text = "Click 50 times in 60 seconds";
                // A pending row shows its stars and its skip button and hides the missionCorrect
                // object. The done arm below flips all three, so each row is always in one of two
                // consistent looks.
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Any nonzero completedmission1task1, not just 1, counts as done, because the test
                // above is == 0. An x scale of 135 is the full task bar. The overall bar reaches
                // the same 135 when the counter is 3.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The onlyonce key stops repeat credit. Every later call still sees the done flag
                // and comes back into this arm, so without this check each call would add another
                // 1 to missionindicator.
                if (PlayerPrefs.GetInt("completedmission1task1onlyonce") == 0)
                {
                    // This is a read-then-write on the shared counter. SetInt is visible to the
                    // next GetInt at once, so within one call a second newly finished task builds
                    // on this increment. Worked example: if tasks 1 and 2 both turn done between
                    // calls, the counter goes 0 → 1 → 2, and the overall bar below already reads
                    // 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // The marker must be written after the guard check. If it were written first, the
                // guard would read 1 and the credit would never be given. Writing 1 again on every
                // later call leaves it unchanged.
                PlayerPrefs.SetInt("completedmission1task1onlyonce", 1);
                // The text matches the pending arm. It is written here too, so a finished row
                // still replaces text left in slot 0 by an earlier draw.
                missionLabel[0].text = "Click 50 times in 60 seconds";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission1task2") == 0)
            {
                // Task 2 uses slot 1 of every row array and its own pair of keys:
                // completedmission1task2 and its onlyonce twin.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // The \n inside the string splits the label onto two lines. The same style recurs
                // in many later labels.
                missionLabel[1].text = "Patience, no clicks for \n30 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                // The done look for task 2 mirrors task 1: full bar, missionCorrect shown, stars
                // and skip button hidden.
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Each task has its own onlyonce key. Crediting task 1 therefore never blocks the
                // credit for task 2, and each finished task adds exactly one to the counter.
                if (PlayerPrefs.GetInt("completedmission1task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks task 2 as credited. A later call skips the increment above but still
                // redraws the finished look.
                PlayerPrefs.SetInt("completedmission1task2onlyonce", 1);
                missionLabel[1].text = "Patience, no clicks for \n30 seconds";
            }
            //Task 3
            if (PlayerPrefs.GetInt("completedmission1task3") == 0)
            {
                // Task 3 writes slot 2. Slot 3 of missionIndicator is reserved for the overall bar
                // computed after the three rows.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Operations to \n$1500 Capacity";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // This is the third and last credit guard for mission 1. Once all three markers
                // are 1, further calls leave missionindicator unchanged.
                if (PlayerPrefs.GetInt("completedmission1task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // After this write, all three onlyonce keys of mission 1 can be 1. Each has added
                // to the counter at most once.
                PlayerPrefs.SetInt("completedmission1task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Operations to \n$1500 Capacity";
            }
            // Header text. It is set on every call, so it follows whichever branch matched.
            missionmissionLabel.text = "Mission 1";

            // Multiplies the counter by 135. The int goes through a string into BigInteger. Worked
            // example: a counter of 2 gives 2 × 135 = 270.
            BigInteger weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Divides by 3, the number of tasks per mission. Since 135 = 3 × 45, the product is
            // always a multiple of 3 and the division drops nothing. Worked example: 270 / 3 = 90,
            // two thirds of the full 135.
            BigInteger progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The BigInteger returns to int through its string and is widened to float for the
            // scale. A counter of 3 gives 135, the same width as a full task bar; 4 would give
            // 180. A product outside int range would make int.Parse throw OverflowException.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission2task1") == 0)
            {
                // Reached only when completedmission1 reads exactly 1 and completedmission2 reads
                // 0. The first branch has already failed, so the extra == 1 test only rules out
                // other nonzero values. Task 1 of this mission starts as an empty bar.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Overwrites slot 0's text from the previous mission. This redraw is what moves
                // the panel on to mission 2.
                missionLabel[0].text = "Click 100 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // A nonzero completedmission2task1 shows the finished look for row 0.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // This guard uses mission 2's own key, so a marker already set for mission 1's
                // task 1 has no effect here.
                if (PlayerPrefs.GetInt("completedmission2task1onlyonce") == 0)
                {
                    // Adds one to the same missionindicator that mission 1 used. This method only
                    // ever adds to it; it is never lowered here.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Records that mission 2 task 1 has been counted.
                PlayerPrefs.SetInt("completedmission2task1onlyonce", 1);
                missionLabel[0].text = "Click 100 times in 2 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission2task2") == 0)
            {
                // Mission 2, task 2, pending look in row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Bangkok,Thailand \nto level 5";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Credit guard for mission 2 task 2. A missing key reads 0, so the first call that
                // sees the task done gives the credit.
                if (PlayerPrefs.GetInt("completedmission2task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Bangkok,Thailand \nto level 5";
            }
            //Task 3
            if (PlayerPrefs.GetInt("completedmission2task3") == 0)
            {
                // Mission 2, task 3, pending look in row 2.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Operations speed \nto $ 200 / hr";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Credit guard for mission 2 task 3, keyed separately from the other two tasks.
                if (PlayerPrefs.GetInt("completedmission2task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // After this write, the third task of mission 2 cannot add to the counter again.
                PlayerPrefs.SetInt("completedmission2task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Operations speed \nto $ 200 / hr";
            }
            // The header follows the branch. It now names mission 2.
            missionmissionLabel.text = "Mission 2";
            // Declared without initializers. These names are local to this block, and C# allows
            // sibling blocks to declare the same names, so every branch can have its own pair.
            BigInteger weighted, progress;
            // Same scaling as before. Worked example: a counter of 1 gives 1 × 135 = 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45, one third of the full width.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Sets the overall bar in slot 3. Slots 0 to 2 were set per task above.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission3task1") == 0)
            {
                // Mission 3 runs when missions 1 and 2 both read 1 and mission 3 reads 0. Worked
                // example: flags 1, 1, 0 select this branch; flags 1, 0, 0 stop at mission 2.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 200 times in 4 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 3 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard reads completedmission3task1onlyonce. A zero or missing value lets the
                // one-time increment run.
                if (PlayerPrefs.GetInt("completedmission3task1onlyonce") == 0)
                {
                    // A one-step increment of the shared counter.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Sets the marker after the credit, so the next call keeps the count unchanged.
                PlayerPrefs.SetInt("completedmission3task1onlyonce", 1);
                missionLabel[0].text = "Click 200 times in 4 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission3task2") == 0)
            {
                // Row 1 shows mission 3's second task as pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Bangkok, Thailand \nto level 10";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Separate credit guard for the second task.
                if (PlayerPrefs.GetInt("completedmission3task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Bangkok, Thailand \nto level 10";
            }
            //Task 3
            if (PlayerPrefs.GetInt("completedmission3task3") == 0)
            {
                // Row 2 shows mission 3's third task as pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Hong Kong, China \nto level 5";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Separate credit guard for the third task.
                if (PlayerPrefs.GetInt("completedmission3task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Closes the credit window for mission 3 task 3.
                PlayerPrefs.SetInt("completedmission3task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Hong Kong, China \nto level 5";
            }
            // Header for mission 3.
            missionmissionLabel.text = "Mission 3";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135, the full bar width.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar gets x = 135 in that case.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission4task1") == 0)
            {
                // Mission 4 requires flags 1, 2 and 3 all at exactly 1 and flag 4 at 0. Its first
                // task is a city upgrade.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Santiago, Chile \nto level 5";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Row 0 switches to the finished look once completedmission4task1 is nonzero.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // A one-time credit guard. Repeated calls with the task done reach here but skip
                // the increment.
                if (PlayerPrefs.GetInt("completedmission4task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks mission 4 task 1 as credited.
                PlayerPrefs.SetInt("completedmission4task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Santiago, Chile \nto level 5";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission4task2") == 0)
            {
                // Mission 4's click task uses row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 240 times in 5 minutes";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for task 2 of mission 4.
                if (PlayerPrefs.GetInt("completedmission4task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task2onlyonce", 1);
                missionLabel[1].text = "Click 240 times in 5 minutes";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission4task3") == 0)
            {
                // Mission 4's third task uses row 2.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Patience! No Clicks for \n30 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for task 3 of mission 4.
                if (PlayerPrefs.GetInt("completedmission4task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // The last of mission 4's three markers.
                PlayerPrefs.SetInt("completedmission4task3onlyonce", 1);
                missionLabel[2].text = "Patience! No Clicks for \n30 seconds";
            }
            // Header for mission 4.
            missionmissionLabel.text = "Mission 4";
            BigInteger weighted, progress;
            // Worked example: a counter of 0 gives 0.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 0 / 3 = 0.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // With that value the overall bar has zero width, the same as an empty task bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission5task1") == 0)
            {
                // Mission 5 is selected only when missions 1 through 4 all read 1 and mission 5
                // reads 0. A single earlier mission flag at 0 sends control to that earlier branch
                // instead.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 300 times in 5 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for row 0 of mission 5.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard ensures this task adds to missionindicator on one call only.
                if (PlayerPrefs.GetInt("completedmission5task1onlyonce") == 0)
                {
                    // Adds one to the counter.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks the credit as given.
                PlayerPrefs.SetInt("completedmission5task1onlyonce", 1);
                missionLabel[0].text = "Click 300 times in 5 minutes";
            }
            // Task 2
            if (PlayerPrefs.GetInt("completedmission5task2") == 0)
            {
                // Pending look for mission 5's second task in row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Luanda, Angola \nby 2 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Mission 5 task 2 credit guard.
                if (PlayerPrefs.GetInt("completedmission5task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Luanda, Angola \nby 2 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission5task3") == 0)
            {
                // Pending look for mission 5's third task in row 2.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Mine Freshman Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Mission 5 task 3 credit guard.
                if (PlayerPrefs.GetInt("completedmission5task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks mission 5 task 3 as credited.
                PlayerPrefs.SetInt("completedmission5task3onlyonce", 1);
                missionLabel[2].text = "Get Mine Freshman Reputation";
            }
            // Header for mission 5.
            missionmissionLabel.text = "Mission 5";
            BigInteger weighted, progress;
            // Worked example: a counter of 5 gives 675.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 675 / 3 = 225.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar then gets x = 225, wider than the 135 used for a single full task
            // bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission6task1") == 0)
            {
                // Mission 6 is chosen when flags 1 through 5 are all 1 and flag 6 is 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get 125K";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 6 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The first-time check for crediting mission 6 task 1.
                if (PlayerPrefs.GetInt("completedmission6task1onlyonce") == 0)
                {
                    // The credit step; it reads the current counter and stores one more.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Keeps the credit to one per task.
                PlayerPrefs.SetInt("completedmission6task1onlyonce", 1);
                missionLabel[0].text = "Get 125K";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission6task2") == 0)
            {
                // Row 1, pending, for mission 6's second task.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get 50K from the Diamond Mines \nat once";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Credit guard, mission 6 task 2.
                if (PlayerPrefs.GetInt("completedmission6task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task2onlyonce", 1);
                missionLabel[1].text = "Get 50K from the Diamond Mines \nat once";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission6task3") == 0)
            {
                // Row 2, pending, for mission 6's third task.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Patience! No Clicks for \n60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Credit guard, mission 6 task 3.
                if (PlayerPrefs.GetInt("completedmission6task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // After this write, all of mission 6's third-task credit is spent.
                PlayerPrefs.SetInt("completedmission6task3onlyonce", 1);
                missionLabel[2].text = "Patience! No Clicks for \n60 seconds";
            }
            // Header for mission 6.
            missionmissionLabel.text = "Mission 6";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar is a third of full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission7task1") == 0)
            {
                // Mission 7 needs missions 1 through 6 at 1 and mission 7 at 0. Its row texts
                // replace those of mission 6.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Gaborone, Botswana \nTerritory by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 7 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Stops the counter from growing on every redraw while this task stays done.
                if (PlayerPrefs.GetInt("completedmission7task1onlyonce") == 0)
                {
                    // Adds one to missionindicator.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks mission 7 task 1 as counted.
                PlayerPrefs.SetInt("completedmission7task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Gaborone, Botswana \nTerritory by 1 more level";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission7task2") == 0)
            {
                // Mission 7's click task in row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 50 times in 30 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Credit guard for that click task.
                if (PlayerPrefs.GetInt("completedmission7task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task2onlyonce", 1);
                missionLabel[1].text = "Click 50 times in 30 seconds";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission7task3") == 0)
            {
                // Mission 7's third task in row 2.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Amsterdam, Netherlands \nTerritory by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Credit guard for the third task.
                if (PlayerPrefs.GetInt("completedmission7task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 7 task 3.
                PlayerPrefs.SetInt("completedmission7task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Amsterdam, Netherlands \nTerritory by 1 more level";
            }
            // Header for mission 7.
            missionmissionLabel.text = "Mission 7";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar is two thirds of 135.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission8task1") == 0)
            {
                // Mission 8 branch. It requires missions 1 through 7 at 1 and mission 8 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Johannesburg, South Africa \nTerritory by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for row 0 of mission 8.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard against repeat credit for mission 8 task 1.
                if (PlayerPrefs.GetInt("completedmission8task1onlyonce") == 0)
                {
                    // A one-step increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker set after the increment.
                PlayerPrefs.SetInt("completedmission8task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Johannesburg, South Africa \nTerritory by 1 more level";
            }
            // Task 2
            if (PlayerPrefs.GetInt("completedmission8task2") == 0)
            {
                // Mission 8 task 2 pending look.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Gaborone, Botswana by \n3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Mission 8 task 2 credit guard.
                if (PlayerPrefs.GetInt("completedmission8task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Gaborone, Botswana by \n3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission8task3") == 0)
            {
                // Mission 8 task 3 pending look.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Buy Bulldozer Improvements";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Mission 8 task 3 credit guard.
                if (PlayerPrefs.GetInt("completedmission8task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Closes mission 8 task 3 credit.
                PlayerPrefs.SetInt("completedmission8task3onlyonce", 1);
                missionLabel[2].text = "Buy Bulldozer Improvements";
            }
            // Header for mission 8.
            missionmissionLabel.text = "Mission 8";
            BigInteger weighted, progress;
            // Worked example: a counter of 6 gives 810.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 810 / 3 = 270.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar is set to 270 wide.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission9task1") == 0)
            {
                // Mission 9 needs the eight earlier mission flags at exactly 1 and its own at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Nicosia, Cyprus \nTerritory by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 9 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // One-time credit check for mission 9 task 1.
                if (PlayerPrefs.GetInt("completedmission9task1onlyonce") == 0)
                {
                    // Adds one to the counter.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 9 task 1.
                PlayerPrefs.SetInt("completedmission9task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Nicosia, Cyprus \nTerritory by 1 more level";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission9task2") == 0)
            {
                // Row 1 shows mission 9's second task pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get an Assistant Truck \nDriver Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 9 task 2.
                if (PlayerPrefs.GetInt("completedmission9task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task2onlyonce", 1);
                missionLabel[1].text = "Get an Assistant Truck \nDriver Reputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission9task3") == 0)
            {
                // Row 2 shows mission 9's third task pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Dubai, UAE \nTerritory by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 9 task 3.
                if (PlayerPrefs.GetInt("completedmission9task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 9 task 3.
                PlayerPrefs.SetInt("completedmission9task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Dubai, UAE \nTerritory by 1 more level";
            }
            // Header for mission 9.
            missionmissionLabel.text = "Mission 9";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Full overall width at that count.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission10task1") == 0)
            {
                // Mission 10 requires all of missions 1 through 9 at 1 and mission 10 at 0. The
                // first task's label is a money target.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $25B";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 10 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // First-time check for crediting mission 10 task 1.
                if (PlayerPrefs.GetInt("completedmission10task1onlyonce") == 0)
                {
                    // Counter credit.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marks it credited.
                PlayerPrefs.SetInt("completedmission10task1onlyonce", 1);
                missionLabel[0].text = "Get $25B";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission10task2") == 0)
            {
                // Mission 10 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Bulk storage improvements";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 10 task 2.
                if (PlayerPrefs.GetInt("completedmission10task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task2onlyonce", 1);
                missionLabel[1].text = "Get Bulk storage improvements";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission10task3") == 0)
            {
                // Mission 10 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade London, UK to level 3";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 10 task 3.
                if (PlayerPrefs.GetInt("completedmission10task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 10 task 3.
                PlayerPrefs.SetInt("completedmission10task3onlyonce", 1);
                missionLabel[2].text = "Upgrade London, UK to level 3";
            }
            // Header for mission 10.
            missionmissionLabel.text = "Mission 10";
            BigInteger weighted, progress;
            // Worked example: a counter of 4 gives 540.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 540 / 3 = 180.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 180.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission11task1") == 0)
            {
                // Mission 11 needs missions 1 through 10 all at 1 and mission 11 at 0. The ten
                // equality tests read ten separate PlayerPrefs keys.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Nicosia, Cyprus \nTerritory by 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 11 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 11 task 1.
                if (PlayerPrefs.GetInt("completedmission11task1onlyonce") == 0)
                {
                    // Counter plus one.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 11 task 1.
                PlayerPrefs.SetInt("completedmission11task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Nicosia, Cyprus \nTerritory by 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission11task2") == 0)
            {
                // Row 1 pending look for mission 11.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade New York, USA \nTerritory by 1 more level";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 11 task 2.
                if (PlayerPrefs.GetInt("completedmission11task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task2onlyonce", 1);
                missionLabel[1].text = "Upgrade New York, USA \nTerritory by 1 more level";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission11task3") == 0)
            {
                // Row 2 pending look for mission 11.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Measurement Lead \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 11 task 3.
                if (PlayerPrefs.GetInt("completedmission11task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 11 task 3.
                PlayerPrefs.SetInt("completedmission11task3onlyonce", 1);
                missionLabel[2].text = "Get a Measurement Lead \nReputation";
            }
            // Header for mission 11.
            missionmissionLabel.text = "Mission 11";
            BigInteger weighted, progress;
            // Worked example: a counter of 0 gives 0.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 0 / 3 = 0.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Empty overall bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission12task1") == 0)
            {
                // Mission 12 requires missions 1 through 11 at 1 and mission 12 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 60 times in 30 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 12 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // One-time credit check for the first task.
                if (PlayerPrefs.GetInt("completedmission12task1onlyonce") == 0)
                {
                    // Increments missionindicator.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 12 task 1.
                PlayerPrefs.SetInt("completedmission12task1onlyonce", 1);
                missionLabel[0].text = "Click 60 times in 30 seconds";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission12task2") == 0)
            {
                // Mission 12 task 2 pending look.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click upside down 175 times";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 12 task 2.
                if (PlayerPrefs.GetInt("completedmission12task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task2onlyonce", 1);
                missionLabel[1].text = "Click upside down 175 times";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission12task3") == 0)
            {
                // Mission 12 task 3 pending look.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Mine Cook Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 12 task 3.
                if (PlayerPrefs.GetInt("completedmission12task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 12 task 3.
                PlayerPrefs.SetInt("completedmission12task3onlyonce", 1);
                missionLabel[2].text = "Get a Mine Cook Reputation";
            }
            // Header for mission 12.
            missionmissionLabel.text = "Mission 12";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission13task1") == 0)
            {
                // Mission 13 needs missions 1 through 12 at 1 and mission 13 at 0. This method
                // only reads completedmission13task1; it does not itself watch for the ad.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Watch an Ad for Reward";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 13 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 13 task 1.
                if (PlayerPrefs.GetInt("completedmission13task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 13 task 1.
                PlayerPrefs.SetInt("completedmission13task1onlyonce", 1);
                missionLabel[0].text = "Watch an Ad for Reward";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission13task2") == 0)
            {
                // Mission 13 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $500T";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 13 task 2.
                if (PlayerPrefs.GetInt("completedmission13task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task2onlyonce", 1);
                missionLabel[1].text = "Get $500T";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission13task3") == 0)
            {
                // Mission 13 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade New York, USA by 3 \nmore levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 13 task 3.
                if (PlayerPrefs.GetInt("completedmission13task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 13 task 3.
                PlayerPrefs.SetInt("completedmission13task3onlyonce", 1);
                missionLabel[2].text = "Upgrade New York, USA by 3 \nmore levels";
            }
            // Header for mission 13.
            missionmissionLabel.text = "Mission 13";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission14task1") == 0)
            {
                // Mission 14 requires missions 1 through 13 at 1 and mission 14 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Collect $ 10T from \nDiamond Mines";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 14 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // First-time check for mission 14 task 1 credit.
                if (PlayerPrefs.GetInt("completedmission14task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 14 task 1.
                PlayerPrefs.SetInt("completedmission14task1onlyonce", 1);
                missionLabel[0].text = "Collect $ 10T from \nDiamond Mines";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission14task2") == 0)
            {
                // Mission 14 task 2 pending look in row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Surat, India \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 14 task 2.
                if (PlayerPrefs.GetInt("completedmission14task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Surat, India \nby 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission14task3") == 0)
            {
                // Mission 14 task 3 pending. Its text also appears as mission 15's second task,
                // but the keys differ, so each is credited on its own.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 14 task 3.
                if (PlayerPrefs.GetInt("completedmission14task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 14 task 3.
                PlayerPrefs.SetInt("completedmission14task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
            }
            // Header for mission 14.
            missionmissionLabel.text = "Mission 14";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Entered when missions 1 through 14 read 1 and mission 15 reads 0. This block tests
            // task 1 directly; the test is the same == 0 check as elsewhere.
            if (PlayerPrefs.GetInt("completedmission15task1") == 0)
            {
                // Mission 15 task 1 pending look.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get Improved \nSafety Equippments";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 15 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 15 task 1.
                if (PlayerPrefs.GetInt("completedmission15task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 15 task 1.
                PlayerPrefs.SetInt("completedmission15task1onlyonce", 1);
                missionLabel[0].text = "Get Improved \nSafety Equippments";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission15task2") == 0)
            {
                // Mission 15 task 2 pending. It uses completedmission15task2, which is separate
                // from mission 14's key for the same text.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 15 task 2.
                if (PlayerPrefs.GetInt("completedmission15task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Tel Aviv, Israel \nby 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission15task3") == 0)
            {
                // Mission 15 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Antwerp, Belgium \nby 2 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 15 task 3.
                if (PlayerPrefs.GetInt("completedmission15task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 15 task 3.
                PlayerPrefs.SetInt("completedmission15task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Antwerp, Belgium \nby 2 more levels";
            }
            // Header for mission 15.
            missionmissionLabel.text = "Mission 15";
            BigInteger weighted, progress;
            // Worked example: a counter of 5 gives 675.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 675 / 3 = 225.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 225.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission16task1") == 0)
            {
                // Mission 16 needs missions 1 through 15 at 1 and mission 16 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 240 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 16 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 16 task 1.
                if (PlayerPrefs.GetInt("completedmission16task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 16 task 1.
                PlayerPrefs.SetInt("completedmission16task1onlyonce", 1);
                missionLabel[0].text = "Click 240 times in 2 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission16task2") == 0)
            {
                // Mission 16 task 2 pending. The label is fixed text; no amount is computed here.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $1AA";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 16 task 2.
                if (PlayerPrefs.GetInt("completedmission16task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task2onlyonce", 1);
                missionLabel[1].text = "Get $1AA";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission16task3") == 0)
            {
                // Mission 16 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Power \nGenerator Improvements";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 16 task 3.
                if (PlayerPrefs.GetInt("completedmission16task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 16 task 3.
                PlayerPrefs.SetInt("completedmission16task3onlyonce", 1);
                missionLabel[2].text = "Get Power \nGenerator Improvements";
            }
            // Header for mission 16.
            missionmissionLabel.text = "Mission 16";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission17task1") == 0)
            {
                // Mission 17 requires missions 1 through 16 at 1 and mission 17 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Lisbon, Portugal \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 17 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 17 task 1.
                if (PlayerPrefs.GetInt("completedmission17task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 17 task 1.
                PlayerPrefs.SetInt("completedmission17task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Lisbon, Portugal \nby 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission17task2") == 0)
            {
                // Mission 17 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Operations \ncapacity to $500AA";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 17 task 2.
                if (PlayerPrefs.GetInt("completedmission17task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Operations \ncapacity to $500AA";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission17task3") == 0)
            {
                // Mission 17 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Shaft \nElectrician Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 17 task 3.
                if (PlayerPrefs.GetInt("completedmission17task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 17 task 3.
                PlayerPrefs.SetInt("completedmission17task3onlyonce", 1);
                missionLabel[2].text = "Get a Shaft \nElectrician Reputation";
            }
            // Header for mission 17.
            missionmissionLabel.text = "Mission 17";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission18task1") == 0)
            {
                // Mission 18 needs missions 1 through 17 at 1 and mission 18 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Collect $10AA from Diamond mines \nat once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 18 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 18 task 1.
                if (PlayerPrefs.GetInt("completedmission18task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 18 task 1.
                PlayerPrefs.SetInt("completedmission18task1onlyonce", 1);
                missionLabel[0].text = "Collect $10AA from Diamond mines \nat once";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission18task2") == 0)
            {
                // Mission 18 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Processing \nPlant Improvements";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 18 task 2.
                if (PlayerPrefs.GetInt("completedmission18task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task2onlyonce", 1);
                missionLabel[1].text = "Get Processing \nPlant Improvements";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission18task3") == 0)
            {
                // Mission 18 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 180 times in 60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 18 task 3.
                if (PlayerPrefs.GetInt("completedmission18task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 18 task 3.
                PlayerPrefs.SetInt("completedmission18task3onlyonce", 1);
                missionLabel[2].text = "Click 180 times in 60 seconds";
            }
            // Header for mission 18.
            missionmissionLabel.text = "Mission 18";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission19task1") == 0)
            {
                // Mission 19 requires missions 1 through 18 at 1 and mission 19 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get a Supervisor Reputation";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 19 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 19 task 1.
                if (PlayerPrefs.GetInt("completedmission19task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 19 task 1.
                PlayerPrefs.SetInt("completedmission19task1onlyonce", 1);
                missionLabel[0].text = "Get a Supervisor Reputation";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission19task2") == 0)
            {
                // Mission 19 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Rio, Brazil \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 19 task 2.
                if (PlayerPrefs.GetInt("completedmission19task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Rio, Brazil \nby 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission19task3") == 0)
            {
                // Mission 19 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Diamond Refinery \nImprovements by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 19 task 3.
                if (PlayerPrefs.GetInt("completedmission19task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 19 task 3.
                PlayerPrefs.SetInt("completedmission19task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Diamond Refinery \nImprovements by 1 more level";
            }
            // Header for mission 19.
            missionmissionLabel.text = "Mission 19";
            BigInteger weighted, progress;
            // Worked example: a counter of 0 gives 0.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 0 / 3 = 0.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Empty overall bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission20task1") == 0)
            {
                // Mission 20 needs missions 1 through 19 at 1 and mission 20 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get a Local Politician\n Reputation";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 20 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 20 task 1.
                if (PlayerPrefs.GetInt("completedmission20task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 20 task 1.
                PlayerPrefs.SetInt("completedmission20task1onlyonce", 1);
                missionLabel[0].text = "Get a Local Politician\n Reputation";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission20task2") == 0)
            {
                // Mission 20 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Cavite, Phillipines \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 20 task 2.
                if (PlayerPrefs.GetInt("completedmission20task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Cavite, Phillipines \nby 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission20task3") == 0)
            {
                // Mission 20 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get $10AB";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 20 task 3.
                if (PlayerPrefs.GetInt("completedmission20task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 20 task 3.
                PlayerPrefs.SetInt("completedmission20task3onlyonce", 1);
                missionLabel[2].text = "Get $10AB";
            }
            // Header for mission 20.
            missionmissionLabel.text = "Mission 20";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission21task1") == 0)
            {
                // Mission 21 requires missions 1 through 20 at 1 and mission 21 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Nairobi, Kenya \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 21 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 21 task 1.
                if (PlayerPrefs.GetInt("completedmission21task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 21 task 1.
                PlayerPrefs.SetInt("completedmission21task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Nairobi, Kenya \nby 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission21task2") == 0)
            {
                // Mission 21 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Construction \nEngineer to level 3";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 21 task 2.
                if (PlayerPrefs.GetInt("completedmission21task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Construction \nEngineer to level 3";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission21task3") == 0)
            {
                // Mission 21 task 3 pending. Here too, completion is only read from
                // completedmission21task3.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Give us Suggestions / Feedback \nfrom Settings";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 21 task 3.
                if (PlayerPrefs.GetInt("completedmission21task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 21 task 3.
                PlayerPrefs.SetInt("completedmission21task3onlyonce", 1);
                missionLabel[2].text = "Give us Suggestions / Feedback \nfrom Settings";
            }
            // Header for mission 21.
            missionmissionLabel.text = "Mission 21";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission22task1") == 0)
            {
                // Mission 22 needs missions 1 through 21 at 1 and mission 22 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AB from Diamond Mines \nat once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 22 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 22 task 1.
                if (PlayerPrefs.GetInt("completedmission22task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 22 task 1.
                PlayerPrefs.SetInt("completedmission22task1onlyonce", 1);
                missionLabel[0].text = "Get $1AB from Diamond Mines \nat once";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission22task2") == 0)
            {
                // Mission 22 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Commercial \nDiamond Shops";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 22 task 2.
                if (PlayerPrefs.GetInt("completedmission22task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Commercial \nDiamond Shops";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission22task3") == 0)
            {
                // Mission 22 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Oslo, Norway \n5 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 22 task 3.
                if (PlayerPrefs.GetInt("completedmission22task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 22 task 3.
                PlayerPrefs.SetInt("completedmission22task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Oslo, Norway \n5 more levels";
            }
            // Header for mission 22.
            missionmissionLabel.text = "Mission 22";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission23task1") == 0)
            {
                // Mission 23 requires missions 1 through 22 at 1 and mission 23 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 180 times in 45 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 23 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 23 task 1.
                if (PlayerPrefs.GetInt("completedmission23task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 23 task 1.
                PlayerPrefs.SetInt("completedmission23task1onlyonce", 1);
                missionLabel[0].text = "Click 180 times in 45 seconds";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission23task2") == 0)
            {
                // Mission 23 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get an Drill \nSpecialist Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 23 task 2.
                if (PlayerPrefs.GetInt("completedmission23task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task2onlyonce", 1);
                missionLabel[1].text = "Get an Drill \nSpecialist Reputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission23task3") == 0)
            {
                // Mission 23 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Seoul, South Korea \nTerritory by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 23 task 3.
                if (PlayerPrefs.GetInt("completedmission23task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 23 task 3.
                PlayerPrefs.SetInt("completedmission23task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Seoul, South Korea \nTerritory by 1 more level";
            }
            // Header for mission 23.
            missionmissionLabel.text = "Mission 23";
            BigInteger weighted, progress;
            // Worked example: a counter of 4 gives 540.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 540 / 3 = 180.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 180.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission24task1") == 0)
            {
                // Mission 24 needs missions 1 through 23 at 1 and mission 24 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $100AC";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 24 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 24 task 1.
                if (PlayerPrefs.GetInt("completedmission24task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 24 task 1.
                PlayerPrefs.SetInt("completedmission24task1onlyonce", 1);
                missionLabel[0].text = "Get $100AC";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission24task2") == 0)
            {
                // Mission 24 task 2 pending. Copenhagen tasks also appear in missions 26 and 30,
                // each under its own keys.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Copenhagen, Denmark \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 24 task 2.
                if (PlayerPrefs.GetInt("completedmission24task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Copenhagen, Denmark \nby 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission24task3") == 0)
            {
                // Mission 24 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Geologist Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 24 task 3.
                if (PlayerPrefs.GetInt("completedmission24task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 24 task 3.
                PlayerPrefs.SetInt("completedmission24task3onlyonce", 1);
                missionLabel[2].text = "Get a Geologist Reputation";
            }
            // Header for mission 24.
            missionmissionLabel.text = "Mission 24";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission25task1") == 0)
            {
                // Mission 25 requires missions 1 through 24 at 1 and mission 25 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade International Storage \nFacilities by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 25 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 25 task 1.
                if (PlayerPrefs.GetInt("completedmission25task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 25 task 1.
                PlayerPrefs.SetInt("completedmission25task1onlyonce", 1);
                missionLabel[0].text = "Upgrade International Storage \nFacilities by 1 more level";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission25task2") == 0)
            {
                // Mission 25 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade International Head \nOffices by 1 more level";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 25 task 2.
                if (PlayerPrefs.GetInt("completedmission25task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task2onlyonce", 1);
                missionLabel[1].text = "Upgrade International Head \nOffices by 1 more level";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission25task3") == 0)
            {
                // Mission 25 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 200 times in 60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 25 task 3.
                if (PlayerPrefs.GetInt("completedmission25task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 25 task 3.
                PlayerPrefs.SetInt("completedmission25task3onlyonce", 1);
                missionLabel[2].text = "Click 200 times in 60 seconds";
            }
            // Header for mission 25.
            missionmissionLabel.text = "Mission 25";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission26task1") == 0)
            {
                // Mission 26 needs missions 1 through 25 at 1 and mission 26 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Copenhagen, Denmark \n3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 26 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 26 task 1.
                if (PlayerPrefs.GetInt("completedmission26task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 26 task 1.
                PlayerPrefs.SetInt("completedmission26task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Copenhagen, Denmark \n3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission26task2") == 0)
            {
                // Mission 26 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $500AC";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 26 task 2.
                if (PlayerPrefs.GetInt("completedmission26task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task2onlyonce", 1);
                missionLabel[1].text = "Get $500AC";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission26task3") == 0)
            {
                // Mission 26 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Collect $10AC from Diamond Mines \nat once";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 26 task 3.
                if (PlayerPrefs.GetInt("completedmission26task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 26 task 3.
                PlayerPrefs.SetInt("completedmission26task3onlyonce", 1);
                missionLabel[2].text = "Collect $10AC from Diamond Mines \nat once";
            }
            // Header for mission 26.
            missionmissionLabel.text = "Mission 26";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission27task1") == 0)
            {
                // Mission 27 requires missions 1 through 26 at 1 and mission 27 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 220 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 27 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 27 task 1.
                if (PlayerPrefs.GetInt("completedmission27task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 27 task 1.
                PlayerPrefs.SetInt("completedmission27task1onlyonce", 1);
                missionLabel[0].text = "Click 220 times in 2 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission27task2") == 0)
            {
                // Mission 27 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $100AC from Diamond mines \nat once";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 27 task 2.
                if (PlayerPrefs.GetInt("completedmission27task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task2onlyonce", 1);
                missionLabel[1].text = "Get $100AC from Diamond mines \nat once";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission27task3") == 0)
            {
                // Mission 27 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Multi-National Franchise";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 27 task 3.
                if (PlayerPrefs.GetInt("completedmission27task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 27 task 3.
                PlayerPrefs.SetInt("completedmission27task3onlyonce", 1);
                missionLabel[2].text = "Get Multi-National Franchise";
            }
            // Header for mission 27.
            missionmissionLabel.text = "Mission 27";
            BigInteger weighted, progress;
            // Worked example: a counter of 0 gives 0.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 0 / 3 = 0.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Empty overall bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission28task1") == 0)
            {
                // Mission 28 needs missions 1 through 27 at 1 and mission 28 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade International Storage\n Facilities by 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 28 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 28 task 1.
                if (PlayerPrefs.GetInt("completedmission28task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 28 task 1.
                PlayerPrefs.SetInt("completedmission28task1onlyonce", 1);
                missionLabel[0].text = "Upgrade International Storage\n Facilities by 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission28task2") == 0)
            {
                // Mission 28 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Price Resolver \nto level 3";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 28 task 2.
                if (PlayerPrefs.GetInt("completedmission28task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Price Resolver \nto level 3";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission28task3") == 0)
            {
                // Mission 28 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade International Head \nOffices by 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 28 task 3.
                if (PlayerPrefs.GetInt("completedmission28task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 28 task 3.
                PlayerPrefs.SetInt("completedmission28task3onlyonce", 1);
                missionLabel[2].text = "Upgrade International Head \nOffices by 3 more levels";
            }
            // Header for mission 28.
            missionmissionLabel.text = "Mission 28";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission29task1") == 0)
            {
                // Mission 29 requires missions 1 through 28 at 1 and mission 29 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 240 times in 45 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 29 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 29 task 1.
                if (PlayerPrefs.GetInt("completedmission29task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 29 task 1.
                PlayerPrefs.SetInt("completedmission29task1onlyonce", 1);
                missionLabel[0].text = "Click 240 times in 45 seconds";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission29task2") == 0)
            {
                // Mission 29 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Diamond Connoiseur \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 29 task 2.
                if (PlayerPrefs.GetInt("completedmission29task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task2onlyonce", 1);
                missionLabel[1].text = "Get Diamond Connoiseur \nReputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission29task3") == 0)
            {
                // Mission 29 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Multi-National Franchise \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 29 task 3.
                if (PlayerPrefs.GetInt("completedmission29task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 29 task 3.
                PlayerPrefs.SetInt("completedmission29task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Multi-National Franchise \nby 3 more levels";
            }
            // Header for mission 29.
            missionmissionLabel.text = "Mission 29";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission30task1") == 0)
            {
                // Mission 30 needs missions 1 through 29 at 1 and mission 30 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $50AC from Diamond mines \nat once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 30 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 30 task 1.
                if (PlayerPrefs.GetInt("completedmission30task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 30 task 1.
                PlayerPrefs.SetInt("completedmission30task1onlyonce", 1);
                missionLabel[0].text = "Get $50AC from Diamond mines \nat once";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission30task2") == 0)
            {
                // Mission 30 task 2 pending. This label has no \n, so it stays on one line.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Stockholm, Sweden";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 30 task 2.
                if (PlayerPrefs.GetInt("completedmission30task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Stockholm, Sweden";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission30task3") == 0)
            {
                // Mission 30 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Copenhagen, Denmark\n by 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 30 task 3.
                if (PlayerPrefs.GetInt("completedmission30task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 30 task 3.
                PlayerPrefs.SetInt("completedmission30task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Copenhagen, Denmark\n by 3 more levels";
            }
            // Header for mission 30.
            missionmissionLabel.text = "Mission 30";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission31task1") == 0)
            {
                // Mission 31 requires missions 1 through 30 at 1 and mission 31 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AD";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 31 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 31 task 1.
                if (PlayerPrefs.GetInt("completedmission31task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 31 task 1.
                PlayerPrefs.SetInt("completedmission31task1onlyonce", 1);
                missionLabel[0].text = "Get $1AD";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission31task2") == 0)
            {
                // Mission 31 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 280 times in 60 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 31 task 2.
                if (PlayerPrefs.GetInt("completedmission31task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task2onlyonce", 1);
                missionLabel[1].text = "Click 280 times in 60 seconds";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission31task3") == 0)
            {
                // Mission 31 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Diamond Creating \nBacteria";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 31 task 3.
                if (PlayerPrefs.GetInt("completedmission31task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 31 task 3.
                PlayerPrefs.SetInt("completedmission31task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Diamond Creating \nBacteria";
            }
            // Header for mission 31.
            missionmissionLabel.text = "Mission 31";
            BigInteger weighted, progress;
            // Worked example: a counter of 4 gives 540.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 540 / 3 = 180.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 180.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission32task1") == 0)
            {
                // Mission 32 needs missions 1 through 31 at 1 and mission 32 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 600 times in 4 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 32 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 32 task 1.
                if (PlayerPrefs.GetInt("completedmission32task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 32 task 1.
                PlayerPrefs.SetInt("completedmission32task1onlyonce", 1);
                missionLabel[0].text = "Click 600 times in 4 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission32task2") == 0)
            {
                // Mission 32 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Policy Maker  Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 32 task 2.
                if (PlayerPrefs.GetInt("completedmission32task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task2onlyonce", 1);
                missionLabel[1].text = "Get Policy Maker  Reputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission32task3") == 0)
            {
                // Mission 32 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Senior VP Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 32 task 3.
                if (PlayerPrefs.GetInt("completedmission32task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 32 task 3.
                PlayerPrefs.SetInt("completedmission32task3onlyonce", 1);
                missionLabel[2].text = "Get Senior VP Reputation";
            }
            // Header for mission 32.
            missionmissionLabel.text = "Mission 32";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission33task1") == 0)
            {
                // Mission 33 requires missions 1 through 32 at 1 and mission 33 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 300 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 33 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 33 task 1.
                if (PlayerPrefs.GetInt("completedmission33task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 33 task 1.
                PlayerPrefs.SetInt("completedmission33task1onlyonce", 1);
                missionLabel[0].text = "Click 300 times in 2 minutes";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission33task2") == 0)
            {
                // Mission 33 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get CEO Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 33 task 2.
                if (PlayerPrefs.GetInt("completedmission33task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task2onlyonce", 1);
                missionLabel[1].text = "Get CEO Reputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission33task3") == 0)
            {
                // Mission 33 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Collect $ 100AD from Diamond Mines \nat once";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 33 task 3.
                if (PlayerPrefs.GetInt("completedmission33task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 33 task 3.
                PlayerPrefs.SetInt("completedmission33task3onlyonce", 1);
                missionLabel[2].text = "Collect $ 100AD from Diamond Mines \nat once";
            }
            // Header for mission 33.
            missionmissionLabel.text = "Mission 33";
            BigInteger weighted, progress;
            // Worked example: a counter of 2 gives 270.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 270 / 3 = 90.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 90.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission34task1") == 0)
            {
                // Mission 34 needs missions 1 through 33 at 1 and mission 34 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AF";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 34 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 34 task 1.
                if (PlayerPrefs.GetInt("completedmission34task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 34 task 1.
                PlayerPrefs.SetInt("completedmission34task1onlyonce", 1);
                missionLabel[0].text = "Get $1AF";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission34task2") == 0)
            {
                // Mission 34 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Diamond Baron \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 34 task 2.
                if (PlayerPrefs.GetInt("completedmission34task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task2onlyonce", 1);
                missionLabel[1].text = "Get Diamond Baron \nReputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission34task3") == 0)
            {
                // Mission 34 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 320 times in 45 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 34 task 3.
                if (PlayerPrefs.GetInt("completedmission34task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 34 task 3.
                PlayerPrefs.SetInt("completedmission34task3onlyonce", 1);
                missionLabel[2].text = "Click 320 times in 45 seconds";
            }
            // Header for mission 34.
            missionmissionLabel.text = "Mission 34";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar at full width.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission35task1") == 0)
            {
                // Mission 35 requires missions 1 through 34 at 1 and mission 35 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $250AF";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 35 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 35 task 1.
                if (PlayerPrefs.GetInt("completedmission35task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 35 task 1.
                PlayerPrefs.SetInt("completedmission35task1onlyonce", 1);
                missionLabel[0].text = "Get $250AF";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission35task2") == 0)
            {
                // Mission 35 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Diamond Creating \nBacteria by 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 35 task 2.
                if (PlayerPrefs.GetInt("completedmission35task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Diamond Creating \nBacteria by 3 more levels";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission35task3") == 0)
            {
                // Mission 35 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Serial Vacationer \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 35 task 3.
                if (PlayerPrefs.GetInt("completedmission35task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 35 task 3.
                PlayerPrefs.SetInt("completedmission35task3onlyonce", 1);
                missionLabel[2].text = "Get a Serial Vacationer \nReputation";
            }
            // Header for mission 35.
            missionmissionLabel.text = "Mission 35";
            BigInteger weighted, progress;
            // Worked example: a counter of 0 gives 0.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 0 / 3 = 0.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Empty overall bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission36task1") == 0)
            {
                // Mission 36 needs missions 1 through 35 at 1 and mission 36 at 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Zurich, Switzerland \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 36 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 36 task 1.
                if (PlayerPrefs.GetInt("completedmission36task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 36 task 1.
                PlayerPrefs.SetInt("completedmission36task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Zurich, Switzerland \nby 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission36task2") == 0)
            {
                // Mission 36 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Antarctic Diamond \nExploration";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 36 task 2.
                if (PlayerPrefs.GetInt("completedmission36task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Antarctic Diamond \nExploration";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission36task3") == 0)
            {
                // Mission 36 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Mining King Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 36 task 3.
                if (PlayerPrefs.GetInt("completedmission36task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 36 task 3.
                PlayerPrefs.SetInt("completedmission36task3onlyonce", 1);
                missionLabel[2].text = "Get a Mining King Reputation";
            }
            // Header for mission 36.
            missionmissionLabel.text = "Mission 36";
            BigInteger weighted, progress;
            // Worked example: a counter of 1 gives 135.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 135 / 3 = 45.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // Overall bar x = 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //Task 1
            if (PlayerPrefs.GetInt("completedmission37task1") == 0)
            {
                // Mission 37 is the last branch. It needs missions 1 through 36 at 1 and mission
                // 37 at 0. Once completedmission37 reads 1, no branch matches and a call changes
                // nothing on the panel.
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Toronto, Canada \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Finished look for mission 37 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Credit guard for mission 37 task 1.
                if (PlayerPrefs.GetInt("completedmission37task1onlyonce") == 0)
                {
                    // Counter increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 37 task 1.
                PlayerPrefs.SetInt("completedmission37task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Toronto, Canada \nby 3 more levels";
            }
            //Task 2
            if (PlayerPrefs.GetInt("completedmission37task2") == 0)
            {
                // Mission 37 task 2 pending.
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get an Diamond Tycoon \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Guard for mission 37 task 2.
                if (PlayerPrefs.GetInt("completedmission37task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task2onlyonce", 1);
                missionLabel[1].text = "Get an Diamond Tycoon \nReputation";
            }
            //Task3
            if (PlayerPrefs.GetInt("completedmission37task3") == 0)
            {
                // Mission 37 task 3 pending.
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Singapore, Singapore \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Guard for mission 37 task 3.
                if (PlayerPrefs.GetInt("completedmission37task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // Marker for mission 37 task 3; this is the last onlyonce key this method writes.
                PlayerPrefs.SetInt("completedmission37task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Singapore, Singapore \nby 3 more levels";
            }
            // Header for mission 37.
            missionmissionLabel.text = "Mission 37";
            BigInteger weighted, progress;
            // Worked example: a counter of 3 gives 405.
            weighted = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: 405 / 3 = 135.
            progress = BigInteger.Divide(weighted, BigInteger.Parse("3"));
            // The overall bar reaches full width at that count. This is the last widget written in
            // the final branch.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(progress.ToString()), 1, 1);
        }
    }
}
