/*
 * Runs SplashExample's button methods against the stubs and checks what they print. Expect
 * redirects standard output to a StringWriter, runs the job, and then requires the given fragments
 * to appear in order. Every run first clears the static SplashAd.LoadError, since a test that sets
 * it would otherwise make later loads fail.
 */
using System;
using System.IO;
using Tencent.GDT;
using Xunit;

public class SplashExampleTests
{
    // Runs the job on a new SplashExample; the parts must be printed in this order
    private static string Expect(Action<SplashExample> job, params string[] parts)
    {
        SplashAd.LoadError = null;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        job(new SplashExample());
        string output = writer.ToString();
        int at = 0;
        foreach (string part in parts)
        {
            // Each search starts where the last fragment was found, so order matters; a missing
            // fragment gives -1 and fails with that fragment as the message.
            at = output.IndexOf(part, at);
            Assert.True(at >= 0, part);
        }
        return output;
    }

    [Fact]
    public void LoadSplashThenShowReportsEachEvent()
    {
        string output = Expect(example =>
        {
            example.LoadSplash();
            example.ShowSplashAd();
        }, "toast: OnAdLoaded", "addContentView(android.widget.FrameLayout,", "toast: OnAdShown",
            "toast: OnAdExposured", Constants.tagForLog + ": OnAdTick=", "toast: OnAdClosed");
        // Ticks must be logged under the log tag and never shown as a toast.
        Assert.DoesNotContain("toast: OnAdTick", output);
    }

    [Fact]
    public void PreloadAndVideoLoadAskForTheirOwnPositions()
    {
        // Preloading must print only this line, with no load and no toast.
        Assert.Equal("Preload " + Constants.splashPosId + "\n", Expect(example => example.PreloadSplash()));
        Expect(example => example.LoadVideoSplash(), "LoadAd " + Constants.videoSplashPosId, "toast: OnAdLoaded");
    }

    [Fact]
    public void RefusalsAndLoadErrorsSayWhatHappened()
    {
        Expect(example => example.ShowSplashAd(), "toast: 请先加载广告");
        string output = Expect(example =>
        {
            example.LoadSplash();
            // The first load succeeds and the second fails, so the show that follows must give the
            // second toast and add no view.
            SplashAd.LoadError = new AdError(5004, "no ad");
            example.LoadSplash();
            example.ShowSplashAd();
        }, "toast: OnError code=5004, msg=no ad", "toast: 等待广告加载完成");
        Assert.DoesNotContain("addContentView", output);
    }
}
