namespace GoogleMobileAds.Api
{
    // A client supplied processor for custom InAppPurchase callbacks.
    public interface ICustomInAppPurchaseProcessor
    {
        // Invoked when a client receives an InAppPurchase.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
