using UnityEngine;
using dravira;

public class Cell_One_Rank_History : MonoBehaviour {
    public Club_Tiny_Icon clubIcon;     //서브카드
    public UILabel label_rank;
    public UISprite sprite_rank;        //5th(rank#5)이미지
    public UITexture texture;           //프로필 유저 사진
    public UILabel label_username;      //유저 id
    public UILabel label_totalwins;     //승리한 수
    public UILabel label_totalppc;      //승리에 대한 보상
    [HideInInspector]
    public TPlayerBase BaseInfo;        //로커팹용 베이스
    [HideInInspector]
    public long playerID;               //static map pic url용 player id

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Works the same way as the prize row: your own row opens your profile, and other rows show
    /// BaseInfo for playerID.
    /// </summary>
    public void ShowOtherPlayerProfile()
    {
		AudioController.Play("SE_Button");
        //자기 자신일때 예외처리.
        if (playerID != GameManager.Get().myPlayer.tplayer.id)
        {
            Popup_OtherProfile _popup = GameManager.Get().ShowPopup("Popup_OtherProfile") as Popup_OtherProfile;
            _popup.Initialize(BaseInfo, playerID, Game_Type.POKDENG);
        }
        else
        {
			GameManager.Get().ShowPopup("Popup_Profile");
			GameManager.Get().RequestList(Packet.Type.PdPlayerRecord, GameManager.Get().myPlayer.id);
        }
    }
}// end of class
