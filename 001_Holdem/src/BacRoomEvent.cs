//  BacFireRoomEvent.type
public static class BacRoomEvent
{
    //  param1: the state's time in milliseconds
    public const int STATE = 3;
}
