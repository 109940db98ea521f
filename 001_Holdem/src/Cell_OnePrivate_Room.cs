/*
 * Shows one private room's data in a lounge list cell and handles its join click. A click is
 * ignored when the room has 7 players, and blocked by a message popup when the player lacks the
 * entry money. Otherwise a passworded room opens a password popup whose callback compares the
 * typed text before the private lounge scene sends the join; an open room joins at once.
 */
using UnityEngine;
using dravira;

// ====================================================================================================
// The class Cell_OnePrivate_Room represents cell in Scene_Private_Lounge.
// Cell represents private room data like room_no, room_title, game_type, host_usename and so on.
// ====================================================================================================
public class Cell_OnePrivate_Room : MonoBehaviour
{
    /// <summary>
    /// These Inspector-visible fields hold the room record and the widgets that show it; the room
    /// record is read on every click.
    /// </summary>
    [Space(5)]
    [Header( "Do Not Touch" )]
    public TPrivateRoom privateRoom;
    public UISprite sprite_sign;
    public UISprite sprite_lock;
    public UILabel label_room_no;
    public UILabel label_players;
    public UILabel label_room_title;
    public UILabel label_min_bet;
    public UILabel label_min_entryMoney;
    public UITexture host_avata;
    public UILabel label_hostName;
    public GameObject back_pokdeng;
    public GameObject back_kaokay;
    public GameObject back_holdem;

    public void Click_JoinRoom()
    {
        // Exactly 7 players makes the click do nothing, not even the button sound.
        if (privateRoom.curPlayCount == 7)
            return;

        AudioController.Play("SE_Button");
        // Compares the room's minimum entry money with the local player's game money; with entry
        // 10000 and 9000 money, the message popup is shown and no join is attempted.
        if (privateRoom.entryMinMoney > GameManager.Get().myPlayer.tplayer.@base.gameMoney)
        {
            Popup_PrivateRoom_Msg popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
            popup.SetMsg(Localization.Get("P00911"), string.Format(Localization.Get("P00912"), Utility.BeautyMoney(privateRoom.entryMinMoney, false)));
            return;
        }
        // A non-empty password defers the join into the popup callback, which joins only when
        // result is 1 and the typed text equals the stored password exactly.
        if (privateRoom.password.Length > 0)
        {
            Popup_PrivateRoom_InGame popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame;
            popup.current_type = Popup_PrivateRoom_InGame.TYPE.PASSWORD;
            popup.Insert_callback((int result) =>
            {
                if (result == 1)
                {
                    string coded_password = popup.input_password.text;
                    if (privateRoom.password == coded_password)
                    {
                        // The typed text, already known to match, is what gets sent with the room
                        // id.
                        Scene_Private_Lounge.Get().JoinToPrivateRoom(privateRoom.id, coded_password);
                    }
                    else
                    {
                        Popup_PrivateRoom_Msg password_popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        // A mismatch shows a message popup and sends nothing to the server.
                        password_popup.SetMsg(Localization.Get("P00909"), Localization.Get("P00910"));
                    }
                }
            });
        }
        else
        {
            // Rooms without a password join straight away, passing the room's own password string
            // along.
            Scene_Private_Lounge.Get().JoinToPrivateRoom(privateRoom.id, privateRoom.password);
        }
    }
}
