// The log tag and the ad position ids (placeholders) of the examples.
public static class Constants
{
    public const string tagForLog = "AdDemo";
    public const string splashPosId = "SPLASH_POS_ID";
    public const string videoSplashPosId = "VIDEO_SPLASH_POS_ID";
}
