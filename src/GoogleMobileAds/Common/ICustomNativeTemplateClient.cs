using System;
using System.Collections.Generic;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Names from GetAvailableAssetNames are the keys for GetText and GetImageByteArray.
    /// PerformClick takes an asset name, not a view.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        // Gets the id of the custom native template represented by this ad.
        String GetTemplateId();

        // Gets the image bytes for the specified asset name.
        byte[] GetImageByteArray(string key);

        // Gets the available string and image asset names for this ad, including
        // custom assets.
        List<String> GetAvailableAssetNames();

        // Gets the string for the specified asset key.
        String GetText(string key);

        // Notifies the native ad that the corresponding asset view has been touched.
        void PerformClick(string assetName);

        // Records an impression for this ad.
        void RecordImpression();
    }
}
