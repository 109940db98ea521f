using UnityEngine;
using dravira;

public class Cell_Game_Friend : MonoBehaviour
{
    public UITexture FB_profile;        //페이스북 프로필 사진
    public UILabel label_name;            // 닉네임
    public UILabel label_chips;
    public UISprite sprite_On;          // 보냄
    public UILabel label_time;          // 남은시간

    public UISprite sprite_invitee;     // 초대 받았음

    public Club_Tiny_Icon clubIcon;

    public GameObject B_send;           // 링크 보내기
    public GameObject B_disableSend;    //보내기 비활성화

    public TGameFriend info;

    public long friend_id = 0;    

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Request_FriendGift()
    {
        AudioController.Play("SE_Button");
        // The gift request is sent with this cell's friend_id, which stays 0 unless it is set.
        GameManager.Get().RequestReward(Packet.Type.FriendGift, this.friend_id);
    }

    public void OnClickProfile()
    {
        AudioController.Play("SE_Button");
        Popup_OtherProfile other_profile = (GameManager.Get().ShowPopup("Popup_OtherProfile") as Popup_OtherProfile);
        // The profile always opens with the POKDENG game type.
        other_profile.Initialize(info.@base, info.id, Game_Type.POKDENG);
    }
}
