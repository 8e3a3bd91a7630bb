/*
 * Pause-menu and end-of-race controls tied to the Track2Day scene. pause shows an interstitial at
 * most once, swaps banners, mutes audio through AudioListener.volume and opens PausePannel, but it
 * leaves Time.timeScale unchanged. Every other handler sets volume back to 1 first, since
 * AudioListener.volume is global and would stay muted in the next scene. RestartButton and
 * NextButton both reload Track2Day and differ only in the value written to the Restart2 preference
 * and in their banner calls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class ButtonCode2 : MonoBehaviour {
	public GameObject PausePannel;
	/// <summary>
	/// Set true in Start and cleared by whichever ad branch runs, so only the first pause after
	/// Start shows an interstitial.
	/// </summary>
	bool OnlyOnce;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void pause(){
		
		admob.Admob.Instance ().removeBanner("defaultBanner");
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (580, 240), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		if (OnlyOnce) {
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
		AudioListener.volume = 0;
		PausePannel.SetActive (true);
		
	}
	public void Resume(){
		AudioListener.volume = 1;
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		Time.timeScale = 1;
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
		
		PausePannel.SetActive (false);
	}
	public void MainButton(){
		AudioListener.volume = 1;
		admob.Admob.Instance ().removeBanner("defaultBanner");
		PlayerPrefs.SetInt ("Restart2", 0);
		Application.LoadLevel ("Loading");
	}
	public void Garage(){
		AudioListener.volume = 1;
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		// The native ad is requested before the default banner is removed, so for a moment both
		// calls are in effect before the scene change.
		admob.Admob.Instance ().removeBanner("defaultBanner");		
		Application.LoadLevel ("Garage");
	}
	public void RestartButton(){
		AudioListener.volume = 1;
		Time.timeScale = 1;
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		PlayerPrefs.SetInt ("Restart2", 0);
		Application.LoadLevel ("Track2Day");
	}
	public void NextButton(){
		AudioListener.volume = 1;
		admob.Admob.Instance ().removeBanner("defaultBanner");
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (280, 132), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		// Writes 1 where RestartButton and MainButton write 0. The scene loaded is the same
		// Track2Day, so this key is how the choice reaches it.
		PlayerPrefs.SetInt ("Restart2", 1);
		Application.LoadLevel ("Track2Day");
	}
}
