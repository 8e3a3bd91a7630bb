/*
 * Handles the main menu buttons: the scene change to the garage, the store and policy links, and
 * the settings and exit panels. Each panel change shows the AdMob native banner named "Medium"
 * again. It is large at top centre while the exit panel is open and small at top right otherwise.
 * Exit also plays at most one full-screen ad per menu load, trying Vungle before AppLovin. Start
 * sets OnlyOnce, and it is cleared once an ad plays.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

public class MainMenuCode : MonoBehaviour {

	bool OnlyOnce = false;
	public GameObject ExitPannel;
	public GameObject SettingPannel;

	void Update () {
	
	}
	void Start()
	{
			OnlyOnce = true;
			Admob.Instance ().showNativeBannerRelative (new AdSize (280, 132), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
}
	
	public void play()
	{
		// Loads by name, so the build settings must contain a scene called "Garage".
		Application.LoadLevel("Garage");
	}


	
	public void RateUs() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bumper.car.race.game");
	}
	
	public void More() {
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}
	
	public void PrivacyPolicy() {
		Application.OpenURL("https://privacy.example/privacy-policy/");
	}

	public void Setting()
	{
		SettingPannel.SetActive(true);
	}
	
	public void Exit()
	{
			Admob.Instance ().showNativeBannerRelative (new AdSize (580, 280), AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
			// If neither network has an ad ready, OnlyOnce stays true and the next Exit tries
			// again.
			if (OnlyOnce) {
				if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")) {
						Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
						OnlyOnce = false;
				} else if (AppLovin.HasPreloadedInterstitial ()) {
					AppLovin.ShowInterstitial ();
						// Another interstitial is preloaded straight away so one can be ready
						// later.
						AppLovin.PreloadInterstitial ();
						OnlyOnce = false;
				}
			}
		ExitPannel.SetActive(true);
	}

	public void Yes()
	{
			Admob.Instance ().showNativeBannerRelative (new AdSize (280, 132), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
		Application.Quit();
	}
	public void No()
	{
			Admob.Instance ().showNativeBannerRelative (new AdSize (280, 132), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
		ExitPannel.SetActive(false);
	}

	public void Back()
	{
			Admob.Instance ().showNativeBannerRelative (new AdSize (280, 132), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
		SettingPannel.SetActive(false);
	}
	
	}
