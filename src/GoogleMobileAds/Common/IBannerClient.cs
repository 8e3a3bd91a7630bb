using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Interface for a client that shows banner ads.
    internal interface IBannerClient
    {
        // Called when an ad request has successfully loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad is clicked.
        event EventHandler<EventArgs> OnAdOpening;

        // Called when the user is about to return to the application after a click.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when the ad click caused the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view with the specified details.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Requests for an ad to be loaded into the banner view.
        void LoadAd(AdRequest request);

        // Make the banner visible
        void ShowBannerView();

        // Make the banner invisible
        void HideBannerView();

        // Destroy the banner view.
        void DestroyBannerView();
    }
}
