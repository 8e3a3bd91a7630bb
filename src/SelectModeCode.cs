/*
 * Maps the mode buttons to scene loads. Only FreeMode first swaps the native "Medium" banner for a
 * standard banner named "defaultBanner" at top right.
 */
using UnityEngine;
using admob;
using StartApp;
using Heyzap;

public class SelectModeCode : MonoBehaviour {

	public void FreeMode()
	{
			Admob.Instance ().removeNativeBanner ("Medium");
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "defaultBanner");

		Application.LoadLevel("FreeMode");
	}

	public void DayMode()
	{
		Application.LoadLevel("SelectTrackDay");
	}
	
	public void NightMode()
	{
		Application.LoadLevel("SelectTrackNight");
	}

	public void Back()
	{
		Application.LoadLevel("MainMenu");
	}

	
}
