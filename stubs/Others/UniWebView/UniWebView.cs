// Stand-in for UniWebView 2: a web view component that records the url or HTML it is given; shows nothing. Not the library; see README.
using System;
using System.IO;
using UnityEngine;

public enum UniWebViewTransitionEdge { None }

public class UniWebView : MonoBehaviour
{
    public bool toolBarShow;

    public string url { get; set; }

    // What the last Load or LoadHTMLString loaded, and whether Show was called.
    public string currentUrl { get; private set; }
    public string loadedHTML { get; private set; }
    public bool shown { get; private set; }

    public void Load()
    {
        currentUrl = url;
        loadedHTML = null;
    }

    public void LoadHTMLString(string htmlString, string baseUrl)
    {
        currentUrl = baseUrl;
        loadedHTML = htmlString;
    }

    public void Show(bool fade = false, UniWebViewTransitionEdge direction = UniWebViewTransitionEdge.None, float duration = 0.4f, Action finishAction = null)
    {
        shown = true;
        finishAction?.Invoke();
    }
}

public static class UniWebViewHelper
{
    // StreamingAssets sits beside the running program.
    public static string streamingAssetURLForPath(string path) => "file://" + Path.Combine(AppContext.BaseDirectory, "StreamingAssets", path);
}
