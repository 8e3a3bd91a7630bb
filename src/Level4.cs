/*
 * Handles three parts of one level flow. Level4SuperHit runs the same timed sequence as
 * Level3SuperHit for colliders tagged "Enemy4": Power2 at contact, the trophy view with hidden
 * controls after five seconds, and the driving view again four seconds later. Level4Trigger1 moves
 * from the first trophy stage to the second when the player enters. Level4Trigger2 ends the level
 * on the player's first entry: it adds 80 to the saved "P" value and hides the HUD, and two
 * seconds later it shows one full-screen ad and the LevelComplete screen.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level4SuperHit : MonoBehaviour {
	public GameObject Power2;
	public GameObject Pause;
	public GameObject Arrow3;
	public  GameObject CollectTrophy;
	public GameObject Collission1;



	public GameObject Trophy;
	public GameObject SuperHit1;
	public GameObject hit0;
	public GameObject hit1;
	public GameObject TrophyCamera;
	public GameObject RccMainCamera;
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Right;
	public GameObject Left;
	public GameObject Time;
	public GameObject Camera;

	public GameObject TimePannel;
	public GameObject ScorePannel;
	public GameObject Hits;

	void Start () {
		
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Enemy4") {
			Power2.gameObject.SetActive (true);

			// As in Level3SuperHit, no flag stops a second Enemy4 entry from scheduling t2 again.
			Invoke ("t2", 5.0f);
		}
	}
	void t2() {
		Power2.gameObject.SetActive (false);
		Arrow3.gameObject.SetActive (false);

		CollectTrophy.gameObject.SetActive (true);
		Collission1.gameObject.SetActive (false);
		Pause.gameObject.SetActive (false);
		Gas.gameObject.SetActive (false);
		Brake.gameObject.SetActive (false);
		Right.gameObject.SetActive (false);
		Left.gameObject.SetActive (false);
		Gas.gameObject.GetComponent<Image> ().enabled = false;
		Brake.gameObject.GetComponent<Image> ().enabled = false;
		Right.gameObject.GetComponent<Image> ().enabled = false;
		Left.gameObject.GetComponent<Image> ().enabled = false;
		Time.gameObject.SetActive (false);
		Camera.gameObject.SetActive (false);
		TimePannel.gameObject.SetActive (false);
		ScorePannel.gameObject.SetActive (false);
		Hits.gameObject.SetActive (false);

		SuperHit1.gameObject.SetActive (true);
		hit0.gameObject.SetActive (false);
		hit1.gameObject.SetActive (true);
		RccMainCamera.gameObject.SetActive (false);

		Trophy.gameObject.GetComponent<Animator> ().enabled = true;
		TrophyCamera.gameObject.SetActive (true);
		// t1 restores the driving view four seconds after this point, which is nine seconds after
		// the Enemy4 contact.
		Invoke ("t1", 4.0f);

	}
	void t1() {
		Pause.gameObject.SetActive (true);
		Gas.gameObject.SetActive (true);
		Brake.gameObject.SetActive (true);
		Right.gameObject.SetActive (true);
		Left.gameObject.SetActive (true);
		Gas.gameObject.GetComponent<Image> ().enabled = true;
		Brake.gameObject.GetComponent<Image> ().enabled = true;
		Right.gameObject.GetComponent<Image> ().enabled = true;
		Left.gameObject.GetComponent<Image> ().enabled = true;
		Time.gameObject.SetActive (true);
		Camera.gameObject.SetActive (true);
		TimePannel.gameObject.SetActive (true);
		ScorePannel.gameObject.SetActive (true);
		Hits.gameObject.SetActive (true);

		TrophyCamera.gameObject.SetActive (false);
		RccMainCamera.gameObject.SetActive (true);
	}
	void Update () {
	
	}
}
/// <summary>
/// Only a collider tagged "Player" counts. On entry, Count1 and Ramp1 are swapped for Count2 and
/// Ramp2 and Trophy2 appears at once, while Trophy1 stays visible two more seconds until t1 hides
/// it.
/// </summary>
public class Level4Trigger1 : MonoBehaviour {
	public GameObject Count1;
	public GameObject Count2;
	public GameObject Trophy1;
	public GameObject Trophy2;
	public GameObject Ramp1;
	public GameObject Ramp2;
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Player") {
			Count1.gameObject.SetActive (false);
			Count2.gameObject.SetActive (true);
			Trophy2.gameObject.SetActive (true);
			Ramp1.gameObject.SetActive (false);
			Ramp2.gameObject.SetActive (true);
			Invoke ("t1", 2.0f);
		}
	}
	void t1() {
		Trophy1.gameObject.SetActive (false);
	}
}
public class Level4Trigger2 : MonoBehaviour {
	public GameObject Arrow;

	public GameObject Trophy2;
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
	public GameObject TrophyHits;
	public GameObject Car;
	public GameObject RCCMainCamera;
	public GameObject EndCamera;
	public GameObject LevelComplete;
	public GameObject Level;
	/// <summary>
	/// Start sets this to true, and whichever ad branch runs in t1 clears it. t1 tries to show a
	/// full-screen ad only while it is true.
	/// </summary>
	private bool OnlyOnce;
	bool Picked;
	void Start () {
		OnlyOnce = true;
	}
	void OnTriggerEnter(Collider Col)
	{
		if (Col.tag == "Player" && !Picked){
			// Picked lets only the first Player entry add 80 to "P". If "P" was never stored,
			// GetInt returns 0, so the first finish stores 80.
			Picked = true;
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P")+80);
			Trophy2.gameObject.SetActive (true);
			Pause.gameObject.SetActive (false);
			Arrow.gameObject.SetActive (false);

			Gas.gameObject.SetActive (false);
			Brake.gameObject.SetActive (false);
			Right.gameObject.SetActive (false);
			Left.gameObject.SetActive (false);
			Gas.gameObject.GetComponent<Image> ().enabled = false;
			Brake.gameObject.GetComponent<Image> ().enabled = false;
			Right.gameObject.GetComponent<Image> ().enabled = false;
			Left.gameObject.GetComponent<Image> ().enabled = false;
			Time.gameObject.SetActive (false);
			Camera.gameObject.SetActive (false);
			TimePannel.gameObject.SetActive (false);
			ScorePannel.gameObject.SetActive (false);
			TrophyHits.gameObject.SetActive (false);
			// The HUD disappears immediately, but the ads and the level-complete swap wait two
			// seconds for t1.
			Invoke ("t1", 2.0f);
		}

	}
	void t1() {

		// The banner named "defaultBanner" is replaced by a native banner tagged "Medium" at the
		// top centre. LevelCode2 removes the "Medium" banner again when a level is chosen.
		admob.Admob.Instance ().removeBanner ("defaultBanner");
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(580,240), admob.AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		if(OnlyOnce){
			// Ad sources are tried in a fixed order and only the first that reports ready is
			// shown. The final else shows an ad without checking, so exactly one branch always
			// runs and OnlyOnce is always false afterwards. The last four branches also request
			// the next ad right after showing one.
			if (UnityEngine.Advertisements.Advertisement.IsReady())
			{
				UnityEngine.Advertisements.Advertisement.Show();
				OnlyOnce = false;
			}
			else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")){
				Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
			OnlyOnce = false;
		}
		else if (AppLovin.HasPreloadedInterstitial()) {
				AppLovin.ShowInterstitial();
			AppLovin.PreloadInterstitial();
				OnlyOnce = false;
			}
			else if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
			admob.Admob.Instance ().loadInterstitial ();
				OnlyOnce = false;
			}
			else if (Heyzap.HZInterstitialAd.IsAvailable()) {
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
	// These steps sit outside the OnlyOnce check, so the enemies, level and car are hidden and
	// LevelComplete is shown whether or not an ad was played.
	Enemy1.gameObject.SetActive (false);
	Enemy2.gameObject.SetActive (false);
	LevelComplete.gameObject.SetActive (true);
	Level.gameObject.SetActive (false);
	Car.gameObject.SetActive (false);
}
}
