// Stand-in for the Vungle SDK's Unity class. The game never loads an ad, so a placement is
// available only after a host or test calls loadAd; playing it uses it up.
using UnityEngine;

public static class Vungle
{
	internal static readonly HashSet<string> loaded = new();

	/// <summary>Host side: makes one ad ready for the placement.</summary>
	public static void loadAd(string placementId) => loaded.Add(placementId);

	public static bool isAdvertAvailable(string placementId) => loaded.Contains(placementId);

	public static void playAd(string placementId)
	{
		if (loaded.Remove(placementId)) Engine.Log("ad shown: Vungle");
	}
}
