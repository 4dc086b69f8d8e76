using Tencent.GDT;
using ToastPlugin;
using UnityEngine;
using UnityEngine.UI;

public class SplashExample : MonoBehaviour
{
    private SplashAd ad;
    /// <summary>
    /// Static so the nested listener, which has no reference to this MonoBehaviour, can set it; it
    /// is shared by all instances and cleared by each new load.
    /// </summary>
    private static bool isLoaded;
    private static AndroidJavaObject container;

    // 加载开屏广告
    public void LoadSplash()
    {
        LoadAd(Constants.splashPosId);
    }

    // 请求预加载开屏广告
    public void PreloadSplash()
    {
        new SplashAd(Constants.splashPosId).Preload();
    }

    // 加载开屏视频广告
    public void LoadVideoSplash()
    {
        LoadAd(Constants.videoSplashPosId);
    }

    // A new ad is not loaded until its listener says so
    private void LoadAd(string posId)
    {
        isLoaded = false;
        ad = new SplashAd(posId);
        ad.SetListener(new ExampleSplashAdListener());
        ad.LoadAd();
    }

    // 使用开屏广告加载好的广告数据进行展示前，请提供一个开屏广告的容器，用来展示获取的广告数据
    public void ShowSplashAd()
    {
        // Both conditions are checked before touching the container, so a show call with no ad or
        // an unfinished load leaves the screen unchanged and only reports.
        if (ad == null || !isLoaded)
        {
            string toast = "请先加载广告";
            // No ad yet means "load first"; an ad whose load hasn't ended means "wait for loading".
            if (ad != null)
            {
                toast = "等待广告加载完成";
            }
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
            return;
        }
        // A fresh native container is created on every show; the static field keeps only the
        // latest one.
        container = AndroidDemoUtils.NewAdContainer();
        AndroidDemoUtils.ShowView(container, false);
        ad.Show(container);
    }

    // 开屏广告拉取广告数据并展示后的回调接口
    private sealed class ExampleSplashAdListener : ISplashAdListener
    {
        /// <summary>
        /// Sets the flag that ShowSplashAd requires before it will display anything.
        /// </summary>
        public void OnAdLoaded()
        {
            isLoaded = true;
            string toast = "OnAdLoaded";
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        public void OnError(AdError error)
        {
            int code = error.GetErrorCode();
            string msg = error.GetErrorMsg();
            string toast = "OnError code=" + code + ", msg=" + msg;
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        // 广告曝光成功
        public void OnAdExposured()
        {
            string toast = "OnAdExposured";
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        // 广告被点击
        public void OnAdClicked()
        {
            string toast = "OnAdClicked";
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        // 广告展示成功
        public void OnAdShown()
        {
            string toast = "OnAdShown";
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        // 广告关闭回调
        public void OnAdClosed()
        {
            string toast = "OnAdClosed";
            ToastHelper.ShowToast(toast, false);
            Debug.unityLogger.Log(Constants.tagForLog, toast);
        }

        // 广告倒计时回调
        public void OnAdTick(long leftTime)
        {
            // Ticks are only logged, not toasted, so each countdown step adds no toast on screen.
            string tick = "OnAdTick=" + leftTime;
            Debug.unityLogger.Log(Constants.tagForLog, tick);
        }
    }
}
