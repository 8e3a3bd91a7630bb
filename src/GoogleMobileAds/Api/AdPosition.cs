namespace GoogleMobileAds.Api
{
    // Specifies where on the screen the ad view should be placed.
    public enum AdPosition
    {
        /// <summary>
        /// Top is first, so a default AdPosition value is Top.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center,
    }
}
