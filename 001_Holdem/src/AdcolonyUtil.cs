using System;
using UnityEngine;

public static class AdcolonyUtil
{
    static bool bInit = false;
    static Action<bool> onAdFinished = null;

    public static bool isInit()
    {
        return bInit;
    }

    public static void Init(Action<bool> callback)
    {
        onAdFinished = callback;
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
        if (onAdFinished != null)
        {
            onAdFinished(true);
        }
        return true;
    }
}
