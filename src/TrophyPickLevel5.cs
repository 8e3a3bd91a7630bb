/*
 * Ends the three-enemy level when the player reaches the trophy. The trigger adds 100 to "P",
 * makes the car kinematic, disables its controller, switches to the end camera, hides the controls
 * and HUD, and schedules t1 five seconds later. t1 swaps the standard banner for the native one
 * and shows one interstitial through the same network chain. It then hides all three enemies, the
 * level and the car and shows the level-complete panel.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

public class TrophyPickLevel5 : MonoBehaviour {
	public GameObject Enemy1;
	public GameObject Enemy2;
	public GameObject Enemy3;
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
	/// Cleared by the first t1 whichever network is reached, because the last branch calls StartApp
	/// without checking readiness.
	/// </summary>
	bool OnlyOnce = false;
	
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}
	
	
	void OnTriggerEnter(Collider Col) 
	
	{
		// There is no picked flag here. Each new entry by a "Player" collider adds 100 again and
		// queues another t1, but later t1 calls skip the ad.
		if (Col.gameObject.tag == "Player")
		{
			// Credits are added at trigger time, before the delay, so they count even if the scene
			// ends before t1 runs.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 100);	
			Pause.SetActive(false);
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
			// t1 is found by name through Invoke, so renaming t1 without changing this string
			// stops the end sequence.
			Invoke ("t1", 5);
		}
	}
	
	void t1()
	{  
			Admob.Instance().removeBanner("defaultBanner");
			Admob.Instance().showNativeBannerRelative (new AdSize (580, 240), AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
		if (OnlyOnce) {
		//	Interstitial Ads Code
			if (Advertisement.IsReady()) {
				// Unity Ads shows its default placement here with no result callback.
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
		// All three enemy objects are deactivated together with the level and the car before the
		// level-complete panel is shown.
		Enemy1.SetActive(false);
		Enemy2.SetActive (false);
		Enemy3.SetActive (false);
		LevelComplete.SetActive(true);
		Level.SetActive(false);
		Car.SetActive (false);
		
	}
	
}
