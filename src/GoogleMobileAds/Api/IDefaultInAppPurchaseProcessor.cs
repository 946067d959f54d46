/*
 * Checks SKUs, handles completed purchase results and supplies the Android public key for default
 * purchase processing.
 */
namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public interface IDefaultInAppPurchaseProcessor
    {
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get; }
    }
}
