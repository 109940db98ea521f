// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad is always ready and plays to its end at once. Not the library; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // The placements shown, in order.
        public static readonly List<string> Shown = new List<string>();

        public static bool IsReady(string placementId) => true;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Shown.Add(placementId);
            showOptions?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
