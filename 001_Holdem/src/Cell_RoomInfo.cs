using UnityEngine;

/// <summary>
/// One room row in the Pokdeng lobby list; entering joins the room whose id it holds.
/// </summary>
public class Cell_RoomInfo : MonoBehaviour
{
    public UISprite _imgBack;
    public UILabel _labelNo;
    public UILabel _labelEntry;
    public UILabel _labelBet;
    public UILabel _labelPlayers;
    public long _longRoomNum;

    public Scene_Lobby scene;

    public void OnEnter()
    {
        scene.JoinRoom(_longRoomNum);
    }
}
