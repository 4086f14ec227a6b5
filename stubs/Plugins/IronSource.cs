// Stand-in for the ironSource ads SDK: rewarded videos are always filled and watched to the end; on the offerwall the user
// completes one offer, credited when the app comes back to the front (client-side callbacks).
using System;
using System.Collections.Generic;
using UnityEngine;

public static class IronSourceAdUnits
{
    public const string REWARDED_VIDEO = "rewardedvideo";
    public const string OFFERWALL = "offerwall";
}

public class IronSourcePlacement { }

public class IronSourceError { }

public class IronSourceConfig
{
    public static IronSourceConfig Instance { get; } = new IronSourceConfig();

    public void setClientSideCallbacks(bool status) { }
}

public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    const int CreditsPerOffer = 10;

    readonly List<string> adUnits = new List<string>();
    int credits, totalCredits;

    public void init(string appKey, params string[] adUnits)
    {
        this.adUnits.AddRange(adUnits);
        Engine.Record("ad: init " + string.Join(", ", adUnits));
        if (this.adUnits.Contains(IronSourceAdUnits.OFFERWALL))
            Engine.Later(() => IronSourceEvents.OfferwallAvailable());
    }

    /// <summary>
    /// Does nothing in this stub; the ironSource SDK checks and logs its adapters' integration.
    /// </summary>
    public void validateIntegration() { }

    public void onApplicationPause(bool isPaused)
    {
        if (!isPaused && credits > 0)
            getOfferwallCredits();
    }

    public bool isRewardedVideoAvailable()
    {
        // Here availability depends only on the unit having been passed to init; the SDK reports
        // true only once an ad has loaded.
        return adUnits.Contains(IronSourceAdUnits.REWARDED_VIDEO);
    }

    public void showRewardedVideo()
    {
        if (!isRewardedVideoAvailable())
        {
            IronSourceEvents.RewardedVideoFailed();
            return;
        }
        Engine.Record("ad: rewarded video shown");
        // Ended, rewarded and closed all fire at once within this call; in the SDK they follow a
        // real ad playing.
        IronSourceEvents.RewardedVideoWatched();
    }

    public void showOfferwall(string placementName)
    {
        if (!adUnits.Contains(IronSourceAdUnits.OFFERWALL))
        {
            IronSourceEvents.OfferwallFailed();
            return;
        }
        Engine.Record("ad: offerwall shown");
        credits += CreditsPerOffer;
        totalCredits += CreditsPerOffer;
        IronSourceEvents.OfferwallShown();
    }

    public void getOfferwallCredits()
    {
        int earned = credits;
        credits = 0;
        IronSourceEvents.OfferwallCredited(earned, totalCredits);
    }
}

public static class IronSourceEvents
{
    public static event Action onRewardedVideoAdEndedEvent;
    public static event Action<IronSourcePlacement> onRewardedVideoAdRewardedEvent;
    public static event Action onRewardedVideoAdClosedEvent;
    public static event Action<IronSourceError> onRewardedVideoAdShowFailedEvent;

    public static event Action<bool> onOfferwallAvailableEvent;
    public static event Action onOfferwallOpenedEvent;
    public static event Action onOfferwallClosedEvent;
    public static event Action<IronSourceError> onOfferwallShowFailedEvent;
    public static event Action<Dictionary<string, object>> onOfferwallAdCreditedEvent;
    public static event Action<IronSourceError> onGetOfferwallCreditsFailedEvent;

    internal static void RewardedVideoWatched()
    {
        onRewardedVideoAdEndedEvent?.Invoke();
        onRewardedVideoAdRewardedEvent?.Invoke(new IronSourcePlacement());
        onRewardedVideoAdClosedEvent?.Invoke();
    }

    internal static void RewardedVideoFailed() => onRewardedVideoAdShowFailedEvent?.Invoke(new IronSourceError());

    internal static void OfferwallShown()
    {
        onOfferwallOpenedEvent?.Invoke();
        onOfferwallClosedEvent?.Invoke();
    }

    internal static void OfferwallFailed() => onOfferwallShowFailedEvent?.Invoke(new IronSourceError());
    internal static void OfferwallAvailable() => onOfferwallAvailableEvent?.Invoke(true);

    internal static void OfferwallCredited(int credits, int totalCredits)
    {
        onOfferwallAdCreditedEvent?.Invoke(new Dictionary<string, object> { { "credits", credits }, { "totalCredits", totalCredits } });
    }
}
