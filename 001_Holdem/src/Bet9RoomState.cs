// Kaokay betting panel's names for Bet9Room's states (Syribex/Panel_Bet.cs)
public class Bet9RoomState
{
    public class State
    {
        public const int WAIT = Bet9Room.State.WAITING;
        public const int PRE_FLOP = Bet9Room.State.BET;
        public const int BETTING_END = Bet9Room.State.DISTRIBUTE_CHANGE_CARD;
        public const int HIDE = Bet9Room.State.PLAYER_OPEN_CARDS;
    }
}
