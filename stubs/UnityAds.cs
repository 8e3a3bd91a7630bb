// Stand-in for Unity Ads (UnityEngine.Advertisements). The game never loads an ad, so none is
// ready until a host or test calls Load; Show with none ready answers Failed.
namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		internal static bool ready;

		/// <summary>Host side: makes one ad ready.</summary>
		public static void Load() => ready = true;

		public static bool IsReady() => ready;

		public static void Show() => Show(null, null);

		public static void Show(string zoneId, ShowOptions options)
		{
			var result = ready ? ShowResult.Finished : ShowResult.Failed;
			if (ready) Engine.Log("ad shown: Unity Ads");
			ready = false;
			options?.resultCallback?.Invoke(result);
		}
	}
}
