using System.Diagnostics;

public static class SystemTime
{
    private static Stopwatch watch = Stopwatch.StartNew();

    //  seconds since the game started
    public static double time
    {
        get { return watch.Elapsed.TotalSeconds; }
    }
}
