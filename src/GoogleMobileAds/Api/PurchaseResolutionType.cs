/*
 * Its four values are what ICustomInAppPurchase.RecordResolution accepts to report the outcome of
 * a purchase.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum to represent the resolution of a purchase in CustomInAppPurchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    };
}
