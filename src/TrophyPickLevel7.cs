/*
 * When a collider tagged "Player" enters this trigger, the script adds 140 to the saved "P"
 * integer and freezes the car. It switches from the driving camera to the end camera, hides the
 * pause button, drive controls and HUD, and schedules t1 five seconds later. t1 swaps the banner
 * for a native banner and shows at most one full-screen ad, trying several networks in a fixed
 * order. It then hides the enemies, level and car and shows the level-complete panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class TrophyPickLevel7 : MonoBehaviour
{
    public GameObject Enemy1;
    public GameObject Enemy2;
    public GameObject Enemy3;
    public GameObject Enemy4;
    public GameObject Pause;
    public GameObject Gas;
    public GameObject Brake;
    public GameObject Right;
    public GameObject Left;
    public GameObject Time;
    public GameObject Camera;
    public GameObject TimePannel;
    public GameObject ScorePannel;
    public GameObject Hits;
    public GameObject Car;
    public GameObject RCCMainCamera;
    public GameObject EndCamera;
    public GameObject LevelComplete;
    public GameObject Level;
    /// <summary>
    /// Start sets this true, and every ad branch in t1 clears it. A second t1 call therefore skips
    /// the ad chain but still swaps the banner and tears down the scene.
    /// </summary>
    bool OnlyOnce;
    // Use this for initialization
    void Start()
    {
        OnlyOnce = true;
    }

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            // GetInt yields 0 for an unset key, so the first award stores 140, and each further
            // Player entry adds another 140.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 140);
            Pause.SetActive(false);
            Car.GetComponent<Rigidbody>().isKinematic = true;
            Car.GetComponent<RCCCarControllerV2>().enabled = false;
            RCCMainCamera.SetActive(false);
            EndCamera.SetActive(true);
            Gas.SetActive(false);
            Brake.SetActive(false);
            Right.SetActive(false);
            Left.SetActive(false);
            // The Image components are disabled as well, which keeps the buttons invisible even if
            // their GameObjects are reactivated later.
            Gas.GetComponent<Image>().enabled = false;
            Brake.GetComponent<Image>().enabled = false;
            Right.GetComponent<Image>().enabled = false;
            Left.GetComponent<Image>().enabled = false;
            Time.SetActive(false);
            Camera.SetActive(false);
            TimePannel.SetActive(false);
            ScorePannel.SetActive(false);
            Hits.SetActive(false);
            // Invoke finds t1 by name after 5 seconds, so renaming the method breaks this call
            // silently.
            Invoke("t1", 5);
        }
    }
    void t1()
    {
        admob.Admob.Instance().removeBanner("defaultBanner"); admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        if(OnlyOnce == true)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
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
        Enemy1.SetActive(false);
        Enemy2.SetActive(false);
        Enemy3.SetActive(false);
        Enemy4.SetActive(false);
        LevelComplete.SetActive(true);
        Level.SetActive(false);
        Car.SetActive(false);
    }
}
