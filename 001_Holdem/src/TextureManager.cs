using System.Collections.Generic;
using UnityEngine;

public class TextureManager
{
    //  singleton
    private static TextureManager singleton = new TextureManager();
    private TextureManager()
    {
    }
    public static TextureManager Get()
    {
        return TextureManager.singleton;
    }

    //  urls asked for; images are not downloaded here, so the textures stay blank
    private HashSet<string> urls = new HashSet<string>();

    public void LoadImage(string url, UITexture texture)
    {
        if (string.IsNullOrEmpty(url) || texture == null)
        {
            return;
        }
        urls.Add(url);
    }
}
