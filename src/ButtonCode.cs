/*
 * Pause-menu controls for a scene. Pause swaps the default banner for a native ad, shows at most
 * one interstitial, opens PausePannel and freezes time with Time.timeScale = 0. Resume undoes all
 * of this. Restart, MainMenu and Back set timeScale back to 1 before loading another scene,
 * because timeScale is global and would otherwise stay at 0 after the load.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ButtonCode : MonoBehaviour {
	public GameObject PausePannel;
	/// <summary>
	/// True from Start until the first Pause. Every branch of the ad chain clears it, so later
	/// pauses skip interstitials.
	/// </summary>
	bool OnlyOnce;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		
	}
	public void Pause(){
		
		admob.Admob.Instance ().removeBanner("defaultBanner");
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		if (OnlyOnce) {
			// Networks are tried in a fixed order and only the first ready one is shown. After
			// showing, most of them are asked to load their next ad.
			if(Advertisement.IsReady()){
				Advertisement.Show();
				OnlyOnce=false;}
			else if(Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")){
				Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
				OnlyOnce=false;}
			else if(AppLovin.HasPreloadedInterstitial()){
				AppLovin.ShowInterstitial();
				AppLovin.PreloadInterstitial();
				OnlyOnce=false;		
			}
			else if(admob.Admob.Instance ().isInterstitialReady()){
				admob.Admob.Instance ().showInterstitial();
				admob.Admob.Instance ().loadInterstitial();
				
				OnlyOnce=false;
			}
			else if(Heyzap.HZInterstitialAd.IsAvailable()){
				Heyzap.HZInterstitialAd.Show();
				Heyzap.HZInterstitialAd.Fetch();
				OnlyOnce=false;
				
			}
			else {StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
				OnlyOnce=false;
			}
		}
		PausePannel.SetActive (true);
		Time.timeScale = 0;

	}
	public void Resume(){
		Time.timeScale = 1;
		admob.Admob.Instance ().removeNativeBanner("Medium");
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

		PausePannel.SetActive (false);
	}
	public void Restart(){
		Time.timeScale = 1;

		admob.Admob.Instance ().removeNativeBanner ("Medium");
		Application.LoadLevel ("FreeMode");

	}
	public void MainMenu(){
		Time.timeScale = 1;
		admob.Admob.Instance ().removeBanner("defaultBanner");
		
		Application.LoadLevel ("Loading");
	}
	public void Back(){
		Time.timeScale = 1;
		admob.Admob.Instance ().removeBanner("defaultBanner");
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		Application.LoadLevel ("SelectMode");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
