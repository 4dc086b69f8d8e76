// Stand-in for the ad SDK and its ad server: plain and synchronous.
using System;
using UnityEngine;

namespace Tencent.GDT;

public interface ISplashAdListener
{
    void OnAdLoaded();
    void OnError(AdError error);
    void OnAdExposured();
    void OnAdClicked();
    void OnAdShown();
    void OnAdClosed();
    void OnAdTick(long leftTime);
}

public class AdError(int code, string msg)
{
    public int GetErrorCode() => code;
    public string GetErrorMsg() => msg;
}

public class SplashAd(string posId)
{
    // Set by a test to fail loads
    public static AdError LoadError;
    private ISplashAdListener listener;

    public void SetListener(ISplashAdListener listener) => this.listener = listener;

    public void Preload() => Console.WriteLine("Preload " + posId);

    public void LoadAd()
    {
        Console.WriteLine("LoadAd " + posId);
        if (LoadError != null) listener.OnError(LoadError);
        else listener.OnAdLoaded();
    }

    /// <summary>
    /// The container is ignored here, though the real SDK shows the ad in it; this stub ticks at
    /// 3000, 2000 and 1000, then closes.
    /// </summary>
    public void Show(AndroidJavaObject container)
    {
        listener.OnAdShown();
        listener.OnAdExposured();
        for (long leftTime = 3000; leftTime > 0; leftTime -= 1000) listener.OnAdTick(leftTime);
        listener.OnAdClosed();
    }
}
