/*
 * Handles the back button and keeps ads in step with scene loads. A banner and an interstitial are
 * each created and requested once, and every load shows the banner except on build index 0, where
 * it is hidden.
 */
using Assets.Scripts;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackBtn : MonoBehaviour {
    static private InterstitalAds intAds;

    // Use this for initialization
    void Start () {
    }

    private static BannerBuilder banner = null;
    // Update is called once per frame
    void Update () {
    }

    void OnLevelWasLoaded(int level) {
        // These static fields outlive scene changes, so the requests happen only on the first
        // scene load.
        if (banner == null) {
            banner = new BannerBuilder();
            banner.RequestBanner();
        }

        if (intAds == null) {
            intAds = new InterstitalAds();
            intAds.RequestInterstitial();
        }

        if (level > 0) {
            Debug.Log("Show banner");
            banner.ShowBanner();
        } else {
            Debug.Log("Hide banner");
            banner.HideBanner();
        }
    }

    public void GoBackClick() {
        if (SceneManager.GetActiveScene().buildIndex > 0) {
            // For example, from index 3 the interstitial is shown and index 2 loads; from index 1,
            // index 0 loads with no interstitial.
            if (SceneManager.GetActiveScene().buildIndex > 1) {
                intAds.ShowInterstitial();
            }

            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
        }
        else
        {
            Application.Quit();
        }
	}
}
