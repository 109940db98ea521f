/// <summary>
/// Room state compared with room.state as an int; the Pokdeng and boss tables share the number.
/// </summary>
public enum StateTYPE
{
    DISTRIBUTED_CARDS = Room.State.DISTRIBUTE_CARDS,
}
