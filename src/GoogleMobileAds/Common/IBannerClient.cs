/*
 * Banner contract: it creates a view from an ad unit ID, AdSize and AdPosition, loads a request
 * into it, and shows, hides or destroys it. Five events report loading, failure to load, opening,
 * closing and leaving the application.
 */
using System;

namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    // Declared internal since end developers should not be using IBannerClient.
    internal interface IBannerClient
    {
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
