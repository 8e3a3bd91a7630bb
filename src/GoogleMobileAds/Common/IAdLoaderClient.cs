using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// LoadAd returns nothing; outcomes arrive only through the two events.
    /// </summary>
    internal interface IAdLoaderClient
    {
        // Called when an ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when a ad which uses custom templates has been loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Requests a new native ad.
        void LoadAd(AdRequest request);
    }
}
