// Stand-in for Unity Ads (UnityEngine.Advertisements, the legacy API): Show plays the ad and hands
// its result to ShowOptions.resultCallback. The ad is watched to the end unless a test says the
// user skipped it or it failed (nextResult).
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        /// <summary>Every placement shown, in order.</summary>
        public static readonly List<string> shown = new List<string>();

        /// <summary>How the next ad ends; it goes back to Finished after each ad.</summary>
        public static ShowResult nextResult = ShowResult.Finished;

        public static bool isSupported => true;

        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId) => isInitialized = true;

        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId, ShowOptions options)
        {
            shown.Add(placementId);
            ShowResult result = nextResult;
            nextResult = ShowResult.Finished;
            options?.resultCallback?.Invoke(result);
        }
    }
}
