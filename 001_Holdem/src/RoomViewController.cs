// Kaokay card rows' names for the room states they compare with (Syribex/Cell_Cards.cs)
public class RoomViewController
{
    public enum RoomViewMode
    {
        ROOM_MODE_READY = Bet9Room.State.WAITING,
        ROOM_MODE_STARTED = Bet9Room.State.BET,
    }
}
