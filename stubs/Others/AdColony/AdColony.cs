// Stand-in for the AdColony Unity plugin: every zone has a video available. Not the library; see README.
public static class AdColony
{
    public static bool IsVideoAvailable(string zoneId) => true;
}
