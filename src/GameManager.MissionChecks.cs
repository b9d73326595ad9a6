/*
 * Runs timed click challenges and saves their results in PlayerPrefs. Each check method adds one
 * to its own slot in missionsClickTimer on every call and compares the shared touchonlycount
 * against its own threshold. A method stops itself by name through CancelInvoke, so these methods
 * are meant to be driven by Invoke or InvokeRepeating on this component. On success a method
 * writes a task key and a completed key and clears its missionClickBool slot. It shows
 * missionPopup only when every lower-numbered mission key is 1 and its own key is still 0. On
 * failure it only cancels itself and clears the flag, and while the count is below threshold
 * nothing is decided.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides missioniconPopup and changes no mission keys, timers or flags.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }

    /// <summary>
    /// First challenge on timer slot 0: 50 touches with the slot at most 60. The slot is increased
    /// before the test, so the first call sees 1. If touchonlycount first reaches 50 on the call
    /// that raises the slot to 60, the mission succeeds. If it first reaches 50 on the call that
    /// makes the slot 61, the else branch runs instead.
    /// </summary>
    void commonmissionone()
    {
        // Counts calls, not touches. The popup wording treats the limit as seconds, which matches
        // only if this method runs once per second.
        missionsClickTimer[0] = missionsClickTimer[0] + 1;
        // Below the threshold nothing is decided, even after the limit has passed. Success or
        // failure is judged only on the first call that sees enough touches, so a slow player is
        // never failed until the count is reached.
        if (touchonlycount >= 50)
        {
            // completed0 blocks a second success. PlayerPrefs.GetInt returns 0 for a missing key,
            // so a fresh save counts as not done. If the key is already 1, the else branch cancels
            // the check.
            if (missionsClickTimer[0] <= 60 && PlayerPrefs.GetInt("completed0") == 0)
            {

                // The task key is written whether or not the popup is shown below.
                PlayerPrefs.SetInt("completedmission1task1", 1);
                // Stops further calls to this method by its name string, so renaming the method
                // means changing this string as well.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
                // Mission 1 has no prerequisites, so only its own completion key decides whether
                // the popup appears.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    missionPopup.SetActive(true);
                    // The label is a fixed string in each method. Changing a threshold or limit
                    // means editing the text to match.
                    missionPopupLabel.text = "Click 50 times in 60 seconds";
                    // Started after the label text has been set, with 3 as its argument.
                    StartCoroutine(missionPopupClose(3));

                }
                // Set last, so any later run of this check takes the else branch through the guard
                // above.
                PlayerPrefs.SetInt("completed0", 1);
            }
            else
            {
                // Reached on a failure or when the challenge is already completed. It stops the
                // calls and clears the running flag and leaves every PlayerPrefs key unchanged.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
            }
        }
    }


    /// <summary>
    /// Slot 1: 100 touches within 120 calls, guarded by completed3, and writes
    /// completedmission2task1. If touches reach 100 on call 118, it succeeds. If they first reach
    /// 100 on call 121, it fails.
    /// </summary>
    void commonmissiononeaga()
    {
        missionsClickTimer[1] = missionsClickTimer[1] + 1;
        // Reads the same touchonlycount as every other check, and nothing here resets it, so the
        // 100 is counted from wherever that counter was last set.
        if (touchonlycount >= 100)
        {

            if (missionsClickTimer[1] <= 120 && PlayerPrefs.GetInt("completed3") == 0)
            {
                PlayerPrefs.SetInt("completedmission2task1", 1);
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
                // The popup needs mission 2 still open and mission 1 complete. Otherwise both keys
                // below are still written, with no popup.
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 100 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));

                }

                // Marks this challenge done even when the popup was suppressed, so it cannot be
                // earned again later for display.
                PlayerPrefs.SetInt("completed3", 1);
            }
            else
            {
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
            }
        }
    }

    /// <summary>
    /// Slot 2: 200 touches within 240 calls, guarded by completed6, and writes
    /// completedmission3task1. The popup needs missions 1 and 2 complete and 3 open.
    /// </summary>
    void commonmissiontwo()
    {
        missionsClickTimer[2] = missionsClickTimer[2] + 1;
        if (touchonlycount >= 200)
        {

            // Example: the count reaches 200 on call 240, which passes because the test is
            // inclusive. On call 241 the same count fails.
            if (missionsClickTimer[2] <= 240 && PlayerPrefs.GetInt("completed6") == 0)
            {

                PlayerPrefs.SetInt("completedmission3task1", 1);
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 200 times in 4 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed6", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
            }
        }
    }

    /// <summary>
    /// Slot 3: 240 touches within 300 calls. Unlike the earlier checks, it writes a second-task
    /// key, completedmission4task2, and is guarded by completed10.
    /// </summary>
    void commonmissionthree()
    {
        missionsClickTimer[3] = missionsClickTimer[3] + 1;
        if (touchonlycount >= 240)
        {

            if (missionsClickTimer[3] <= 300 && PlayerPrefs.GetInt("completed10") == 0)
            {

                PlayerPrefs.SetInt("completedmission4task2", 1);
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
                // Four-key chain: mission 4 must be open and missions 1 through 3 must be complete
                // for the popup.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 5 minutes";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed10", 1);
            }
            else
            {
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
            }
        }
    }

    /// <summary>
    /// Slot 4: 300 touches within 300 calls, which needs an average of at least one touch per call.
    /// It is guarded by completed12 and writes completedmission5task1.
    /// </summary>
    void commonmissionfour()
    {
        missionsClickTimer[4] = missionsClickTimer[4] + 1;
        if (touchonlycount >= 300)
        {

            if (missionsClickTimer[4] <= 300 && PlayerPrefs.GetInt("completed12") == 0)
            {

                PlayerPrefs.SetInt("completedmission5task1", 1);
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
                // The popup needs missions 1 through 4 complete and mission 5 open.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 300 times in 5 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed12", 1);
            }
            else
            {
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
            }
        }
    }


    /// <summary>
    /// Uses slot 5, and the slot index, method name and mission number differ here. It needs 50
    /// touches within 30 calls, is guarded by completed19, and writes completedmission7task2.
    /// </summary>
    void commonmissionsix()
    {
        missionsClickTimer[5] = missionsClickTimer[5] + 1;
        if (touchonlycount >= 50)
        {

            if (missionsClickTimer[5] <= 30 && PlayerPrefs.GetInt("completed19") == 0)
            {

                PlayerPrefs.SetInt("completedmission7task2", 1);
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
                // The popup needs missions 1 through 6 complete and mission 7 open. Mission 6 is
                // checked even though no method here writes its key.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 50 times in 30 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed19", 1);
            }
            else
            {
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
            }
        }
    }

    /// <summary>
    /// Slot 6: 60 touches within 30 calls, guarded by completed33, and writes
    /// completedmission12task1.
    /// </summary>
    void commonmissioneleven()
    {
        missionsClickTimer[6] = missionsClickTimer[6] + 1;
        if (touchonlycount >= 60)
        {

            if (missionsClickTimer[6] <= 30 && PlayerPrefs.GetInt("completed33") == 0)
            {

                PlayerPrefs.SetInt("completedmission12task1", 1);
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
                // Twelve-key chain: mission 12 must be open and missions 1 through 11 all set to
                // 1. A single missing key suppresses the popup but not the writes below.
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 60 times in 30 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed33", 1);
            }
            else
            {
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
            }
        }
    }

    /// <summary>
    /// Slot 7: 175 touches, guarded by completed34, and writes completedmission12task2. This is the
    /// second task of the same mission as commonmissioneleven, and both use the same popup
    /// condition.
    /// </summary>
    void commonmissionelevenaga()
    {
        missionsClickTimer[7] = missionsClickTimer[7] + 1;
        if (touchonlycount >= 175)
        {

            // The timer test only requires a non-negative slot. Once 175 is reached, the outcome
            // rests on completed34 alone, and the label gives no time limit.
            if (missionsClickTimer[7] >= 0 && PlayerPrefs.GetInt("completed34") == 0)
            {

                PlayerPrefs.SetInt("completedmission12task2", 1);
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click upside down 175 times";
                    StartCoroutine(missionPopupClose(3));

                }
                // Its own guard key is separate from completed33, so both tasks of mission 12 can
                // succeed independently.
                PlayerPrefs.SetInt("completed34", 1);
            }
            else
            {
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
            }
        }
    }

    /// <summary>
    /// Slot 8: 240 touches within 120 calls, guarded by completed45, and writes
    /// completedmission16task1.
    /// </summary>
    void commonmissionfifteen()
    {
        missionsClickTimer[8] = missionsClickTimer[8] + 1;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
            {

                PlayerPrefs.SetInt("completedmission16task1", 1);
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
                // The popup needs missions 1 through 15 complete and mission 16 open.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed45", 1);
            }
            else
            {
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
            }
        }
    }

    /// <summary>
    /// Slot 9: 180 touches within 60 calls, guarded by completed53, and writes a third-task key,
    /// completedmission18task3.
    /// </summary>
    void commonmissionseventeen()
    {
        missionsClickTimer[9] = missionsClickTimer[9] + 1;
        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
            {

                PlayerPrefs.SetInt("completedmission18task3", 1);
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
                // The popup needs missions 1 through 17 complete and mission 18 open.
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 180 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed53", 1);
            }
            else
            {
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
            }
        }
    }

    /// <summary>
    /// Slot 10: 180 touches within 45 calls, guarded by completed66, and writes
    /// completedmission23task1. Reaching 180 on call 45 still passes because the test is inclusive.
    /// </summary>
    void commonmissiontwentytwo()
    {
        missionsClickTimer[10] = missionsClickTimer[10] + 1;
        if (touchonlycount >= 180)
        {

            if (missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
            {

                PlayerPrefs.SetInt("completedmission23task1", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
                // The popup needs missions 1 through 22 complete and mission 23 open.
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 180 times in 45 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed66", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }
        }
    }

    /// <summary>
    /// Slot 11: 200 touches within 60 calls, guarded by completed74, and writes
    /// completedmission25task3.
    /// </summary>
    void commonmissiontwentyfour()
    {
        missionsClickTimer[11] = missionsClickTimer[11] + 1;
        if (touchonlycount >= 200)
        {

            if (missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
            {

                PlayerPrefs.SetInt("completedmission25task3", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
                // The popup needs missions 1 through 24 complete and mission 25 open.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 200 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed74", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }
        }
    }

    /// <summary>
    /// Slot 12: 220 touches within 120 calls, guarded by completed78, and writes
    /// completedmission27task1.
    /// </summary>
    void commonmissiontwentysix()
    {
        missionsClickTimer[12] = missionsClickTimer[12] + 1;
        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[12] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
            {

                PlayerPrefs.SetInt("completedmission27task1", 1);
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
                // The popup needs missions 1 through 26 complete and mission 27 open.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 220 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed78", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
            }
        }
    }

    /// <summary>
    /// Slot 13: 240 touches within 45 calls, guarded by completed84, and writes
    /// completedmission29task1. This is the highest touch rate among the checks here apart from
    /// slot 14.
    /// </summary>
    void commonmissiontwentyeight()
    {
        missionsClickTimer[13] = missionsClickTimer[13] + 1;
        if (touchonlycount >= 240)
        {

            if (missionsClickTimer[13] <= 45 && PlayerPrefs.GetInt("completed84") == 0)
            {

                PlayerPrefs.SetInt("completedmission29task1", 1);
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
                // The popup needs missions 1 through 28 complete and mission 29 open.
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 45 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed84", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
            }
        }
    }

    /// <summary>
    /// Slot 14: 280 touches within 60 calls, guarded by completed91, and writes
    /// completedmission31task2.
    /// </summary>
    void commonmissionthirty()
    {
        missionsClickTimer[14] = missionsClickTimer[14] + 1;
        if (touchonlycount >= 280)
        {

            if (missionsClickTimer[14] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
            {

                PlayerPrefs.SetInt("completedmission31task2", 1);
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
                // The popup needs missions 1 through 30 complete and mission 31 open.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 280 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));

                }
                PlayerPrefs.SetInt("completed91", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
            }
        }
    }

    /// <summary>
    /// Slot 15, the highest index used here: 600 touches within 240 calls, guarded by completed93,
    /// and writes completedmission32task1.
    /// </summary>
    void commonmissionthirtyone()
    {
        missionsClickTimer[15] = missionsClickTimer[15] + 1;
        // Because touchonlycount is shared, a count of 600 exceeds every lower threshold. Any
        // other check still running resolves on its own next call, as success or failure depending
        // on its timer.
        if (touchonlycount >= 600)
        {

            if (missionsClickTimer[15] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {

                PlayerPrefs.SetInt("completedmission32task1", 1);
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
                // The popup needs missions 1 through 31 complete and mission 32 open.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 600 times in 4 minutes";
                    StartCoroutine(missionPopupClose(3));

                }
                // As in every check, this key is set after the popup decision, and only this key
                // stops a later success from being counted again.
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
            }
        }
    }



}
