// Stand-in for the AppLovin SDK's Unity class: an interstitial is ready once preloaded, and
// showing it uses it up.
using UnityEngine;

public static class AppLovin
{
	internal static bool loaded;

	public static void PreloadInterstitial() => loaded = true;

	public static bool HasPreloadedInterstitial() => loaded;

	public static void ShowInterstitial()
	{
		if (!loaded) return;
		loaded = false;
		Engine.Log("ad shown: AppLovin interstitial");
	}
}
