/*
 * When a "Player"-tagged collider enters the trigger, the script adds 60 to the saved "P" integer
 * and makes the car kinematic with its controller off. It moves to the end camera, hides the pause
 * button, controls and HUD, and calls t1 after five seconds. t1 replaces the banner with a native
 * banner and shows one ad from the first ready network. It then hides all five enemies, the level
 * and the car and activates the level-complete panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class TrophyPickLevel9 : MonoBehaviour
{
    public GameObject Enemy1;
    public GameObject Enemy2;
    public GameObject Enemy3;
    public GameObject Enemy4;
    public GameObject Enemy5;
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
    /// This starts true in Start, and each branch of the ad chain sets it false. Any later t1 call
    /// shows no further ad, but it still runs the banner swap and the teardown.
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
            // An unset "P" reads as 0, so the first trigger stores 60, and repeated Player entries
            // keep adding 60.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 60);
            Pause.SetActive(false);
            // The kinematic body and the disabled controller stop physics and input from moving
            // the car during the five-second end-camera wait.
            Car.GetComponent<Rigidbody>().isKinematic = true;
            Car.GetComponent<RCCCarControllerV2>().enabled = false;
            RCCMainCamera.SetActive(false);
            EndCamera.SetActive(true);
            Gas.SetActive(false);
            Brake.SetActive(false);
            Right.SetActive(false);
            Left.SetActive(false);
            Gas.GetComponent<Image>().enabled = false;
            Brake.GetComponent<Image>().enabled = false;
            Right.GetComponent<Image>().enabled = false;
            Left.GetComponent<Image>().enabled = false;
            Time.SetActive(false);
            Camera.SetActive(false);
            TimePannel.SetActive(false);
            ScorePannel.SetActive(false);
            Hits.SetActive(false);
            // The method name is passed as a string, so t1 must keep this exact name.
            Invoke("t1", 5);
        }
    }
    void t1()
    {
        admob.Admob.Instance().removeBanner("defaultBanner"); admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
        if (OnlyOnce == true)
        {
            // The last else calls StartApp without any readiness check, so one of the networks is
            // always asked to show an ad.
            if(Advertisement.IsReady())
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
                StartApp.StartAppWrapper.loadAd(); OnlyOnce = false;
            }
        }
        Enemy1.SetActive(false);
        Enemy2.SetActive(false);
        Enemy3.SetActive(false);
        Enemy4.SetActive(false);
        Enemy5.SetActive(false);
        LevelComplete.SetActive(true);
        Level.SetActive(false);
        Car.SetActive(false);
    }
}
