/*
 * Pause and navigation buttons for the "Track2Night" scene. Opening the pause menu mutes sound,
 * trades the standard AdMob banner for a 580 by 240 native one and, once since Start, plays an
 * interstitial from the first ready network. Resume restores the standard banner, volume and time
 * scale. MainButton, RestartButton and NextButton record 0 or 1 under "Restart5" before loading
 * their target scene; Garage loads "Garage" with a smaller native banner showing.
 */
using UnityEngine;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements;

public class ButtonsCode5 : MonoBehaviour
{
    public GameObject PausePannel;
    /// <summary>
    /// Becomes false the first time pause runs, since each branch of its ad chain clears it,
    /// including the unconditional StartApp fallback.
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
        if (OnlyOnce)
        {
            // The network order sets priority: Unity Ads wins when ready, then Vungle, AppLovin,
            // AdMob and Heyzap. After showing, the AppLovin, AdMob, Heyzap and StartApp branches
            // immediately request a replacement ad.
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

        // Muted here, and restored by Resume and the other buttons.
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
        PlayerPrefs.SetInt("Restart5", 0);
        Application.LoadLevel("Loading");
    }


    public void Garage()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        Application.LoadLevel("Garage");
    }
    public void RestartButton()
    {
        AudioListener.volume = 1;
        // Among these buttons, only Resume and RestartButton reset Time.timeScale.
        Time.timeScale = 1;
        admob.Admob.Instance().removeNativeBanner("Medium");
        PlayerPrefs.SetInt("Restart5", 0);
        Application.LoadLevel("Track2Night");

    }
    public void NextButton()
    {
        AudioListener.volume = 1;
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
       
        // Next writes 1 where MainButton and RestartButton write 0, so a reader of "Restart5" can
        // tell a Next load of this scene from a Restart.
        PlayerPrefs.SetInt("Restart5", 1);
        Application.LoadLevel("Track2Night");

    }

   
}
