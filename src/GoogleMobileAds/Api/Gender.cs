namespace GoogleMobileAds.Api
{
    // Gender values for use with ad requests.
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so a default Gender value is Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
