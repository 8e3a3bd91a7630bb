// Stand-in for AdMob's Unity plug-in (namespace admob). Banners and native banners are kept by
// name; the interstitial and the rewarded video are ready only after their load call, and showing
// one uses it up. Nothing is shown for real: the engine's log says what a player would see.
using UnityEngine;

namespace admob
{
	public delegate void AdmobEventHandler(string eventName, string msg);

	public static class AdmobEvent
	{
		public const string onRewarded = "onRewarded";
	}

	public enum AdPosition { TOP_CENTER, TOP_RIGHT }

	public class AdSize
	{
		readonly int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
		public static readonly AdSize Banner = new(320, 50);
		public override string ToString() => $"{width}x{height}";
	}

	public class Admob
	{
		internal static Admob instance;
		readonly Dictionary<string, string> banners = new(), nativeBanners = new();
		bool interstitial, rewardedVideo;

		public static Admob Instance() => instance ??= new Admob();

		public event AdmobEventHandler rewardedVideoEventHandler;

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name) =>
			Show(banners, "banner", name, $"{size}, {position}");

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string unitId, string name) =>
			Show(nativeBanners, "native banner", name, $"{size}, {position}");

		public void removeBanner(string name) => Remove(banners, "banner", name);

		public void removeNativeBanner(string name) => Remove(nativeBanners, "native banner", name);

		static void Show(Dictionary<string, string> shown, string kind, string name, string place)
		{
			if (shown.GetValueOrDefault(name) != place) Engine.Log($"{kind} {name} shown ({place})");
			shown[name] = place;
		}

		static void Remove(Dictionary<string, string> shown, string kind, string name)
		{
			if (shown.Remove(name)) Engine.Log($"{kind} {name} removed");
		}

		public void loadInterstitial() => interstitial = true;

		public bool isInterstitialReady() => interstitial;

		public void showInterstitial()
		{
			if (!interstitial) return;
			interstitial = false;
			Engine.Log("ad shown: AdMob interstitial");
		}

		public void loadRewardedVideo(string unitId) => rewardedVideo = true;

		public bool isRewardedVideoReady() => rewardedVideo;

		/// <summary>Shows the loaded video, which the player watches to the end: the reward event follows.</summary>
		public void showRewardedVideo()
		{
			if (!rewardedVideo) return;
			rewardedVideo = false;
			Engine.Log("ad shown: AdMob rewarded video");
			rewardedVideoEventHandler?.Invoke(AdmobEvent.onRewarded, "");
		}
	}
}
