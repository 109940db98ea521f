/// <summary>
/// Holds the bundle version string as one read-only static field.
/// </summary>
public static class CurrentBundleVersion
{
    public static readonly string version = "1.0.0";
}
