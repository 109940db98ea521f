/*
 * One row in a private-room invite list. Click_Invitation sends an InvitePrivateRoom packet for
 * this player and starts a 31-second lockout stored in playerInfo. Update then counts that lockout
 * down on label_state each frame and shows the button again when it expires.
 */
using UnityEngine;
using System;
using dravira;

public class Cell_GameInvite_Friend : MonoBehaviour
{
    [Header("Common")]
    public UITexture user_avata;        // 유저 아바타
    public UILabel label_name;          // 유저 이름    
    public UILabel label_chips;         // 유저 가진돈
    public GameObject obj_button;       // 초대버튼 Edit
    public UISprite sprite_button;      // 초대버튼 바탕
    public UIButton invite_button;      // 초대버튼
    public UILabel label_state;         // 초대상태 Edit

    public UISprite sprite_back;        // 검색 시 색 바꾸기용

    public List_Invite_Friend.InvitePlayer playerInfo;        // 작업용
    public TPrivateRoom pRoomInfo;              // 상위 방정보
    // Use this for initialization
    void Start()
    {        
    }

    // Update is called once per frame
    void Update()
    {
        if (playerInfo.didInvitation == true)
        {
            DateTime timeNow = DateTime.UtcNow;
            
            TimeSpan ts = playerInfo.expireTime - timeNow;

            if (ts.TotalSeconds > 0)
            {
                // Seconds is the seconds component of the span, so 25.6 seconds left shows 25;
                // with a 31-second window the label counts 30 down to 0.
                label_state.text = string.Format("{0}", ts.Seconds);
            }
            else
            {
                obj_button.SetActive(true);
                // Clearing the flag stops the countdown and lets Click_Invitation send again.
                playerInfo.didInvitation = false;
            }
        }
    }

    public void Click_Invitation()
    {
        // Ignores clicks while an invitation is still pending.
        if (playerInfo.didInvitation == true)
            return;

        AudioController.Play("SE_Button");
        DateTime dt= DateTime.UtcNow;
        playerInfo.expireTime = dt.AddSeconds(31);
        playerInfo.didInvitation = true;

        obj_button.SetActive(false);

        Utility.SetActive(label_state, true);

        Packet packet = new Packet();
        InvitePrivateRoom _InvitePrivateRoom = new InvitePrivateRoom();

        packet.type = Packet.Type.InvitePrivateRoom;
        _InvitePrivateRoom.id = pRoomInfo.id;
        _InvitePrivateRoom.playerID = playerInfo.tInvitePlayer.playerID;
        Utility.AppendValue(packet, _InvitePrivateRoom);

        GameClient.Get().SendPacket(packet);

    }

}
