// Stand-in for the Heyzap SDK: an ad is available once fetched, and showing it uses it up. A
// fetched incentivized ad tells the display listener "available".
using UnityEngine;

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		internal static bool ready;

		public static void Fetch() => ready = true;

		public static bool IsAvailable() => ready;

		public static void Show()
		{
			if (!ready) return;
			ready = false;
			Engine.Log("ad shown: Heyzap interstitial");
		}
	}

	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string state, string tag);

		internal static bool ready;
		internal static AdDisplayListener listener;

		public static void setDisplayListener(AdDisplayListener displayListener) => listener = displayListener;

		public static void fetch()
		{
			ready = true;
			listener?.Invoke("available", "default");
		}

		public static bool isAvailable() => ready;

		public static void show()
		{
			if (!ready) return;
			ready = false;
			Engine.Log("ad shown: Heyzap incentivized");
		}
	}
}
