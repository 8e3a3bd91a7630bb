/*
 * Ends a level when the player reaches the trophy. The trigger freezes the car, switches to the
 * end camera, hides the controls and HUD, adds 120 to the "P" total and schedules t1 five seconds
 * later. t1 shows a large native banner, removes "defaultBanner", and shows at most one
 * interstitial per instance by trying the networks in a fixed order. It then hides the enemies,
 * the level and the car and shows the level-complete panel.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

public class TrophyPick : MonoBehaviour {
	
	public GameObject Enemy1;
	public GameObject Enemy2;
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
	/// Set in Start and cleared by whichever branch shows an ad, so t1 shows no more than one
	/// interstitial.
	/// </summary>
	bool OnlyOnce = false;
	
	
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}
	
	
	void OnTriggerEnter(Collider Col) 
	
	{
		
		// There is no picked guard, so each new entry of a "Player" collider adds another 120 and
		// schedules another t1.
		if (Col.gameObject.tag == "Player")
		{
			Pause.SetActive(false);
			// A kinematic body is no longer moved by physics while the car controller is switched
			// off.
			Car.GetComponent<Rigidbody>().isKinematic = true;
			Car.GetComponent<RCCCarControllerV2>().enabled = false;
			RCCMainCamera.SetActive (false);
			EndCamera.SetActive (true);
			Gas.SetActive(false);
			Brake.SetActive(false);
			Right.SetActive(false);
			Left.SetActive(false);

			Gas.GetComponent<UnityEngine.UI.Image>().enabled = false;
			Brake.GetComponent<UnityEngine.UI.Image>().enabled = false;
			Right.GetComponent<UnityEngine.UI.Image>().enabled = false;
			Left.GetComponent<UnityEngine.UI.Image>().enabled = false;
			Time.SetActive(false);
			Camera.SetActive(false);
			TimePannel.SetActive(false);
			ScorePannel.SetActive(false);
			Hits.SetActive(false);
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 120);
			Invoke ("t1", 5);
		}
	}
	
	void t1()
	{  
			Admob.Instance().showNativeBannerRelative (new AdSize (580, 240), AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
			Admob.Instance().removeBanner("defaultBanner");
		
		
		// The order is Unity Ads, Vungle, AppLovin, AdMob, Heyzap, then StartApp. StartApp is
		// called without a readiness check, so the first t1 always clears OnlyOnce.
		if (OnlyOnce) {
			//Interstitial Ads Code
			if (Advertisement.IsReady()) {
				Advertisement.Show ();
				OnlyOnce = false;
			}
			else if (Vungle.isAdvertAvailable ("YOUR_VUNGLE_PLACEMENT_ID")) {
				Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			}
			else if (AppLovin.HasPreloadedInterstitial()) {
				AppLovin.ShowInterstitial ();
				AppLovin.PreloadInterstitial ();
				OnlyOnce = false;
			}
			else if (Admob.Instance().isInterstitialReady())
			{
				Admob.Instance ().showInterstitial ();
				// AppLovin, AdMob, Heyzap and StartApp are asked to load the next ad right after
				// showing one; Unity Ads and Vungle are not.
				Admob.Instance().loadInterstitial();
				OnlyOnce = false;
			}
			else if(HZInterstitialAd.IsAvailable())
			{
				HZInterstitialAd.Show();
				HZInterstitialAd.Fetch();
				OnlyOnce = false;
			}
			else {
				StartAppWrapper.showAd ();
				StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
		}
		Enemy1.SetActive(false);
		Enemy2.SetActive (false);
		LevelComplete.SetActive(true);
		Level.SetActive(false);
		// The car is deactivated last, after the trigger has already frozen its physics and
		// controller.
		Car.SetActive (false);
		
	}
	
}
