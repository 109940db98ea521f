/*
 * Opens a UniWebView with its toolbar shown and loads either the StreamingAssets file named by
 * fileName or the raw HTML held in htmlText. It then shows the view with no transition edge and a
 * 0.4 duration.
 */
using UnityEngine;

public class LocalHTMLSceneManager : MonoBehaviour
{
    public string fileName;
    public string htmlText;

    public void LoadFromFile()
    {
        UniWebView webView = CreateWebView();

        webView.url = UniWebViewHelper.streamingAssetURLForPath(fileName);
        webView.Load();

        webView.Show(false, UniWebViewTransitionEdge.None, 0.4f, null);
    }

    public void LoadFromText()
    {
        UniWebView webView = CreateWebView();

        webView.LoadHTMLString(htmlText, null);
        
        webView.Show(false, UniWebViewTransitionEdge.None, 0.4f, null);
    }

    private UniWebView CreateWebView() {
        // Reuses an object named WebView if one exists in the scene, and otherwise creates it.
        GameObject go = GameObject.Find("WebView");
        if (go == null)
        {
            go = new GameObject("WebView");
        }

        UniWebView webView = go.AddComponent<UniWebView>();
        webView.toolBarShow = true;

        return webView;
    }
}
