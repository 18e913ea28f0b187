// Stand-in for the Google Mobile Ads SDK: no network, only the members the scripts call. Loads
// always succeed; a shown interstitial is used up until it is loaded again.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Bottom
    }

    public enum AdSize
    {
        Banner
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("Banner loaded");
        }

        public void Show()
        {
            Console.WriteLine("Banner shown");
        }

        public void Hide()
        {
            Console.WriteLine("Banner hidden");
        }
    }

    public class InterstitialAd
    {
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("Interstitial shown");
            loaded = false;
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
