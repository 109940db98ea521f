// Stand-in for the Google Analytics plugin's scene component: holds the app version it is given; sends nothing. Not the library; see README.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;
    public string appVersion;

    void Awake()
    {
        instance = this;
    }
}
