using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides the mission popup after the given number of seconds; every caller shows the popup with
    /// its text just before starting this.
    /// </summary>
    IEnumerator missionPopupClose(float wait)
    {
        yield return new WaitForSeconds(wait);
        missionPopup.SetActive(false);
    }

    /// <summary>
    /// Unity Ads callback of the farm-doubling video. Finished pays what the AdMob path pays through
    /// rewardBasedAdRewardedUserEvent's farm branch; Skipped pays nothing and clears the ad buffer
    /// timer, and Failed only logs, as HandleShowResult and HandleCustomizeShowResult do.
    /// </summary>
    void HandleShowResultFarm(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                magicBallVideoFarmbool = true;
                rewardBasedAdRewardedUserEvent("doublefarm", 1f);
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    /// <summary>
    /// Started by leaderBoardCalculation once every row is laid out: gives the list a moment to
    /// centre on the player's row, LeaderBoardObjects[60], then turns the centring off so the list
    /// scrolls freely. StoreClose and the leaderboard tab turn it back on for the next showing.
    /// </summary>
    IEnumerator UICenterOnChildfunction()
    {
        yield return new WaitForSeconds(1f);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
    }
}
