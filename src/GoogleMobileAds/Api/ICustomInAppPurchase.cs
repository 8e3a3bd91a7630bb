namespace GoogleMobileAds.Api
{
    // A custom InAppPurchase.
    public interface ICustomInAppPurchase
    {
        // The product ID of the item being purchased.
        string ProductId { get; }

        // Records the resolution.
        //
        // <p>client must call this method after processing an IAP request. This
        // is necessary for the service to provide relevant statistics.
        //
        // <p>For example, if client supports the distinction of failure and
        // cancellation with distinct error handling, client must call
        // ICustomInAppPurchase.RecordResolution with Failure or Cancelled,
        // respectively.
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
