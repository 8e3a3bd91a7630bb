namespace GoogleMobileAds.Api
{
    // Defines the native ad formats your application supports.
    public enum NativeAdType
    {
        // Template for a native ad with custom assets.
        // The list of assets included in this format is defined in the template
        // itself.
        CustomTemplate,
    }
}
