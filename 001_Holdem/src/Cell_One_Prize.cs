/*
 * Shows one prize purchase row and reveals its serial number in an alert. The first reveal reports
 * the view to the server with ViewPPC, optionally after a share. It then marks both this row and
 * the matching entry in the parent list as viewed, so later taps just reopen the alert.
 */
using UnityEngine;
using dravira;

public class Cell_One_Prize : MonoBehaviour {
    public UISprite sprite_ppc;         //상품 아이콘 ex)starbuck Card
    public UISprite sprite_ppointNum;   //500, 1000, 2500, 5000, 10000    
    public UILabel label_desc;          //구매 상품 설명
    public UILabel label_username;      //구매한 사용자
    public UILabel label_timestamp;     //시간
    public GameObject obj_waiting;      //pending
    public GameObject obj_button;       //HowToGetIt 버튼
    public GameObject obj_ppoint;       //PPOINT Value Object
    public UILabel label_ppoint;        //5000pt
    public Club_Tiny_Icon clubIcon;     //서브카드
    public UITexture texture;           //프로필 사진

    [HideInInspector]
    public string serial;
    [HideInInspector]
    public string product_name;
    [HideInInspector]
    public string ppc_amount;

    [HideInInspector]
    public int index;
    [HideInInspector]
    public bool isView;
    public List_myPrize_History parent;

    [HideInInspector]
    public TPPCInfo ppcInfo;

    // Use this for initialization
    void Start ()
    {
	}
	
	// Update is called once per frame
	void Update () {
	}

    //PPC Serial 보기
    public void ShowSerial()
    {
        // Rows already viewed reopen the serial alert without any callback, so no further ViewPPC
        // is sent.
        if (isView)
        {
            //이미 본개 체크된 경우
            GameManager.Get().ShowAlertDefault(this.product_name, this.serial, Popup_Alert_Default.Type.PPC_NUMBER, false, this.sprite_ppc.spriteName);
            return;
        }

        //게스트인 경우 Feed없이 정상노출
        if(GameManager.Get().myPlayer.isGuest) {
            // Guests get the alert without the share option, and the view is reported as not
            // shared once the alert closes.
            GameManager.Get().ShowAlertDefault(this.product_name, this.serial, Popup_Alert_Default.Type.PPC_NUMBER, false, this.sprite_ppc.spriteName, (result) => {
                //요청을 보낸다...    
                this.RequestFeedReward(false);
            });
        }
        //보지않았고 게스트가 아닌경우 Feed를 통한 상품 데이터 갱신
        else {
            GameManager.Get().ShowAlertDefault(this.product_name, this.serial, Popup_Alert_Default.Type.PPC_NUMBER, true, this.sprite_ppc.spriteName, (result) => {
                // A result of 1 means the player chose to share: the view is reported as shared,
                // and a feed post is built with an image chosen by ppc_amount. Any other result
                // reports an unshared view.
                if (result == 1) {
                    this.RequestFeedReward(true);
                    string img = "https://cdn.example/img/facebook_ppc_" + this.ppc_amount + ".png";
                    string mainText = Localization.Get("P00553");
                    string subText = string.Format(Localization.Get("P00554"), this.ppc_amount);
                    FacebookUtil.SendFeed(string.Empty, "https://apps.facebook.com/YOUR_APP_ID", mainText, Localization.Get("P00276"), subText, img);
                } else {
                    this.RequestFeedReward(false);
                }
            });
        }
    }


    /// <summary>
    /// Sends the view report keyed by index. Only the first time, it then sets isView on this row
    /// and on the parent's TPPCInfo with the same id. Finally it raises PPCVIEW_UPDATED_SUB so
    /// listeners can refresh.
    /// </summary>
    private void RequestFeedReward(bool _isShared)
    {
        Packet sendPacket = new Packet();
        ViewPPC viewPPc = new ViewPPC();

        sendPacket.type = Packet.Type.ViewPPC;
        viewPPc.id = this.index;
        viewPPc.isShared = _isShared; 

        Utility.AppendValue(sendPacket, viewPPc);
        GameClient.Get().SendPacket(sendPacket);

        //뷰 체킹으로 변경
        if(!this.isView) {
            TPPCInfo _tmpPPC = this.parent.MyppcInfo.Find(obj => obj.id == this.index);
            _tmpPPC.isView = true;
            this.isView = true;
        }

        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.PPCVIEW_UPDATED_SUB, null));
    }

    /// <summary>
    /// Opens another player's profile when the buyer isn't the local player. When the row is the
    /// player's own, it opens the local profile and requests the player's record instead.
    /// </summary>
    public void ShowOtherPlayerProfile()
    {
		AudioController.Play("SE_Button");
        //자기 자신일때 예외처리.
        if (GameManager.Get().myPlayer.tplayer.id != ppcInfo.playerID)
        {
            Popup_OtherProfile _popup = GameManager.Get().ShowPopup("Popup_OtherProfile") as Popup_OtherProfile;
            _popup.Initialize(ppcInfo.@base, ppcInfo.playerID, Game_Type.POKDENG);
        }
        else
        {
			GameManager.Get().ShowPopup("Popup_Profile");
			GameManager.Get().RequestList(Packet.Type.PdPlayerRecord, GameManager.Get().myPlayer.id);
        }
    }


}
