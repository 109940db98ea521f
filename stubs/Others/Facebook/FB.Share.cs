// Stand-in for the Facebook SDK for Unity (Facebook.Unity): sharing to the feed. Not the library; see README.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public static partial class FB
    {
        // The feed posts the logged-in user shared, as "name: description" (newest last); nothing is posted anywhere.
        public static readonly List<string> Feed = new List<string>();

        public static void FeedShare(string toId = "", Uri link = null, string linkName = "", string linkCaption = "",
            string linkDescription = "", Uri picture = null)
        {
            if (AccessToken.CurrentAccessToken != null)
                Feed.Add(linkName + ": " + linkDescription);
        }
    }
}
