namespace GoogleMobileAds.Api
{
    // A client supplied processor for the default in app purchase workflow.
    public interface IDefaultInAppPurchaseProcessor
    {
        // When default IAP processing is enabled, the processor must have the
        // Google Play license key set as
        // IDefaultInAppPurchaseProcessor.AndroidPublicKey.
        string AndroidPublicKey { get; }

        // A callback used to notify clients IAP processing is complete. Clients
        // should invoke IInAppPurchaseResult.FinishPurchase from within
        // this callback.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        // A function invoked by the Mobile Ads SDK to enable clients to specify if
        // a specific sku for the in-app purchase workflow should be accepted.
        //
        // @param sku The SKU (stock keeping unit) assigned to this in-app
        // purchase in the Google Play Android app.
        bool IsValidPurchase(string sku);
    }
}
