using System;
using UnityEngine;

public static class AdcolonyUtil
{
    static bool bInit = false;

    public static bool isInit()
    {
        return bInit;
    }

    public static void Init(Action<bool> callback)
    {
        AdColony.OnVideoFinished = new AdColony.VideoFinishedDelegate(callback);
        bInit = true;
    }

    //  false when no video is ready; the callback gets whether the video was shown
    public static bool ShowAds()
    {
        if (!bInit || !AdColony.IsVideoAvailable(Constants.AdColony_Android_AdZone))
        {
            return false;
        }

        AudioListener.pause = true;
        return AdColony.ShowVideoAd(Constants.AdColony_Android_AdZone);
    }
}
