/// <summary>
/// Treats a status string as success only when it equals Constants.PS0000.
/// </summary>
public static class StatusCode
{
    public static bool isSuccess(string status)
    {
        return status == Constants.PS0000;
    }
}
