/*
 * Runs the prize-history popup, which has three menus: the player's own prize list, the all-player
 * list with rankings, and a support page with copy-to-clipboard helpers. Start sets panel depths,
 * fills the id and point labels, and asks the server for profile and own-rank data. OnClickMenu
 * then sends list requests only while that data has not arrived. Replies come in through
 * HandleEvent, which fills the list views and treats the first reply for each list as initial data
 * and later ones as extra rows. A successful point-shop purchase plays reward effects, animates
 * the point label through SetPpoint and SetRunningNumber, and asks for the player's list again.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dravira;


public class Popup_Prize_History : Popup_Base 
{
    /// <summary>
    /// These stay null until the matching reply arrives, and OnClickMenu uses that null to decide
    /// whether to send a request.
    /// </summary>
    List<TPPCInfo> myPPC_info;
    List<TPPCInfo> totalPPC_info;
    List<TPPCRankInfo> totalRank_ppcCount;
    List<TPPCRankInfo> totalRank_ppc;

    int TotalPageNum;
    /// <summary>
    /// Start sets these true. The first reply for each list then initializes its view, and later
    /// replies append to it.
    /// </summary>
    bool isFirst;
    bool isFirst_ppc, isFirst_ppcCount;


    public List_myPrize_History myList;
    public List_ALLPrize_History allList;
    public List_AllRank_History allRank;

    public UISprite sprite_myInfo;
    public UISprite sprite_all;
    public UISprite sprite_support;
    public UILabel label_copy_tip;

    public UILabel label_user_id;
    public UIInput input_user_tel;
    public UILabel label_ppoint;
    public GameObject obj_myInfo;
    public GameObject obj_allInfo;
    public GameObject obj_supprot;
    public UIScrollView scroll_my;
    public UISprite sprite_event_leftMenu;
    public UISprite sprite_event_topMenu;
    /// <summary>
    /// Count of unseen entries shown on the cell_newMsg badge. It is set from server replies and
    /// moved by one on PPCVIEW_UPDATED events.
    /// </summary>
    int new_ppcCount;
    public Cell_New_Message cell_newMsg;
    public ChestBoxManager chestMrg;
    public GameObject cell_one_pshop;

    public UISprite sprite_topMyppc, sprite_topPShop;
    public UILabel label_topMyppc, label_topPShop;

    public GameObject obj_myPPCList;
    public GameObject obj_PShop;
    public MyPPC_PSHOP myppc_Pshop;

    public UISprite sprite_topAllppc, sprite_topRanking;
    public UILabel label_topAllppc, label_topRanking;

    public GameObject obj_allPPC, obj_rankingPPC;


    /// <summary>
    /// One-shot guards, so the rank requests go out once even if ALL is opened again before the
    /// first replies clear isFirst_ppc and isFirst_ppcCount.
    /// </summary>
    bool Clicked_ppcCount = true;
    bool Clicked_ppc = true;

    void Awake()
    {
        base.Awake();
        // The event marker shows only while the chest event is open.
        Utility.SetActive(sprite_event_topMenu, GameManager.Get().isOpenChestEvent);
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;

            //My Info receive Packet
            if (packet.type == Packet.Type.PlayerPPCResult)
            {
                // This replaces the list and switches to MYINFO without sound. Because myPPC_info
                // is now set, that OnClickMenu call does not request again.
                PlayerPPCResult playerPPCInfo = Utility.GetExtensible<PlayerPPCResult>(packet);
                myPPC_info = playerPPCInfo.ppcInfos;
                myList.initialize(myPPC_info);
                OnClickMenu("MYINFO", false);
                new_ppcCount = playerPPCInfo.newCount;
                cell_newMsg.SetCornerMark(new_ppcCount);
                GameManager.Get().UnlockScreen();
            }

            //All Info receive Packet
            else if (packet.type == Packet.Type.TotalPPCResult)
            {
                TotalPPCResult totalPPCInfo = Utility.GetExtensible<TotalPPCResult>(packet);
                // The first page initializes the view with this list object. Later pages are
                // appended into that same list, and the view is refreshed.
                if (isFirst)
                {
                    totalPPC_info = totalPPCInfo.ppcInfos;
                    allList.initialize(totalPPC_info);
                    isFirst = false;
                }
                else
                {
                    totalPPC_info.AddRange(totalPPCInfo.ppcInfos);
                    allList.Refresh();
                }
                new_ppcCount = totalPPCInfo.newCount;
                cell_newMsg.SetCornerMark(new_ppcCount);
                // OnClickMenu("ALL") runs again, but totalPPC_info is no longer null, so the list
                // request is not repeated; the rank requests stay gated by their Clicked flags.
                OnClickMenu("ALL", false);
                GameManager.Get().UnlockScreen();
            }

            //Rank Info receive Packet (PPC)
            else if (packet.type == Packet.Type.TotalRankByPPCResult)
            {
                TotalRankByPPCResult totalRank = Utility.GetExtensible<TotalRankByPPCResult>(packet);
                // Same first-then-append pattern, for the PPC rank list.
                if (isFirst_ppc)
                {
                    totalRank_ppc = totalRank.plyerInfo;
                    allRank.initialize(totalRank_ppc, "PPC");
                    isFirst_ppc = false;
                }
                else
                {
                    totalRank_ppc.AddRange(totalRank.plyerInfo);
                    allRank.Refresh();
                }
            }

            //Rank Info receive Packet (PPC Count)
            else if (packet.type == Packet.Type.TotalRankByPPCCountResult)
            {
                TotalRankByPPCCountResult totalRank = Utility.GetExtensible<TotalRankByPPCCountResult>(packet);
                // Same pattern for the PPC-count rank list, which shares the allRank view with the
                // PPC list.
                if (isFirst_ppcCount)
                {
                    totalRank_ppcCount = totalRank.plyerInfo;
                    allRank.initialize(totalRank_ppcCount, "PPC_Count");
                    isFirst_ppcCount = false;
                }
                else
                {
                    totalRank_ppcCount.AddRange(totalRank.plyerInfo);
                    allRank.Refresh();
                }
            }

            else if (packet.type == Packet.Type.PlayerAddInfoResult)
            {
                PlayerAddInfoResult playerAddInfo = Utility.GetExtensible<PlayerAddInfoResult>(packet);
                // Fills the phone field that OnCopyMyInfo later copies.
                input_user_tel.text = playerAddInfo.info.phoneNumber;
                GameManager.Get().UnlockScreen();
            }

            else if (packet.type == Packet.Type.BuyPPointItemResult)
            {
                BuyPPointItemResult vResult = Utility.GetExtensible<BuyPPointItemResult>(packet);

                if (StatusCode.isSuccess(vResult.status))
                {
                    // The differences are taken against myPlayer's stored values before
                    // HandleTPlayer overwrites them, so this order matters. Example: stored
                    // gameMoney 1000 and new 1500 give diffGold 500 and one chips reward of 500.
                    // Zero or negative differences play nothing.
                    TPlayer before = GameManager.Get().myPlayer.tplayer;
                    long diffGold = vResult.player.@base.gameMoney - before.@base.gameMoney;
                    long diffJewel = vResult.player.@base.jewel - before.@base.jewel;
                    long diffKey = vResult.player.@base.key - before.@base.key;
                    if(diffGold > 0) chestMrg.MakeRewards(Constants.CHIPS, diffGold, null, 0.1f);
                    if(diffJewel > 0) chestMrg.MakeRewards(Constants.DIAMOND, diffJewel, null, 0.1f);
                    if(diffKey > 0) chestMrg.MakeRewards(Constants.KEY, diffKey, null, 0.1f);

                    // Animates the point label from its shown value up to the new pPoint.
                    SetPpoint(vResult.player.@base.pPoint);
                    GameManager.Get().myPlayer.HandleTPlayer(vResult.player);

                    TShopItem tShopItem = GameManager.Get().shopItems.Find(obj=> obj.id == vResult.id);
                    // For the six PPC charge types, a chest box is shown, with its kind taken from
                    // the item icon and its count from GetPPCType. Clearing totalPPC_info and
                    // setting isFirst makes the next ALL visit request the all-player list afresh
                    // and rebuild it instead of appending.
                    if (isCheckBoxResult(tShopItem.chargeType))
                    {
                        int iBoxType = GetBoxInfo(tShopItem.iconID);
                        int iCount = GetPPCType(tShopItem.chargeType);
                        chestMrg.MakeBoxPPC(iBoxType, iCount);
                        isFirst = true;
                        totalPPC_info = null;
                    }
                   
                    //Reguest PPC
                    Packet request = new Packet();
                    request.type = Packet.Type.PlayerPPC;
                    GameClient.Get().SendPacket(request);
                }
                else
                {
                    // On failure, the localized status text is used as both title and message.
                    string msg = Localization.Get(vResult.status);
                    GameManager.Get().ShowAlertDefault(msg, msg, Popup_Alert_Default.Type.TITLE_ONE_BUTTON);
                }
            }

            else if (packet.type == Packet.Type.MyRankResult)
            {
                MyRankResult myRank = Utility.GetExtensible<MyRankResult>(packet);
                allRank.SetMyRank(myRank);
            }
        }

        else if (e.type == GameEventType.PPCVIEW_UPDATED_SUB)
        {
            // The badge hides once the count drops to zero or below.
            new_ppcCount--;
            cell_newMsg.SetCornerMark(new_ppcCount);
            Utility.SetActive(cell_newMsg, new_ppcCount > 0);
        }
        else if (e.type == GameEventType.PPCVIEW_UPDATED_ADD)
        {
            new_ppcCount++;
            cell_newMsg.SetCornerMark(new_ppcCount);
            Utility.SetActive(cell_newMsg, new_ppcCount > 0);
        }
    }

    /// <summary>
    /// Shop charge-type codes for PPC purchases; isCheckBoxResult and GetPPCType recognize only
    /// these six.
    /// </summary>
    private enum PPC_TYPE
    {
        PPC_50 = 2001,
        PPC_90 = 2002,
        PPC_150 = 2003,
        PPC_300 = 2004,
        PPC_500 = 2005,
        PPC_1000 = 2006,
    }


    private bool isCheckBoxResult(int _result)
    {
        switch (_result)
        {
            case (int)PPC_TYPE.PPC_50:
            case (int)PPC_TYPE.PPC_90:
            case (int)PPC_TYPE.PPC_150:
            case (int)PPC_TYPE.PPC_300:
            case (int)PPC_TYPE.PPC_500:
            case (int)PPC_TYPE.PPC_1000:
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Maps the item icon id to a box constant. Any other id, including null, gives BRONZE_BOX.
    /// </summary>
    private int GetBoxInfo(string _iconID)
    {
        if (_iconID == "popup_chest_silver") return Constants.SILVER_BOX;
        else if (_iconID == "popup_chest_gold") return Constants.GOLD_BOX;
        else if (_iconID == "popup_chest_platinum") return Constants.PLATINUM_BOX;
        else return Constants.BRONZE_BOX;
    }

    /// <summary>
    /// Returns the count in each enum name, so PPC_150 gives 150, and returns 0 for any other code.
    /// </summary>
    private int GetPPCType(int _result)
    {
        switch (_result)
        {
            case (int)PPC_TYPE.PPC_50:
                return 50;
            case (int)PPC_TYPE.PPC_90:
                return 90;
            case (int)PPC_TYPE.PPC_150:
                return 150;
            case (int)PPC_TYPE.PPC_300:
                return 300;
            case (int)PPC_TYPE.PPC_500:
                return 500;
            case (int)PPC_TYPE.PPC_1000:
                return 1000;
            default:
                return 0;
        }
    }

    void Start()
    {
        //Depth
        UIPanel me = GetComponent<UIPanel>();
        UIPanel myInfoPanel = obj_myInfo.GetComponentInChildren<UIPanel>();
        UIPanel allInfoPanel = obj_allInfo.GetComponentInChildren<UIPanel>();

        // Child panels get a depth one above this panel, so their content draws over it.
        myInfoPanel.depth = me.depth + 1;
        allInfoPanel.depth = me.depth + 1;

        //init
        label_copy_tip.text = string.Empty;
        label_user_id.text = GameManager.Get().myPlayer.tplayer.@base.csCode;
        label_ppoint.text = Utility.CommaNumber(GameManager.Get().myPlayer.tplayer.@base.pPoint);

        //Request Profile 1
        Packet requestProfile = new Packet();
        requestProfile.type = Packet.Type.PlayerAddInfo;
        // The PlayerAddInfoResult reply fills input_user_tel in HandleEvent.
        PlayerAddInfo playerInfo = new PlayerAddInfo();
        playerInfo.isUpdate = false;
        Utility.AppendValue(requestProfile, playerInfo);
        GameClient.Get().SendPacket(requestProfile);

        RequestMyRank();
        TotalPageNum = 1;
        new_ppcCount = 0;
        // These must be true before any list reply arrives; otherwise the first reply would call
        // AddRange on a null list.
        isFirst_ppcCount = isFirst_ppc = isFirst = true;
        // The shop sub-tab starts dimmed, with the shop and ranking views hidden.
        sprite_topPShop.alpha = 0f;
        label_topPShop.alpha = 0.51f;
        obj_PShop.SetActive(false);
        obj_rankingPPC.SetActive(false);
        myppc_Pshop.Reset();
        cell_one_pshop.SetActive(false);
    }

    void Update()
    {
    }

    private void RequestMyRank()
    {
        Packet request = new Packet();
        request.type = Packet.Type.MyRank;
        MyRank myRank = new MyRank();
        Utility.AppendValue(request, myRank);
        GameClient.Get().SendPacket(request);
    }

    private void RequestRankPPCCount()
    {
        Packet request = new Packet();
        request.type = Packet.Type.TotalRankByPPCCount;
        TotalRankByPPCCount totalRank = new TotalRankByPPCCount();
        // Both rank requests use TotalPageNum, which Start sets to 1.
        totalRank.page = TotalPageNum;
        Utility.AppendValue(request, totalRank);
        GameClient.Get().SendPacket(request);
    }

    private void RequestRankPPC()
    {
        Packet request = new Packet();
        request.type = Packet.Type.TotalRankByPPC;
        TotalRankByPPC totalRank = new TotalRankByPPC();
        totalRank.page = TotalPageNum;
        Utility.AppendValue(request, totalRank);
        GameClient.Get().SendPacket(request);
    }

    public void OnClickMyPPC(string str)
    {
        PlayFX("SE_Button");

        // The chosen sub-tab gets full alpha on its sprite and label, and the other gets a hidden
        // sprite and a 0.51 label. Any other string hides both views.
        sprite_topMyppc.alpha = (str == "PPCwin") ? 1f : 0f;
        sprite_topPShop.alpha = (str == "Pshop") ? 1f : 0f;

        label_topMyppc.alpha = (str == "PPCwin") ? 1f : 0.51f;
        label_topPShop.alpha = (str == "Pshop") ? 1f : 0.51f;

        obj_myPPCList.SetActive((str == "PPCwin") ? true : false);
        obj_PShop.SetActive((str == "Pshop") ? true : false);

        myppc_Pshop.Reset();
    }

    public void OnClickAllPPC(string str)
    {
        PlayFX("SE_Button");

        sprite_topAllppc.alpha = (str == "Realtime_winner") ? 1f : 0f;
        sprite_topRanking.alpha = (str == "Winners_rank") ? 1f : 0f;

        label_topAllppc.alpha = (str == "Realtime_winner") ? 1f : 0.51f;
        label_topRanking.alpha = (str == "Winners_rank") ? 1f : 0.51f;

        obj_allPPC.SetActive((str == "Realtime_winner") ? true : false);
        obj_rankingPPC.SetActive((str == "Winners_rank") ? true : false);

        // The event marker shows only on the real-time tab while the chest event is open.
        Utility.SetActive(sprite_event_topMenu, str == "Realtime_winner" && GameManager.Get().isOpenChestEvent);
    }

    public void OnCopyEmail()
    {
        PlayFX("SE_Button");
        Utility.Clipboard = "support@company.example";
        label_copy_tip.text = Localization.Get("P00430");
        // The tip starts at alpha 0.6 and fades to 0 over 2 seconds.
        TweenAlpha ta = TweenAlpha.Begin(label_copy_tip.gameObject, 2f, 0.6f);
        ta.from = 0.6f;
        ta.to = 0f;
    }

    public void OnCopyMyInfo()
    {
        PlayFX("SE_Button");
        // Built from the shown id label and the phone field, so it copies whatever they hold at
        // that moment.
        string InfoText = "USER ID : "
                        + label_user_id.text + "\n";
        InfoText += "USER TEL : "
                 + input_user_tel.text + "\n";
        Utility.Clipboard = InfoText;
        label_copy_tip.text = Localization.Get("P00431");
        TweenAlpha ta = TweenAlpha.Begin(label_copy_tip.gameObject, 2f, 0.6f);
        ta.from = 0.6f;
        ta.to = 0f;
    }

    public void OnPopupReqInfo()
    {
        PlayFX("SE_Button");
        Popup_Req_Info pReqInfo = GameManager.Get().ShowPopup("Popup_Req_Info") as Popup_Req_Info;
        RequestServer.RequestPlayerAddInfo(false);
    }


    /// <summary>
    /// _sound is false when packet handlers call this, so only user clicks play the button sound.
    /// </summary>
    public void OnClickMenu(string _menu, bool _sound = true)
    {
        if (_sound)
            PlayFX("SE_Button");

        sprite_myInfo.alpha = _menu == "MYINFO" ? 1f : 0f;
        sprite_all.alpha = _menu == "ALL" ? 1f : 0f;
        sprite_support.alpha = _menu == "SUPPORT" ? 1f : 0f;

        obj_myInfo.SetActive(_menu == "MYINFO");
        Utility.SetActiveNGUI(obj_allInfo, _menu == "ALL");
        Utility.SetActiveNGUI(obj_supprot, _menu == "SUPPORT");
        Utility.SetActive(sprite_event_leftMenu,  GameManager.Get().isOpenChestEvent && _menu != "ALL");
        // The unseen-count badge sits at a different position on MYINFO than on the other menus.
        cell_newMsg.gameObject.transform.localPosition = _menu == "MYINFO" ? new Vector3(-79f, 19.04f, 0f) : new Vector3(-61.02f, 19.04f, 0f);

        if (_menu == "MYINFO") 
        {
            // Requests only while no list has arrived, and resets the sub-tabs to the PPC-win
            // view.
            if(myPPC_info == null)
            {
                Packet request = new Packet();
                request.type = Packet.Type.PlayerPPC;
                GameClient.Get().SendPacket(request);
                sprite_topMyppc.alpha = 1f; sprite_topPShop.alpha = 0f;
                obj_myPPCList.SetActive(true); obj_PShop.SetActive(false);
            }
        }
        else if (_menu == "ALL") 
        {
            if (totalPPC_info == null)
            {
                Packet request = new Packet();
                request.type = Packet.Type.TotalPPC;
                TotalPPC totalPPC = new TotalPPC();
                totalPPC.page = TotalPageNum;
                Utility.AppendValue(request, totalPPC);
                GameClient.Get().SendPacket(request);
                sprite_topAllppc.alpha = 1f;
                sprite_topRanking.alpha = 0f;
                obj_allPPC.SetActive(true);
                obj_rankingPPC.SetActive(false);
            }

            // Both rank lists are requested when ALL is first opened, and only once because of the
            // Clicked flags.
            if (isFirst_ppcCount && Clicked_ppcCount)
            {
                Clicked_ppcCount = false;
                sprite_topAllppc.alpha = 1f; sprite_topRanking.alpha = 0f;
                label_topRanking.alpha = 0.51f;
                RequestRankPPCCount();
            }

            if (isFirst_ppc && Clicked_ppc)
            {
                Clicked_ppc = false;
                RequestRankPPC(); 
            }
        }
        else if (_menu == "SUPPORT") { }
    }

    private void SetPpoint(long _ppoint)
    {
        // The old value is read back from the label text with commas stripped; long.Parse throws
        // if the label holds anything but a number.
        string test = label_ppoint.text.Replace(",", string.Empty);
        long _value = long.Parse(test);
        long _balance = _ppoint - _value;

        // With no gain, the stored value and the label are set at once, without animation.
        if (_balance <= 0)
        {
            GameManager.Get().myPlayer.tplayer.@base.pPoint = (int)_ppoint;
            label_ppoint.text = Utility.CommaNumber(_ppoint);
            return ;
        }

        float time_;
        // Duration grows with the gain in steps and is then scaled by 0.1. Example: a gain of 3
        // gives 3 * 0.1 = 0.3 seconds, while gains of 5 and above use the CREATE constants
        // instead.
        if (_balance >= 1000)
            time_ = Constants.CREATE_MOST;
        else if(_balance >= 50)
            time_ = Constants.CREATE_MORE;
        else if(_balance >= 5)
            time_ = Constants.CREATE_MANY;
        else
            time_ = (float)(_balance);

        float time = time_ * 0.1f;
        StartCoroutine(SetRunningNumber(label_ppoint, null, _value, _ppoint, time));
    }

    /// <summary>
    /// Each frame, the shown value is interpolated by elapsed time over _time. It is drawn for one
    /// frame enlarged by 5 with a yellow outline, and then the size, colour and effect are
    /// restored. After the loop, _eNumber is written exactly, so the label ends on the target
    /// value.
    /// </summary>
    IEnumerator SetRunningNumber(UILabel _label, UISprite _sprite, long _sNumber, long _eNumber, float _time)
    {
        // 흐름 시간
        float fDeltaTime = 0f;
        float fTotalTime = _time;

        // 현재 값
        float fCurValue = 0.0f;

        // 진행 단계
        float fStep = 0.0f;

        while (fStep < 1.0f)
        {
            fDeltaTime += Time.deltaTime;  //프레임 시간당
            fStep = fDeltaTime / fTotalTime; // 진행 단계
            fCurValue = Utility.LongLerp(_sNumber, _eNumber, fStep);// 이 값을 기반으로 실제 수치계산
            int fsize = _label.fontSize;
            Color ocolor = _label.color;
            int esize = fsize + 5;
            _label.fontSize = esize;
            _label.effectStyle = UILabel.Effect.Outline;
            _label.effectDistance = new Vector2(1f, 1f);
            _label.effectColor = Color.yellow;
            _label.text = string.Format("{0:#,##0}", fCurValue);
            yield return null;
            _label.fontSize = fsize;
            _label.color = ocolor;
            _label.effectStyle = UILabel.Effect.None;
        }
        _label.text = string.Format("{0:#,##0}", _eNumber);
    }
}
