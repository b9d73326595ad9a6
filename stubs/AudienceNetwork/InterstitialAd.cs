// Stand-in for Facebook Audience Network's interstitial: LoadAd loads in the next frame and calls
// InterstitialAdDidLoad; Show shows a loaded ad once and counts it. No network is reached.
using UnityEngine;

namespace AudienceNetwork
{
    public delegate void FBInterstitialAdBridgeCallback();

    public delegate void FBInterstitialAdBridgeErrorCallback(string error);

    public sealed class InterstitialAd
    {
        bool loaded;

        public static int shown { get; set; }

        public InterstitialAd(string placementId) { }

        public FBInterstitialAdBridgeCallback InterstitialAdDidLoad { get; set; }

        public FBInterstitialAdBridgeCallback InterstitialAdWillLogImpression { get; set; }

        public FBInterstitialAdBridgeCallback InterstitialAdDidClick { get; set; }

        public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError { get; set; }

        public void Register(GameObject gameObject) { }

        public void LoadAd() => Engine.Later(() =>
        {
            loaded = true;
            InterstitialAdDidLoad?.Invoke();
        });

        public bool Show()
        {
            if (!loaded) return false;
            loaded = false;
            shown++;
            InterstitialAdWillLogImpression?.Invoke();
            return true;
        }
    }
}
