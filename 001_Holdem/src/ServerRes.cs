public static class ServerRes
{
    //  BacRoom.state codes by the table's phases (same codes as BacConstants)
    public static class BacState
    {
        public const int WAIT_BET = 0;
        public const int START_SHUFFLE = 1;
        public const int START_READY = 2;
        public const int START_BET = 3;
        public const int WAIT_CARD = 4;
        public const int START_CARD = 6;
        public const int RESULT = 16;
        public const int FINSH_ROUND = 17;
        public const int WAIT_READY = 18;
    }
}
