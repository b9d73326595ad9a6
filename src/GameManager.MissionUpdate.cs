using System;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    // The pause between two missions, in seconds. The code names no length; five minutes is the
    // game's own short cooldown, the ad buffer "watchadtimerbuffer" (300), kept with its start time
    // in a "sysString" key the same way as this one.
    const int missionNextCooldown = 300;

    // The skip price of each task of a mission, by the last mission it applies to. The code names
    // no price; these are the cash goals the missions themselves set (the "Get $..." tasks of
    // waittimeingame: mission 6 asks for 125K, mission 10 for 25B, ...), so a skip costs the next
    // such goal at or after the mission. The last goal (mission 35's) serves missions 35 to 37.
    static readonly (int lastMission, string price)[] missionSkipPrices =
    {
        (6, "125000"), (10, "25000000000"), (13, "500000000000000"), (16, "1000000000000000"),
        (20, "10000000000000000000"), (24, "100000000000000000000000"), (26, "500000000000000000000000"),
        (31, "1000000000000000000000000"), (34, "1000000000000000000000000000000"),
        (37, "250000000000000000000000000000000"),
    };

    // The "by N more levels" tasks: mission and task (52 is mission 5 task 2, read back as the key
    // "missiontocomplete52"), the level its setter compares, and N. Mission 10 task 3 reads "to
    // level 3", so its target is 3 itself and it has no level.
    static readonly (int task, string level, int more)[] missionTargets =
    {
        (52, "territoriesLevel5", 2), (71, "territoriesLevel7", 1), (73, "territoriesLevel8", 1),
        (81, "territoriesLevel9", 1), (82, "territoriesLevel7", 3), (91, "territoriesLevel10", 1),
        (93, "territoriesLevel11", 1), (103, null, 3), (111, "territoriesLevel10", 3),
        (112, "territoriesLevel13", 1), (133, "territoriesLevel13", 3), (142, "territoriesLevel15", 3),
        (143, "territoriesLevel14", 3), (152, "territoriesLevel14", 3), (153, "territoriesLevel16", 2),
        (171, "territoriesLevel17", 3), (192, "territoriesLevel19", 3), (193, "operationsLevel20", 1),
        (202, "territoriesLevel20", 3), (211, "territoriesLevel21", 3), (223, "territoriesLevel22", 5),
        (233, "territoriesLevel23", 1), (242, "territoriesLevel24", 3), (251, "operationsLevel24", 1),
        (252, "operationsLevel25", 1), (261, "territoriesLevel24", 3), (281, "operationsLevel24", 3),
        (283, "operationsLevel25", 3), (293, "operationsLevel26", 3), (303, "territoriesLevel24", 3),
        (352, "operationsLevel27", 3), (361, "territoriesLevel27", 3), (371, "territoriesLevel28", 3),
        (373, "territoriesLevel26", 3),
    };

    // The game time (Time.time) up to which the mission cooldown has been counted; below 0 until
    // the first pass after the game starts.
    float missionNextCountedAt = -1;

    /// <summary>
    /// Run by OtherUpdate every 0.3 s: completes the current mission once its tasks are done.
    /// While the cooldown that follows runs, it only counts it down. Otherwise it keeps the skip
    /// prices and the level targets of the current mission written.
    /// </summary>
    void commonUpdateMissions()
    {
        if (PlayerPrefs.GetInt("missionNexttimerbuffer") > 0)
        {
            int left = PlayerPrefs.GetInt("missionNexttimerbuffer");
            // On the first pass after a start the time the game was closed counts too: the
            // cooldown has at most its length less the time since its start.
            if (missionNextCountedAt < 0)
            {
                left = Math.Min(left, missionNextCooldown - (int)(DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("sysStringmissionNextbuffer")))).TotalSeconds);
                missionNextCountedAt = Time.time;
            }
            // Whole seconds of game time since the last count; the part of a second left over is
            // counted on a later pass.
            int seconds = (int)(Time.time - missionNextCountedAt);
            missionNextCountedAt += seconds;
            PlayerPrefs.SetInt("missionNexttimerbuffer", Math.Max(left - seconds, 0));
            // An open mission panel goes from the wait panel to the next mission's tasks.
            if (left - seconds <= 0 && missionsPopup.activeSelf)
            {
                missionsClick();
            }
            return;
        }

        // The current mission is the first one not completed, as in commonMissions.
        int mission = 1;
        while (mission <= 37 && PlayerPrefs.GetInt("completedmission" + mission) == 1)
        {
            mission++;
        }
        if (mission > 37)
        {
            return;
        }

        if (PlayerPrefs.GetInt("completedmission" + mission + "task1") == 1 && PlayerPrefs.GetInt("completedmission" + mission + "task2") == 1 && PlayerPrefs.GetInt("completedmission" + mission + "task3") == 1)
        {
            PlayerPrefs.SetInt("completedmission" + mission, 1);
            // The mission bar counts the next mission's tasks from none.
            PlayerPrefs.SetInt("missionindicator", 0);
            PlayerPrefs.SetInt("missionNexttimerbuffer", missionNextCooldown);
            PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
            missionNextCountedAt = Time.time;
            // An open mission panel shows the wait panel at once.
            if (missionsPopup.activeSelf)
            {
                missionsClick();
            }
            mission++;
            // The prices and targets below are those of the next mission, whose level tasks count
            // from now on (their setters wait for the previous mission only).
        }

        if (mission <= 37)
        {
            string price = Array.Find(missionSkipPrices, p => p.lastMission >= mission).price;
            PlayerPrefs.SetString("missionrewardtext1", price);
            PlayerPrefs.SetString("missionrewardtext2", price);
            PlayerPrefs.SetString("missionrewardtext3", price);
            // A target is set once, from the level when the mission's tasks begin.
            foreach (var target in missionTargets)
            {
                if (target.task / 10 == mission && PlayerPrefs.GetInt("missiontocomplete" + target.task) == 0)
                {
                    PlayerPrefs.SetInt("missiontocomplete" + target.task, (target.level == null ? 0 : int.Parse(PlayerPrefs.GetString(target.level))) + target.more);
                }
            }
        }
    }
}
