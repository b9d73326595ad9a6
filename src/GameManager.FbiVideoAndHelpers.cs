using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;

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
    /// The drawn card's "watch an ad" offer for a smaller penalty (cards 1, 4 and 5). Like
    /// magicBallVideoFarmClick, only the reduced-penalty reward is left to be credited.
    /// </summary>
    public void RewardfbiReducedClick()
    {
        fbiVideoClick(true);
    }

    /// <summary>The drawn card's "watch an ad" offer for a bigger bonus (card 2).</summary>
    public void RewardfbiDoubleClick()
    {
        fbiVideoClick(false);
    }

    /// <summary>
    /// Plays the raid's video: AdMob when it has one (its reward event reads the flag), else Unity
    /// Ads, else noAdsPopup.
    /// </summary>
    void fbiVideoClick(bool reduced)
    {
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            magicBallVideofbiearthReducedbool = reduced;
            magicBallVideofbiearthDoublebool = !reduced;
        }
        else if (Advertisement.IsReady("fbiraid"))
        {
            ShowOptions options = new ShowOptions
            {
                resultCallback = result => HandleShowResultfbi(result, reduced)
            };
            Advertisement.Show("fbiraid", options);
        }
        else
        {
            noAdsPopup.SetActive(true);
        }
    }

    /// <summary>
    /// Unity Ads callback of the raid's video: Finished runs the same reward branch as AdMob's,
    /// Skipped pays nothing and clears the ad buffer timer, Failed only logs.
    /// </summary>
    void HandleShowResultfbi(ShowResult result, bool reduced)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                magicBallVideofbiearthReducedbool = reduced;
                magicBallVideofbiearthDoublebool = !reduced;
                rewardBasedAdRewardedUserEvent("fbi", 1f);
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
