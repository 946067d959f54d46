/*
 * Access to one loaded custom native template ad: its template ID, text and image bytes by asset
 * key, and its list of asset names, plus forwarding of clicks and impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // Declared internal since end developers should not be using
    // ICustomNativeTemplateClient.
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        // Only called once per loaded CustomNativeTemplateAd object.
        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
