namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Handed to ProcessCompletedInAppPurchase; FinishPurchase belongs inside that callback.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        // Used with the default IAP workflow. Clients must signal the underlying
        // ad logic after the purchase has successfully been completed by invoking
        // this method.
        void FinishPurchase();

        // The product id of the purchased item.
        string ProductId { get; }
    }
}
