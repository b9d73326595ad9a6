// Stand-in for Prime31's AdMob plugin and its small companions (EtceteraAndroid, FlurryAnalytics,
// Utils). A requested ad is ready; a shown rewarded ad raises rewardBasedAdRewardedEvent in the
// next frame, after showRewardBasedAd has returned. Nothing is fetched from a network.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class AdMob
    {
        static bool interstitialLoaded, rewardedLoaded;

        public static int interstitialsShown { get; private set; }

        public static int rewardedShown { get; private set; }

        /// <summary>Raised with the reward's type and amount when a rewarded video was watched.</summary>
        public static event Action<string, float> rewardBasedAdRewardedEvent;

        public static void requestInterstitial(string androidUnitId, string iosUnitId) => interstitialLoaded = true;

        public static bool isInterstitialReady() => interstitialLoaded;

        public static void displayInterstitial()
        {
            if (!interstitialLoaded) return;
            interstitialLoaded = false;
            interstitialsShown++;
        }

        public static void requestRewardBasedAd(string androidUnitId, string iosUnitId) => rewardedLoaded = true;

        public static bool isRewardBasedAdReady() => rewardedLoaded;

        public static void showRewardBasedAd()
        {
            if (!rewardedLoaded) return;
            rewardedLoaded = false;
            rewardedShown++;
            Engine.Later(() => rewardBasedAdRewardedEvent?.Invoke("coins", 1f));
        }

        public static void destroyBanner() { }

        /// <summary>For a new scene: nothing loaded, shown or subscribed.</summary>
        public static void Reset()
        {
            interstitialLoaded = rewardedLoaded = false;
            interstitialsShown = rewardedShown = 0;
            rewardBasedAdRewardedEvent = null;
        }
    }

    public static class EtceteraAndroid
    {
        public static void cancelAllNotifications() { }

        public static void openReviewPageInPlayStore(bool openInBrowser) => Application.OpenURL("market://details");

        public static void inlineWebViewClose() { }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting) { }
    }

    public static class Utils
    {
        public static void logObject(object obj) => Debug.Log(obj);
    }
}
