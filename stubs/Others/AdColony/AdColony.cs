// Stand-in for the AdColony Unity plugin: every zone has a video available, and a video shown plays to its end at once. Not the library; see README.
using System.Collections.Generic;

public static class AdColony
{
    public delegate void VideoFinishedDelegate(bool ad_was_shown);

    // called when a video ends, with whether it was shown
    public static VideoFinishedDelegate OnVideoFinished;

    // The zones shown, in order.
    public static readonly List<string> Shown = new List<string>();

    public static bool IsVideoAvailable(string zoneId) => true;

    public static bool ShowVideoAd(string zoneId)
    {
        Shown.Add(zoneId);
        OnVideoFinished?.Invoke(true);
        return true;
    }
}
