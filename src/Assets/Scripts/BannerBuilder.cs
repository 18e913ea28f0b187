using GoogleMobileAds.Api;
using UnityEngine.UI;

namespace Assets.Scripts
{
    /// <summary>
    /// Errors are swallowed so devices without ad support keep running. If the request fails,
    /// bannerView stays null and Show or Hide throw and are caught.
    /// </summary>
    class BannerBuilder
    {
        private BannerView bannerView;

        public void RequestBanner()
        {
            string bannerId = "ca-app-pub-0000000000000000/0000000000";

            try
            {
                // Create a 320x50 banner at the bottom of the screen.
                bannerView = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);
                // Create an empty ad request.
                AdRequest request = new AdRequest.Builder().Build();
                // Load the banner with the request.
                bannerView.LoadAd(request);
            }
            catch
            {
                //If ads not supported, will be called here.
            }
        }

        internal void ShowBanner()
        {
            try
            {
                this.bannerView.Show();
            }
            catch { }
        }

        public void HideBanner()
        {
            try
            {
                this.bannerView.Hide();
            }catch { }
        }
    }
}
