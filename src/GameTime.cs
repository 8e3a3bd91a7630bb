/*
 * Runs a countdown that starts from Seconds. Once the count passes zero, it shows the game-over
 * object, swaps the AdMob banner for a native banner and plays one full-screen ad. Update adds
 * frame time to at and ticks once per second while the static timestop flag is true. OnlyOnce,
 * also static, gates the ad and is reset by Start.
 */
using UnityEngine;
using UnityEngine.UI;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements;

public class GameTime : MonoBehaviour {
	public Text TimeR;
    public GameObject GameOver1;

    public int Seconds = 5;
    public float at;
    private float differences;
    public  bool showgui;
    

    public static bool timestop = false;
    /// <summary>
    /// Static, so every GameTime shares one gate; any instance's Start reopens it for all of them.
    /// </summary>
    public static bool OnlyOnce;

	void Start () 
	{
        OnlyOnce = true;
        Time.timeScale = 1;
        timestop = true;
        Time.timeScale = 1;


    }
	
	// Update is called once per frame
	void Update () 
	{

        at += Time.deltaTime;
        // At each tick the label shows Seconds before it is decremented, and at is zeroed,
        // dropping any overshoot past one second. From the default 5, the label reads 00:05
        // through 00:00 and then 00:-01, after which Seconds reaches -2.
        if (at >= 1.0f && timestop == true)
        {
            TimeR.text = formateTime();
            Seconds--;
            
            at = 0.0f;
        }
        // Runs on each frame while Seconds equals -2. OnlyOnce keeps the ad chain to one showing,
        // trying Heyzap, Vungle, AdMob, Unity Ads and AppLovin before the StartApp fallback.
        if (Seconds == -2)
        {
            
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce)
            {
                if (Heyzap.HZInterstitialAd.IsAvailable())
                {
                    Heyzap.HZInterstitialAd.Show();
                    Heyzap.HZInterstitialAd.Fetch();
                    OnlyOnce = false;
                }
                else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
                {
                    Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                    OnlyOnce = false;
                }
                else if (admob.Admob.Instance().isInterstitialReady())
                {
                    admob.Admob.Instance().showInterstitial();
                    admob.Admob.Instance().loadInterstitial();
                    OnlyOnce = false;
                }
                else if (UnityEngine.Advertisements.Advertisement.IsReady())
                {
                    UnityEngine.Advertisements.Advertisement.Show();
                    OnlyOnce = false;
                }
                else if (AppLovin.HasPreloadedInterstitial())
                {
                    AppLovin.ShowInterstitial();
                    AppLovin.PreloadInterstitial();
                    OnlyOnce = false;
                }
                else
                {
                    StartApp.StartAppWrapper.showAd();
                    StartApp.StartAppWrapper.loadAd();
                    OnlyOnce = false;
                }

            }
           
           

           
            GameOver1.SetActive(true);
           
            
        }
       
        
        
	}
	
	/// <summary>
	/// getmin is Seconds / 60 and getsec is Seconds % 60, e.g. 75 gives "01:15". Negative values
	/// give a minus sign, e.g. -1 gives "00:-01".
	/// </summary>
	private string formateTime()
	{
		int getmin = Seconds / 60;
		int getsec = Seconds % 60;

		// D2 zero-pads each part to at least two digits; minute values above 99 print in full.
		return (getmin.ToString ("D2") + ":" + getsec.ToString ("D2"));

	}
   
   
}
