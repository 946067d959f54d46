/*
 * Stand-in for the maio video ad SDK, not the SDK itself: the static class Maio that GameController
 * calls. No network: after Start an ad can always be shown, and Show reports that one was shown,
 * then raises OnStartAd, OnFinishedAd (watched to the end, not skipped) and OnClosedAd.
 */
using System;
using UnityEngine;

public static class Maio
{
    private const string zoneId = "default";
    private static bool started;

    public static event Action OnInitialized;
    public static event Action<string, bool> OnChangedCanShow;
    public static event Action<string> OnStartAd;
    public static event Action<string, int, bool, string> OnFinishedAd;
    public static event Action<string> OnClosedAd;
#pragma warning disable CS0067 // a click or a failure never happens here
    public static event Action<string> OnClickedAd;
    public static event Action<string, string> OnFailed;
#pragma warning restore CS0067

    public static void Start(string mediaId)
    {
        started = true;
        OnInitialized?.Invoke();
        OnChangedCanShow?.Invoke(zoneId, true);
    }

    public static bool CanShow()
    {
        return started;
    }

    public static void Show()
    {
        Engine.Report("ad maio " + zoneId);
        OnStartAd?.Invoke(zoneId);
        OnFinishedAd?.Invoke(zoneId, 30, false, "");
        OnClosedAd?.Invoke(zoneId);
    }
}
