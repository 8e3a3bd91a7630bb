namespace GoogleMobileAds.Api
{
    // An enumeration of the possible IAP resolutions, for use when recording
    // the resolution of an ICustomInAppPurchase.
    public enum PurchaseResolutionType
    {
        // The purchase failed.
        Failure,

        // The item was purchased.
        Success,

        // The purchase was cancelled by the user.
        Cancelled,

        // The request was for an invalid product.
        InvalidProduct,
    }
}
