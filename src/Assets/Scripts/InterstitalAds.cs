/*
 * Loads a full-screen interstitial ad and, when asked to show it, displays it only if loading has
 * finished, then discards it and starts loading a replacement for the next call.
 */
using UnityEngine;
using GoogleMobileAds.Api;

namespace Assets.Scripts {
    class InterstitalAds {
        private InterstitialAd interstitial;

        public void RequestInterstitial()
        {
            string adUnitId = "ca-app-pub-0000000000000000/1111111111";
            // Initialize an InterstitialAd.
            interstitial = new InterstitialAd(adUnitId);
            // Create an empty ad request.
            AdRequest request = new AdRequest.Builder().Build();
            // Load the interstitial with the request.
            interstitial.LoadAd(request);
        }

        public void ShowInterstitial()
        {
            if (interstitial.IsLoaded()) {
                interstitial.Show();
            }
            // The ad is destroyed and re-requested even when it was not shown, so a slow or failed
            // load is retried on every call.
            interstitial.Destroy();
            RequestInterstitial();
        }


    }
}
