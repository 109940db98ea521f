/*
 * Shows a private-room invitation card that slides in from off-screen and counts down a timer. The
 * pending invite and its remaining time live on GameManager (pRoomInfo and finvitTime), so a card
 * created in a new scene shows an invite that is still running. Clearing both fields is how an
 * invite ends. An InvitePrivateRoomResult packet opens the card if no invite is pending and the
 * player can afford the entry money. JoinToPrivateRoom checks the money again, sends the join
 * request and locks the screen. Join result packets then unlock the screen, clear the invite, and
 * either load the matching game scene or show a message.
 */
using UnityEngine;
using System;
using DG.Tweening;
using dravira;

public class Popup_PrivateRoom_InviteCard : Popup_Base
{
    public GameObject obj_card;

    public UITexture host_avata;

    public UILabel label_title;
    public UILabel label_hostName;
    public UILabel label_counter;

    public Scene_Base scene;

    public override void Awake()
    {
        obj_card.SetActive(false);
        // Parks the card off-screen at x -750. It slides to -354 only when an invite is pending.
        transform.localPosition = new Vector3(-750f, 169f, 0f);

        if (GameManager.Get().pRoomInfo != null)
        {
            obj_card.SetActive(true);
            transform.DOLocalMoveX(-354f, 0.5f);

            // Titles exist only for these three games; any other game type leaves the title text
            // unchanged.
            if (GameManager.Get().pRoomInfo.game == Game.POKDENG )
                label_title.text = string.Format(Localization.Get("P00969"), GameManager.Get().pRoomInfo.id);
            else if (GameManager.Get().pRoomInfo.game == Game.SYRIBEX)
                label_title.text = string.Format(Localization.Get("P00970"), GameManager.Get().pRoomInfo.id);
            else if (GameManager.Get().pRoomInfo.game == Game.HOLDEM)
                label_title.text = string.Format(Localization.Get("P00971"), GameManager.Get().pRoomInfo.id);

            label_hostName.text = GameManager.Get().pRoomInfo.hostName;
            TextureManager.Get().LoadImage(GameManager.Get().pRoomInfo.hostProfileImg, host_avata);
        }

        base.Awake();
    }

    void Update()
    {
        // The shared timer keeps counting down every frame, even with no invite. Once it is no
        // longer above zero, the card is hidden, the invite cleared and the card moved back
        // off-screen on every frame.
        GameManager.Get().finvitTime -= Time.deltaTime;

        if (GameManager.Get().finvitTime > 0f)
            label_counter.text = string.Format("{0}", (int)GameManager.Get().finvitTime);
        else
        {
            obj_card.SetActive(false);
            GameManager.Get().pRoomInfo = null;
            transform.localPosition = new Vector3(-750f, 169f, 0f);
        }
    }

    public void GoScene(string sceneName)
    {
        // Does nothing if the target scene is already loaded. Otherwise it clears the invite
        // before handing off to scene.
        if (Application.loadedLevelName == sceneName)
            return;

        GameManager.Get().pRoomInfo = null;
        GameManager.Get().finvitTime = 0f;

        scene.GoScene(sceneName);
    }

    public void JoinToPrivateRoom()
    {
        // Needs pRoomInfo to be set. If game money is below the entry minimum, a message is shown
        // and the invite is discarded without contacting the server.
        if(GameManager.Get().pRoomInfo.entryMinMoney > GameManager.Get().myPlayer.tplayer.@base.gameMoney)
        {
            var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
            popup.SetMsg(Localization.Get("P00911"), string.Format(Localization.Get("P00912"), GameManager.Get().pRoomInfo.entryMinMoney));

            GameManager.Get().pRoomInfo = null;
            GameManager.Get().finvitTime = 0f;
            return;
        }

        Packet packet = new Packet();
        JoinPrivateRoom data = new JoinPrivateRoom();

        packet.type = Packet.Type.JoinPrivateRoom;

        data.id = GameManager.Get().pRoomInfo.id;
        data.password = GameManager.Get().pRoomInfo.password;

        Utility.AppendValue(packet, data);

        GameClient.Get().SendPacket(packet);

        // The screen stays locked until one of the join result branches in HandleEvent unlocks it.
        GameManager.Get().LockScreen();
    }

    public override void HandleEvent(GameEvent e)
    {
        if(e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;

            if(packet.type == Packet.Type.InvitePrivateRoomResult )
            {
                InvitePrivateRoomResult data = Utility.GetExtensible<InvitePrivateRoomResult>(packet);

                if(StatusCode.isSuccess(data.status))
                {
                    // A new invite is ignored while another is pending, and also when the player's
                    // money is below its entry minimum.
                    if(GameManager.Get().pRoomInfo == null)
                    {
                        if (GameManager.Get().myPlayer.tplayer.@base.gameMoney < data.privateRoom.entryMinMoney)
                            return;

                        obj_card.SetActive(true);
                        transform.DOLocalMoveX(-354f, 0.5f);
                        GameManager.Get().pRoomInfo = data.privateRoom;
                        // Starts the countdown that Update displays and that closes the card when
                        // it runs out.
                        GameManager.Get().finvitTime = 31f;

                        if (GameManager.Get().pRoomInfo.game == Game.POKDENG )
                            label_title.text = string.Format(Localization.Get("P00969"), GameManager.Get().pRoomInfo.id);
                        else if (GameManager.Get().pRoomInfo.game == Game.SYRIBEX)
                            label_title.text = string.Format(Localization.Get("P00970"), GameManager.Get().pRoomInfo.id);
                        else if (GameManager.Get().pRoomInfo.game == Game.HOLDEM)
                            label_title.text = string.Format(Localization.Get("P00971"), GameManager.Get().pRoomInfo.id);

                        label_hostName.text = GameManager.Get().pRoomInfo.hostName;
                        TextureManager.Get().LoadImage(GameManager.Get().pRoomInfo.hostProfileImg, host_avata);
                    }
                }
            }
            else if (packet.type == Packet.Type.HdJoinRoomResult && Application.loadedLevelName != "Scene_Lobby_Holdem")
            {
                HdJoinRoomResult data = Utility.GetExtensible<HdJoinRoomResult>(packet);

                GameManager.Get().UnlockScreen();
                GameManager.Get().pRoomInfo = null;
                GameManager.Get().finvitTime = 0f;

                // On success the room is set up on GameManager before the switch to the game
                // scene.
                if (StatusCode.isSuccess(data.status))
                {
                    GameManager.Get().InitializeRoom(data.room, data.options, data.shopIds);
                    GoScene("Scene_Game_Holdem");
                }
                else
                {
                    // Failure status PS0010 shows no message. Any other status string is used
                    // directly as the localization key for the message title.
                    if (data.status != "PS0010")
                    {
                        var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        popup.SetMsg(Localization.Get(data.status), string.Empty);
                    }
                }
            }
            else if (packet.type == Packet.Type.Bet9JoinRoomResult && Application.loadedLevelName != "Scene_Lobby_Syribex")
            {
                Bet9JoinRoomResult data = Utility.GetExtensible<Bet9JoinRoomResult>(packet);

                GameManager.Get().UnlockScreen();
                GameManager.Get().pRoomInfo = null;
                GameManager.Get().finvitTime = 0f;

                if (StatusCode.isSuccess(data.status))
                {
                    GameManager.Get().InitializeRoom(data.room, data.options, data.shopIds);
                    GoScene("Scene_Game_Syribex");
                }
                else
                {
                    if (data.status != "PS0010")
                    {
                        var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        popup.SetMsg(Localization.Get(data.status), string.Empty);
                    }
                }
            }
            else if (packet.type == Packet.Type.JoinRoomResult && Application.loadedLevelName != "Scene_Lobby")
            {
                JoinRoomResult data = Utility.GetExtensible<JoinRoomResult>(packet);

                GameManager.Get().UnlockScreen();
                GameManager.Get().pRoomInfo = null;
                GameManager.Get().finvitTime = 0f;

                if (StatusCode.isSuccess(data.status))
                {
                    GameManager.Get().InitializeRoom(data.room, data.options, data.shopIds);
                    GoScene("Scene_Game");
                }
                else
                {
                    if (data.status != "PS0010")
                    {
                        var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        popup.SetMsg(Localization.Get(data.status), string.Empty);
                    }
                }
            }
            else if(packet.type == Packet.Type.JoinPrivateRoomResult )
            {
                // A message appears only if an invite is still pending. P00907 and PS0010 get
                // their own title and body text. The invite is cleared whatever the outcome.
                JoinPrivateRoomResult data = Utility.GetExtensible<JoinPrivateRoomResult>(packet);

                GameManager.Get().UnlockScreen();

                if(!StatusCode.isSuccess(data.status))
                {
                    if(GameManager.Get().pRoomInfo!= null)
                    {
                        if (data.status == "P00907")
                        {
                            var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                            popup.SetMsg(Localization.Get("P00907"), Localization.Get("P00908"));
                        }
                        else if (data.status == "PS0010")
                        {
                            var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                            popup.SetMsg(Localization.Get("P00944"), Localization.Get("P00945"));
                        }
                        else
                        {
                            var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                            popup.SetMsg(Localization.Get(data.status), string.Empty);
                        }
                    }
                }

                GameManager.Get().pRoomInfo = null;
                GameManager.Get().finvitTime = 0f;
            }
        }
    }
}
