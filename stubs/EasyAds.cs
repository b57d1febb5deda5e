// Stand-in for the ad service (EasyAds over Unity Ads): an ad is always ready, nothing is shown, each
// ad only prints that it played. A rewarded video ends at once and, as Unity's SendMessage does,
// calls rewardedVideoCompleted("UnityAds") on the scene's objects that have it.
using System;
using UnityEngine;

public class EasyAds
{
    public static EasyAds Instance { get; } = new EasyAds();

    public bool _isUnityAdsAvailable() => true;

    public void _showUnityAdsVideoAd() => Console.WriteLine("Ad: a video ad played");

    public void _showUnityAdsRewardedVideo()
    {
        Console.WriteLine("Ad: a rewarded video played");
        PlayerLoop.Broadcast("rewardedVideoCompleted", "UnityAds");
    }
}
