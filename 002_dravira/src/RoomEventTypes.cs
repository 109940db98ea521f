namespace dravira
{
    // Hold'em room event codes carried in HdFireRoomEvent.type
    public class HdRoomEvent
    {
        public enum Type
        {
            TYPE_REFUND = 6,
            TYPE_REBUY = 31,
            TYPE_ALLIN_RECOVERED = 100,
        }
    }

    // Kaokay bet panel's last action
    public class Bet9LastBet
    {
        public enum BetType
        {
            None = 4,
            FOLD = 2,
            CALL = 3,
        }
    }
}
