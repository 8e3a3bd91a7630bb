/*
 * Runs the pause menu and exit buttons for a night race scene. pause opens the panel, mutes audio,
 * replaces the "defaultBanner" AdMob banner with a large native banner and, only on the first call
 * since Start, shows one interstitial. Resume undoes the banner swap, sets volume and time scale
 * to 1 and hides the panel. MainButton, Garage, RestartButton and NextButton restore volume,
 * change banners, and load "Loading", "Garage" or "Track1Night"; MainButton, RestartButton and
 * NextButton first write to "Restart4".
 */
using UnityEngine;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements;

public class ButtonsCode4 : MonoBehaviour {
    public GameObject PausePannel;
    /// <summary>
    /// Set in Start and cleared by whichever ad branch runs. Because the final else runs when
    /// nothing earlier is ready, the first pause always consumes it.
    /// </summary>
    private bool OnlyOnce;
    void Start()
    {
        OnlyOnce = true;
    }
    // Update is called once per frame
    void Update()
    {

    }
    public void pause()
    {
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        // Readiness is checked network by network: Unity Ads, then Vungle, AppLovin, AdMob and
        // Heyzap. If none is ready, StartApp is shown unconditionally and then asked to load
        // again.
        if (OnlyOnce)
        {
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


        // Muted while paused; Resume and the other buttons set the volume back to 1.
        AudioListener.volume = 0;
        PausePannel.SetActive(true);
    }
    public void Resume()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeNativeBanner("Medium");
        Time.timeScale = 1;
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        PausePannel.SetActive(false);

    }

    public void MainButton()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        PlayerPrefs.SetInt("Restart4", 0);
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
        PlayerPrefs.SetInt("Restart4", 0);
        Application.LoadLevel("Track1Night");

    }
    public void NextButton()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        // Apart from banner handling and the time scale reset, which NextButton skips, this value
        // of 1 is the only difference from RestartButton's write of 0.
        PlayerPrefs.SetInt("Restart4", 1);
        Application.LoadLevel("Track1Night");
    }
}
