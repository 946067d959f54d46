/*
 * Receives each custom in-app purchase as an ICustomInAppPurchase to handle.
 */
namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public interface ICustomInAppPurchaseProcessor
    {
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
