// Stand-in for the ConsoliAds ad mediation SDK; no ad network is reached. Each ad prints which ad and
// placement it is, and a rewarded video plays for videoSeconds of game time, then raises
// onRewardedVideoAdCompletedEvent.
using System;
using UnityEngine;

public class ConsoliAds
{
    public static ConsoliAds Instance { get; } = new ConsoliAds();

    public static event Action onRewardedVideoAdCompletedEvent;

    /// <summary>The store, by the numbers of the Platform enum in src/ConsoliAdsEnums.cs (41 Google,
    /// 42 Apple, 43 Amazon), and the app's id in it.</summary>
    public int platform = 41;
    public string appId = "com.exampledeveloper.salon";
    public float videoSeconds = 30f;

    public void ShowInterstitial(int sceneIndex)
    {
        Console.WriteLine("ConsoliAds: interstitial, placement " + sceneIndex);
    }

    public void ShowRewardedVideo(int sceneIndex)
    {
        Console.WriteLine("ConsoliAds: rewarded video, placement " + sceneIndex);
        PlayerLoop.Schedule(videoSeconds, null, () =>
        {
            Console.WriteLine("ConsoliAds: rewarded video completed, placement " + sceneIndex);
            onRewardedVideoAdCompletedEvent?.Invoke();
        });
    }

    /// <summary>The app's page in the configured store.</summary>
    public string RateUsURL()
    {
        switch (platform)
        {
            case 42:
                return "https://apps.apple.com/app/" + appId;
            case 43:
                return "https://www.amazon.com/gp/mas/dl/android?p=" + appId;
            default:
                return "https://play.google.com/store/apps/details?id=" + appId;
        }
    }
}
