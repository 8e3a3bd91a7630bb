/*
 * Shows an admob native banner for two seconds, then swaps it for a standard banner and tries one
 * full-screen ad, with Vungle first and AppLovin as the fallback.
 */
using UnityEngine;
using admob;

public class LoadingAds : MonoBehaviour {

    bool OnlyOnce;
	// Use this for initialization
	void Start () {

        OnlyOnce = true;

        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 280), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");

        // Invoke finds the method by its name at run time, so the string must match t1 exactly.
        Invoke("t1", 2);
    }

    void t1()
    {

        admob.Admob.Instance().removeNativeBanner("Medium");

        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        // OnlyOnce is cleared only when an ad actually plays; if neither network has one ready,
        // none is shown.
        if (OnlyOnce)
        {


            if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
            {
                Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                OnlyOnce = false;
            }
            else
            {
                if (AppLovin.HasPreloadedInterstitial())
                {
                    AppLovin.ShowInterstitial();
                    AppLovin.PreloadInterstitial();
                    OnlyOnce = false;
                }
            }
        }
    }
}
