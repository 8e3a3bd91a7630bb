// Stand-in for the StartApp SDK: the game shows its interstitial without asking whether one is
// loaded, so showAd always shows.
using UnityEngine;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd() { }

		public static void showAd() => Engine.Log("ad shown: StartApp");
	}
}
