//  BacRoom.state codes
public static class BacConstants
{
    public const int STATE_READY = 0;
    public const int STATE_MIX_CARD = 1;
    public const int STATE_CARD_SEND = 2;
    public const int STATE_BAT_TIME = 3;
    /// <summary>
    /// The codes jump from 3 to 16, so they do not form one contiguous range.
    /// </summary>
    public const int STATE_RESULT = 16;
    public const int STATE_WIN_CHECK = 17;
}
