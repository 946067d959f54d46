#define GOOGLE_MOBILE_ADS_PLATFORM_IOS
#if GOOGLE_MOBILE_ADS_PLATFORM_IOS
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.iOS
{
    public struct NativeAdTypes
    {
        public bool customTemplateAd;
        public bool appInstallAd;
        public bool contentAd;
    }
}
#endif
