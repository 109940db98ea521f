using UnityEngine;

/// <summary>
/// My own profile: the other players' profile shown for my player. Whoever opens it also asks for my
/// Pokdeng record, whose answer fills the first tab.
/// </summary>
public class Popup_Profile : Popup_OtherProfile
{
    public override void Awake()
    {
        base.Awake();
        MyPlayer me = GameManager.Get().myPlayer;
        Initialize(me.tplayer.@base, me.id);
    }
}
