/*
 * Trophy pickup for a level with one enemy. The first "Player" entry sets Picked, adds 90 to "P",
 * shows the Trophy object, hides the arrow, controls and HUD, and schedules t1 two seconds later.
 * The car's physics and controller keep running until t1 deactivates the car. t1 runs the same ad
 * network chain as the other pickups once, then shows the level-complete panel.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

public class TrophyPick2 : MonoBehaviour {

	public GameObject Arrow;
	public GameObject Trophy;
	public GameObject Enemy1;

	public GameObject Pause;

	public GameObject Gas;
	public GameObject Brake;
	public GameObject Right;
	public GameObject Left;
	public GameObject Time;
	public GameObject Camera;
	public GameObject TimePannel;
	public GameObject ScorePannel;
	public GameObject TrophyHits;
	public GameObject Car;
	public GameObject RCCMainCamera;
	public GameObject EndCamera;
	public GameObject LevelComplete;
	public GameObject Level;

	bool OnlyOnce = false;
	/// <summary>
	/// Guards the trigger so the reward and the scheduled t1 happen only once per instance, even if
	/// the car leaves and enters again.
	/// </summary>
	bool Picked = false;

	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}



void OnTriggerEnter(Collider Col) 
		
	{
		if (Col.gameObject.tag == "Player" && !Picked)
		{
			Picked = true;
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 90);
			
			Trophy.SetActive (true);
			Pause.SetActive(false);
			Arrow.SetActive (false);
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
			TrophyHits.SetActive(false);
			// t1 is found by name through Invoke, so renaming t1 without changing this string
			// stops the end sequence.
			Invoke ("t1", 2f);
		}
		
	}
	
void t1()
{
			// The standard banner is removed and the large native banner is shown in its place at
			// top centre.
			Admob.Instance().removeBanner("defaultBanner");
			Admob.Instance().showNativeBannerRelative (new AdSize (580, 240), AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_UNIT_ID", "Medium");
		// Tries Unity Ads, Vungle, AppLovin, AdMob and Heyzap by readiness, then StartApp with no
		// check. Every branch clears OnlyOnce.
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
		// Only one enemy is hidden, matching the single enemy field this level has.
		Enemy1.SetActive(false);
LevelComplete.SetActive(true);
Level.SetActive(false);
Car.SetActive (false);
}
	
}
