/// <summary>
/// Lists the game kinds, which are passed for example to Popup_OtherProfile.Initialize.
/// </summary>
public enum Game_Type
{
    POKDENG,
    SYRIBEX,
    HOLDEM,
    BACCARA,
    PD_BOSS,
}
