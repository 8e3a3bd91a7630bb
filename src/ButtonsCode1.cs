/*
 * Drives a race scene's pause menu and its exit buttons. pause opens the panel, mutes audio, swaps
 * the "defaultBanner" AdMob banner for a large native banner and, on its first call since Start,
 * plays one full-screen ad from the first network that reports one ready. Resume reverses the
 * banner swap, restores volume and time scale, and hides the panel. The other buttons restore
 * volume, adjust banners, write 0 or 1 under the "Restart" PlayerPrefs key and load another scene;
 * RestartButton and NextButton both load "Track1Day".
 */
using UnityEngine;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements;

public class ButtonsCode1 : MonoBehaviour {
    public GameObject PausePannel;
    /// <summary>
    /// True from Start until pause first shows an ad; every branch of the ad chain clears it, so
    /// this script shows at most one interstitial since Start.
    /// </summary>
    private bool OnlyOnce;

    void Start () 
    {
        OnlyOnce = true;
    }
    // Update is called once per frame
    void Update ()
    {
       
    }
    public void pause ()
    {

        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        if (OnlyOnce)
        {
            // Networks are tried in a fixed order: Unity Ads, Vungle, AppLovin, AdMob, then
            // Heyzap. StartApp is the fallback and is shown with no readiness check. The AppLovin,
            // AdMob, Heyzap and StartApp branches request the next ad right after showing one.
            if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                UnityEngine.Advertisements.Advertisement.Show();
                OnlyOnce = false;
            }
            else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
            {
                Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                OnlyOnce = false;
            }
            else if (AppLovin.HasPreloadedInterstitial())
            {
                AppLovin.ShowInterstitial();
                AppLovin.PreloadInterstitial();
                OnlyOnce = false;
            }
            else if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
                admob.Admob.Instance().loadInterstitial();
                OnlyOnce = false;
            }
            else if (Heyzap.HZInterstitialAd.IsAvailable())
            {
                Heyzap.HZInterstitialAd.Show();
                Heyzap.HZInterstitialAd.Fetch();
                OnlyOnce = false;
            }
            else
            {
                StartApp.StartAppWrapper.showAd();
                StartApp.StartAppWrapper.loadAd();
                OnlyOnce = false;
            }

        }

        // Volume is muted here; Resume and every button that leaves the pause menu restore it.
        AudioListener.volume = 0;
       PausePannel.SetActive(true);
    }
    public void Resume ()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        admob.Admob.Instance().removeNativeBanner("Medium");
        Time.timeScale = 1;
        PausePannel.SetActive(false);

    }

    public void MainButton()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        // NextButton stores 1 under this key, while this method and RestartButton store 0, so
        // whatever reads "Restart" after the load can tell the paths apart.
        PlayerPrefs.SetInt ("Restart", 0);
        Application.LoadLevel("Loading");
    }

    
	public void Garage()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        admob.Admob.Instance().removeBanner("defaultBanner");
        Application.LoadLevel("Garage");
    }
    public void RestartButton()
    {
        AudioListener.volume = 1;
        Time.timeScale = 1;
        admob.Admob.Instance().removeNativeBanner("Medium");
        PlayerPrefs.SetInt("Restart", 0);
        Application.LoadLevel("Track1Day");

    }
    public void NextButton()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        PlayerPrefs.SetInt ("Restart", 1);
        Application.LoadLevel("Track1Day");
        
        
    }
}
