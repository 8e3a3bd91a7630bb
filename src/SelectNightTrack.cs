/*
 * Starts one of three night tracks by scene name. Before each load it sets that track's restart
 * flag to 1 and its level value to 0 in PlayerPrefs, using keys numbered 4 to 6.
 */
using UnityEngine;
using admob;
using UnityEngine.UI;
using StartApp;
using UnityEngine.Advertisements;
using Heyzap;

public class SelectNightTrack : MonoBehaviour {

	public void Track1()
	{
		PlayerPrefs.SetInt ("Restart4", 1);	
		PlayerPrefs.SetInt ("4Level", 0);	
		Application.LoadLevel("Track1Night");
	}

	public void Track2()
	{
		PlayerPrefs.SetInt ("Restart5", 1);	
		PlayerPrefs.SetInt ("5Level", 0);	
		Application.LoadLevel("Track2Night");
	}

	public void Track3()
	{
		PlayerPrefs.SetInt ("Restart6", 1);
		PlayerPrefs.SetInt ("6Level", 0);
		Application.LoadLevel("Track3Night");
	}

	public void Back()
	{
		Application.LoadLevel("SelectMode");
	}

	void Update()
	{

	
	}
}
