// Stand-in for UniWebView 2: a web view component that loads and shows nothing. Not the library; see README.
using System;
using System.IO;
using UnityEngine;

public enum UniWebViewTransitionEdge { None }

public class UniWebView : MonoBehaviour
{
    public bool toolBarShow;

    public string url { get; set; }

    public void Load()
    {
    }

    public void LoadHTMLString(string htmlString, string baseUrl)
    {
    }

    public void Show(bool fade = false, UniWebViewTransitionEdge direction = UniWebViewTransitionEdge.None, float duration = 0.4f, Action finishAction = null)
    {
        finishAction?.Invoke();
    }
}

public static class UniWebViewHelper
{
    // StreamingAssets sits beside the running program.
    public static string streamingAssetURLForPath(string path) => "file://" + Path.Combine(AppContext.BaseDirectory, "StreamingAssets", path);
}
