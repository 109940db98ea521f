/// <summary>
/// Room states under the names Panel_HitStay compares with room.state: the players' and the
/// dealer's hit-or-stay turns, and the dealer's turn to open the players' hands.
/// </summary>
public class TProjectState
{
    public const int USER_STAY = Room.State.PLAYER_HIT_OR_STAY;
    public const int USER_STAY_AUTO = Room.State.DEALER_HIT_OR_STAY;
    public const int DEALER_OPEN_CARD = Room.State.DEALER_OPEN_PLAYERS;
}
