using UnityEngine;

// Native views for the ads, made and placed through Unity's Java bridge.
public static class AndroidDemoUtils
{
    private static AndroidJavaObject CurrentActivity =>
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");

    public static AndroidJavaObject NewAdContainer()
    {
        return new AndroidJavaObject("android.widget.FrameLayout", CurrentActivity);
    }

    // Adds the view to the activity's content on its UI thread: along the bottom, or full screen
    // (-1 MATCH_PARENT, -2 WRAP_CONTENT, 80 Gravity.BOTTOM)
    public static void ShowView(AndroidJavaObject view, bool atBottom)
    {
        AndroidJavaObject activity = CurrentActivity;
        AndroidJavaObject layoutParams = atBottom
            ? new AndroidJavaObject("android.widget.FrameLayout$LayoutParams", -1, -2, 80)
            : new AndroidJavaObject("android.widget.FrameLayout$LayoutParams", -1, -1);
        activity.Call("runOnUiThread", new AndroidJavaRunnable(() => activity.Call("addContentView", view, layoutParams)));
    }
}
