/*
 * Gives the player a rewarded video for credits and runs a cooldown shown on a text label.
 * ViewVideoAd tries AdMob first, then Heyzap, then Unity Ads. AdMob's reward event adds 50 to the
 * "P" PlayerPrefs total, while the Heyzap path adds 10, stores the current time under "HE" and
 * sets "CLICKABLE5" to 0. Every frame TimeCheck reads "HE" back and either counts down or, after
 * four minutes, shows the spin object again and sets "CLICKABLE5" to 1. Start loads the first
 * AdMob video and subscribes the reward handler that OnDestroy removes.
 */
using UnityEngine;
using UnityEngine.UI;
using Heyzap;
using System;
using admob;
using UnityEngine.Advertisements;

public class CreditVideoAdd : MonoBehaviour {

	public GameObject spin;
	public GameObject AdNotAvaliable;
	public GameObject Timer;
	public Text RTime;
	/// <summary>
	/// Set after the first Heyzap show, so later "available" callbacks on this instance neither add
	/// credits nor show again.
	/// </summary>
	bool heyzaponce = false;
	bool OnlyOnce2 =false;

	
	void Start(){
		OnlyOnce2 =true;
		Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");	
		admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;

	}

	void OnDestroy(){
		// Removing the handler stops the AdMob singleton from holding and calling this method
		// after the object is gone.
		admob.Admob.Instance().rewardedVideoEventHandler -= onRewardedEvent;
	}

	void onRewardedEvent(string eventName,string msg){
		if(eventName == AdmobEvent.onRewarded)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 50);
		}
	}

	public void FiveStarButton(){
		ViewVideoAd();
	}



	public void ViewVideoAd(){
		if (Admob.Instance().isRewardedVideoReady())
		{
			Admob.Instance().showRewardedVideo();
			// A new video is requested right after showing, so a later call can find one ready.
			Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");	
			
		}
		else if (HZIncentivizedAd.isAvailable())
		{
			// Heyzap calls this listener with a state string; on "available" it starts the
			// cooldown by stamping "HE" with the current local time.
			HZIncentivizedAd.AdDisplayListener listener = (state, tag)=>{
				if (state.Equals("available")) {
					  PlayerPrefs.SetInt("CLICKABLE5", 0);
					  PlayerPrefs.SetString("HE", Convert.ToString(DateTime.Now));
					  Timer.SetActive(true);
					  spin.SetActive(false);
					if(!heyzaponce){
						PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 10);
						HZIncentivizedAd.show();
						heyzaponce = true;
					}    
				}
				if (state.Equals("fetch_failed")) {
				}
				if (state.Equals("incentivized_result_complete")) {
				}  
			};
			HZIncentivizedAd.setDisplayListener(listener);  
			
		}  
		else{
			ShowAD ("rewardedVideoZone");
		}
		// Runs on every path, including after an AdMob show, so Heyzap keeps fetching an ad for
		// later calls.
		HZIncentivizedAd.fetch();  
	}
	
	public void ShowAD(string zone = "rewardedVideoZone")
	{
		var options = new ShowOptions { resultCallback = AdCallbackhanler };
		Advertisement.Show (zone, options);

	}
	
	void AdCallbackhanler(ShowResult result){
		switch (result) {
		case ShowResult.Finished:
			if (PlayerPrefs.GetInt("reward") == 1)
			{
			}
			break;
			
		case ShowResult.Skipped:
			Debug.Log("Ad Skipped");
			break;
			
		case ShowResult.Failed:
			Debug.Log("Ad failed");
			AdNotAvaliable.SetActive(true);
			break;
		}
	}

	void Update(){
		TimeCheck();

	}

	public void TimeCheck(){
		if(PlayerPrefs.HasKey("HE"))
		{
			// Parsed with the current culture, the same culture Convert.ToString used to write it.
			DateTime watched = Convert.ToDateTime(PlayerPrefs.GetString("HE"));
			TimeSpan ts = DateTime.Now.Subtract(watched);
			
			// Whole minutes are truncated: 3 min 59 s gives 3, so the countdown continues until
			// the fourth minute.
			if((int)ts.TotalMinutes >= 4)
			{
				spin.SetActive(true);
				PlayerPrefs.SetInt("CLICKABLE5", 1);
				RTime.text = "Free";
			}
			
			else{
				spin.SetActive(false);
				Timer.SetActive(true);
				// Counts down from 3:59. At 1 min 20 s elapsed the label reads "2:39". Seconds
				// have no leading zero, so 54 s elapsed in a minute prints as ":5".
				RTime.text = (3 - ts.Minutes).ToString() + ":" + (59 - ts.Seconds).ToString();
			}
		}
	}

}
