// Stand-ins for the Google SDK types that src/GoogleMobileAds and src/Com name. Nothing in the game
// calls a member on them, so they are empty.
namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }
	public class PendingResult<R> { }
	public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject { }
}

// src imports these two namespaces and uses nothing from them; a namespace exists only with a type in it.
namespace GooglePlayGames.BasicApi
{
	internal class Imported { }
}

namespace GooglePlayGames.OurUtils
{
	internal class Imported { }
}
