/*
 * Builds the Facebook Graph picture URL for a user and shares a feed post through the Facebook
 * SDK.
 */
using UnityEngine;

public static class FacebookUtil
{
    public static string GetPictureURL(string userId, int width, int height, string type = null)
    {
        string url = string.Format("https://graph.facebook.com/{0}/picture?width={1}&height={2}", userId, width, height);
        // Width and height are always sent, and the type parameter is added only when one is
        // given.
        if (type != null)
        {
            url += "&type=" + type;
        }
        return url;
    }

    public static void SendFeed(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture)
    {
        // link must be an absolute URI, or System.Uri throws, and an empty picture sends no
        // picture at all.
        Facebook.Unity.FB.FeedShare(toId, new System.Uri(link), linkName, linkCaption, linkDescription, string.IsNullOrEmpty(picture) ? null : new System.Uri(picture));
    }
}
