/*
 * Starts one of three day tracks. Each first sets Time.timeScale to 1 so the track opens at normal
 * speed, even if the time scale was left at 0 or any other value. Each then sets its restart flag
 * to 1 and its level to 0, using the keys "Restart"/"Level" and then keys numbered 2 and 3.
 */
using UnityEngine;
using admob;
using UnityEngine.UI;
using StartApp;
using UnityEngine.Advertisements;
using Heyzap;

public class SelectTrackDay : MonoBehaviour {

	public void Track1()
	{
		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("Restart", 1);	
		PlayerPrefs.SetInt ("Level", 0);	
		Application.LoadLevel("Track1Day");
	}

	public void Track2()
	{
		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("Restart2", 1);	
		PlayerPrefs.SetInt ("2Level", 0);	
		Application.LoadLevel("Track2Day");
	}

	public void Track3()
	{
		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("Restart3", 1);	
		PlayerPrefs.SetInt ("3Level", 0);	
		Application.LoadLevel("Track3Day");
	}

	public void Back()
	{
		Application.LoadLevel("SelectMode");
	}
	
	void Update()
	{

	}
}
