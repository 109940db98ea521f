/*
 * Runs a two-tab friends popup: in-game friends can be sent gifts and Facebook friends can be
 * invited, and each tab's count is redeemed for chips five at a time. Server replies reach
 * HandleEvent as packets, which store counts and lists and then call Refresh_LeftPanel, while
 * Facebook Graph replies reach callbacks that fill m_FBlist or FB_friend. Both list views share
 * OnUpdateItem and OnGetItemCount, which choose their data by is_gametab, so that flag must be set
 * before either view resets. Once both the Facebook friend list and the game friend list have
 * arrived, Update calls Compare_List, which reports Facebook friends missing from the game list to
 * the server.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using dravira;
using Facebook.MiniJSON;
using Facebook;
using Facebook.Unity;
using DG.Tweening;

/// <summary>
/// Chooses which Graph endpoint Request_FB_FriendList queries and so which callback stores the
/// reply.
/// </summary>
public enum FB_type
{
    INVITABLE_LIST,
    FRIEND_LIST
}

public class Popup_Friend : Popup_Base
{
    /// <summary>
    /// Gift count reported by the server; with last_gift, the count already redeemed, it gives the
    /// unredeemed balance total_gift - last_gift that is claimed in batches of five.
    /// </summary>
    private int total_gift;
    /// <summary>
    /// Raised by 5 locally after each successful gift reward, so the panel updates without waiting
    /// for a new info packet.
    /// </summary>
    private int last_gift;
    /// <summary>
    /// Invite counterpart of total_gift; total_invite - last_invite is the unredeemed invite
    /// balance.
    /// </summary>
    private int total_invite;
    private int last_invite;
    /// <summary>
    /// Both flags are set by separate asynchronous replies; Update waits until both are true and
    /// then clears them, so Compare_List runs once per pair of replies.
    /// </summary>
    private bool FB_request_result;
    private bool GM_reqeust_result;

    public  CUIListView Game_Flist;
    public CUIListView FB_Flist;

    /// <summary>
    /// Facebook ids currently selected for an invite; the same list object is handed to every
    /// Cell_Facebook_Friend in OnUpdateItem and passed to FB.AppRequest in SendInvitationFB.
    /// </summary>
    public List<string> Request_Friend = new List<string>();

    /// <summary>
    /// Filled from GameFriendsResult; lastGiftAt is converted there from Unix seconds to DateTime
    /// ticks, the form OnUpdateItem and the FriendGiftResult handler use.
    /// </summary>
    public List<TGameFriend> m_GMlist = new List<TGameFriend>();
    /// <summary>
    /// Raw MiniJSON entries from /me/invitable_friends, each read as a dictionary with id, name and
    /// picture.data.url.
    /// </summary>
    public List<object> m_FBlist = new List<object>();
    /// <summary>
    /// Entries from /me/friends; read only by Compare_List.
    /// </summary>
    public List<object> FB_friend = new List<object>();

    /// <summary>
    /// Become true once the matching list reply arrives; Refresh_LeftPanel touches the empty-list
    /// notices only after that, so they do not show before data exists.
    /// </summary>
    private bool isGetGameFList;
    private bool isGetFBFList;

    public GameObject obj_fbLogin;
    public GameObject obj_goFBtab;
    public GameObject obj_noFB_friend;

    public GameObject obj_invitation;
    public UILabel label_invitation;

    /// <summary>
    /// Set by an Alert packet carrying the recommend-list id; keeps the invitation banner visible
    /// on the game tab.
    /// </summary>
    private bool isInvitationEvent;
    /// <summary>
    /// Player ids from that alert, compared as strings with game friend ids to mark invitee cells.
    /// </summary>
    private List<string> list_invitee = new List<string>();

    /// <summary>
    /// Gifts the server still allows; when it is zero, cells show the disabled send button instead
    /// of the active one.
    /// </summary>
    private int enableGiftCount;

    public GameObject tab_friend;
    public UISprite tab_friend_menu_on;
    public GameObject tab_facebook;
    public UISprite tab_facebook_menu_on;

    public UISprite sprite_FF;
    public UISprite sprite_GF;

    public UISprite select_all;

    public UILabel GF_getit;
    public UILabel FF_getit;

    public UISprite GF_slider;
    public UILabel GF_progress;
    public UISprite FF_slider;
    public UILabel FF_progress;

    public GameObject bottom_facebook;
    public GameObject button_reqeustRW_gameFR;
    public GameObject button_requestRW_facebookFR;

    public UILabel label_reward;
    public UILabel label_condition;
    public UILabel label_limit;

    public UISprite GF_disable;
    public UISprite FF_disable;

    public ChestBoxManager chestMrg;

    /// <summary>
    /// Toggle state for InviteAll; each call flips it.
    /// </summary>
    private bool isClickedAll;

    //sample data
    string sample = "{\"data\":[{\"id\":\"1390340624546259\",\"name\":\"Family\",\"picture\":{\"data\":{\"url\":\"https://static.xx.fbcdn.net/rsrc.php/v2/yA/r/gPCjrIGykBe.gif\",\"is_silhouette\": true}}},{\"id\":\"1390340617879593\",\"name\":\"Seoul, South Korea Area\",\"picture\":{\"data\":{\"url\":\"https://static.xx.fbcdn.net/rsrc.php/v2/yA/r/gPCjrIGykBe.gif\",\"is_silhouette\":true}}},{\"id\":\"1390340614546260\",\"name\":\"Acquaintances\",\"picture\":{\"data\":{\"url\":\"https://static.xx.fbcdn.net/rsrc.php/v2/yA/r/gPCjrIGykBe.gif\",\"is_silhouette\":true}}},{\"id\":\"1390340604546261\",\"name\":\"Close Friends\",\"picture\":{\"data\":{\"url\":\"https://static.xx.fbcdn.net/rsrc.php/v2/yA/r/gPCjrIGykBe.gif\",\"is_silhouette\": true}}}],\"paging\":{\"next\":\"https://graph.facebook.com/v2.2/100000000000000/friendlists?fields=id,name,picture&access_token=YOUR_ACCESS_TOKEN&limit=5000&offset=5000&__after_id=enc_AdBZCtYOPEzhyXqvZCZBgkuedX56hs7QtrMPdmEOCY7YmN3GEcujW1rqsXMLcPC2sVBxchX91xCc7X630po1LziOa3H\"}}";

    //sample data for invitation
    string sample_invite = "{\"callback_id\":\"1\",\"to[1]\":\"100000000000002\",\"to\":[\"100000000000001\",\"100000000000002\"],\"to[0]\":\"100000000000001\",\"request\":\"263717627353865\",\"updated_frictionless\":\"1\"}";




    /// <summary>
    /// First-open flags make each tab send its network requests only once; is_gametab tells the
    /// shared list callbacks which list to serve.
    /// </summary>
    private bool is_first_fb = true;
    private bool is_first_gm = true;
    private bool is_gametab = true;

/// <summary>
/// Starts Facebook SDK initialization as the popup wakes, with an empty completion callback.
/// </summary>
public override void Awake()
    {
        base.Awake();
        FB.Init(() =>
        {
        });
    }
    /// <summary>
    /// Resets flags, hides the login and go-to-Facebook prompts, and binds both list views to the
    /// shared item callbacks before Init; opening the game tab last triggers the first requests.
    /// </summary>
    void Start()
    {
        isGetGameFList = false;
        isGetFBFList = false;
        isInvitationEvent = false;
        enableGiftCount = 0;
        this.obj_fbLogin.SetActive(false);
        this.obj_goFBtab.SetActive(false);
        FB_Flist.OnUpdateItem = this.OnUpdateItem;
        FB_Flist.OnGetItemCount = this.OnGetItemCount;
        FB_Flist.Init();

        Game_Flist.OnUpdateItem = this.OnUpdateItem;
        Game_Flist.OnGetItemCount = this.OnGetItemCount;
        Game_Flist.Init();
        Utility.SetActiveNGUI(select_all, false);
        isClickedAll = false;
        OnTabFriend();        
    }
    /// <summary>
    /// Polls each frame because the Facebook and game friend replies arrive independently and in
    /// either order.
    /// </summary>
    void Update()
    {
        // request 두개가 다 끝나면 request list를 만듬
        if(FB_request_result&&GM_reqeust_result)
        {
            // Cleared before Compare_List so that a later frame does not run the comparison again.
            FB_request_result = false;
            GM_reqeust_result = false;           
            Compare_List();
        }
    }

    /// <summary>
    /// Shows the game-friend tab. On its first open it requests the Facebook friend list for
    /// non-guests, the gift counts and the game friend list; the screen lock taken here is released
    /// by the GameFriendsResult and FriendGiftInfoResult handlers.
    /// </summary>
    public void OnTabFriend()
    {
        this.PlayFX("SE_Button");
        sprite_FF.alpha = 0.0f;
        sprite_GF.alpha = 1.0f;

        tab_friend.SetActive(true);
        tab_facebook.SetActive(false);
        bottom_facebook.SetActive(false);
        button_reqeustRW_gameFR.SetActive(true);
        button_requestRW_facebookFR.SetActive(false);

        label_reward.text = Utility.BeautyMoney(Constants.FRIEND_GIFT_REWARD);
        // The value 5 passed here matches the batch size used by the reward requests and
        // Refresh_LeftPanel.
        label_condition.text = string.Format(Localization.Get("P00197"), 5);
        label_limit.text = Localization.Get("P00196");

        tab_friend_menu_on.alpha = 1;
        tab_facebook_menu_on.alpha = 0;

        // Must be set before Game_Flist.Reset so the shared callbacks read m_GMlist.
        is_gametab = true;
        // 최초 한번만 리퀘스트 
        if (is_first_gm == true)
        {
            is_first_gm = false;
            //게스트유저가 아니면 페이스북리스트 받는다.
            if (GameManager.Get().myPlayer.isGuest == false)
            {
                Request_FB_FriendList(FB_type.FRIEND_LIST);
            }
            GameManager.Get().LockScreen();
            Request_Friend_GiftInfo();
            Request_Game_FriendList();
            Game_Flist.Reset();
        }
        Refresh_LeftPanel();
    }
    /// <summary>
    /// Shows the Facebook tab and, on its first open for a non-guest, requests invite counts and
    /// the invitable friend list.
    /// </summary>
    public void OnTabFacebook()
    {
        this.PlayFX("SE_Button");
        sprite_FF.alpha = 1.0f;
        sprite_GF.alpha = 0.0f;
        tab_friend.SetActive(false);
        tab_facebook.SetActive(true);

        label_reward.text = Utility.BeautyMoney(Constants.FACEBOOK_INVITE_REWARD);
        label_condition.text = string.Format(Localization.Get("P00228"), 5);
        label_limit.text = string.Empty;
        bottom_facebook.SetActive(true);
        button_reqeustRW_gameFR.SetActive(false);
        button_requestRW_facebookFR.SetActive(true);

        tab_friend_menu_on.alpha = 0;
        tab_facebook_menu_on.alpha = 1;

        is_gametab = false;
        if (this.is_first_fb)
        {
            this.is_first_fb = false;
            // A guest returns here before Refresh_LeftPanel, so the first switch for a guest
            // leaves the left panel as the game tab left it; later switches reach the refresh.
            if (GameManager.Get().myPlayer.isGuest == true)
            { return; }
            Request_Friend_InviteInfo();
            Request_FB_FriendList(FB_type.INVITABLE_LIST);
        }

        Refresh_LeftPanel();
    }

    /// <summary>
    /// Runs only when the two counts differ; when they are equal it sends nothing. It collects each
    /// Facebook id that no game friend's snsID contains. Example: Facebook ids 11, 22 and 33 with
    /// game snsIDs containing 11 and 33 gives temp_list [22], sent as "22" in a FacebookFriendAdd
    /// packet.
    /// </summary>
    private void Compare_List()
    {
        if (FB_friend.Count != m_GMlist.Count)
        {
            List<string> temp_list = new List<string>();
            for (int i = 0; i < FB_friend.Count; i++)
            {
                Dictionary<string, object> temp_pData = FB_friend[i] as Dictionary<string, object>;
                string temp_name = temp_pData["name"] as string;
                string temp_id = temp_pData["id"] as string;
                // Contains is a substring test, so an snsID that embeds the Facebook id within a
                // longer string still counts as a match.
                TGameFriend temp = m_GMlist.Find(obj => obj.snsID.Contains(temp_id));
                if (temp == null)
                {
                    temp_list.Add(temp_id);
                }
            }
            if (temp_list.Count > 0)
            {
                // Builds a comma list with no leading comma, e.g. [22, 44] becomes "22,44".
                string temp_str = null;
                for (int i = 0; i < temp_list.Count; i++)
                {
                    if (i == 0)
                    {
                        temp_str = temp_list[i];
                    }
                    else
                    {
                        temp_str = temp_str + string.Format(",{0}", temp_list[i]);
                    }
                }
                if (temp_str != null)
                {
                    Packet packet = new Packet();
                    packet.type = Packet.Type.FacebookFriendAdd;
                    FacebookFriendAdd fa = new FacebookFriendAdd();
                    fa.facebookIds = temp_str;
                    Utility.AppendValue(packet, fa);
                    GameClient.Get().SendPacket(packet);
                }
            }
        }
    }

    /// <summary>
    /// Handles only socket packets and dispatches on packet type; each branch stores server state
    /// and refreshes the affected UI.
    /// </summary>
    public override void HandleEvent(GameEvent e)
    {
        switch (e.type)
        {
            case GameEventType.SOCKET_GOT_PACKET:
            {
                Packet packet = e.args[0] as Packet;

                switch ((Packet.Type)packet.type)
                {
                    case Packet.Type.GameFriendsResult:
                        {
                            GameFriendsResult data = Utility.GetExtensible<GameFriendsResult>(packet);

                            // Set even for an empty reply so Refresh_LeftPanel can show the
                            // empty-list notices.
                            isGetGameFList = true;

                            // An empty reply unlocks and refreshes but returns before replacing
                            // m_GMlist or enableGiftCount and without resetting the list view.
                            if (data.gameFriends.Count == 0)
                            {
                                GameManager.Get().UnlockScreen();
                                GM_reqeust_result = true;
                                Refresh_LeftPanel();
                                return;
                            }

                            enableGiftCount = data.enableGiftCount;
                                    
                            m_GMlist = data.gameFriends;
                      
                            // lastGiftAt arrives as Unix seconds and is rewritten as DateTime
                            // ticks. Example: 1000 s becomes 1,000,000 ms after 1970-01-01 UTC,
                            // which gives 621355968000000000 + 10,000,000,000 = 621355978000000000
                            // ticks.
                            long tTicks = 0;
                            for (int i = 0; i < m_GMlist.Count; i++)
                            {
                                // Values of zero or less are left unchanged and mean the friend
                                // was never sent a gift.
                                if (m_GMlist[i].lastGiftAt > 0)
                                {
                                    tTicks = m_GMlist[i].lastGiftAt * 1000L;
                                    DateTime from = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                    DateTime converted = from.AddMilliseconds(tTicks);
                                    m_GMlist[i].lastGiftAt = converted.Ticks;
                                }                       
                            }
                        
                     
                            Game_Flist.Reset();
                            GM_reqeust_result = true;
                
                            GameManager.Get().UnlockScreen();
                            Refresh_LeftPanel();
                        }
                        break;

                    // 게임 선물 받은 정보 리절트
                    case Packet.Type.FriendGiftInfoResult:
                        {
                            // Stores the lifetime and redeemed gift counts; this reply is one of
                            // the two that release the lock from OnTabFriend.
                            FriendGiftInfoResult gm = Utility.GetExtensible<FriendGiftInfoResult>(packet);
                            GameManager.Get().UnlockScreen();

                            total_gift = gm.giftInfo.totalGiftCount;
                            last_gift = gm.giftInfo.lastRewardCount;

                            Refresh_LeftPanel();
                        
                        }
                        break;
                    // 게임 선물 리워드 받은 후
                    case Packet.Type.FriendGiftRewardResult:
                        {
                            FriendGiftRewardResult gm = Utility.GetExtensible<FriendGiftRewardResult>(packet);

                            // Any status other than this one is shown as a localized alert and
                            // leaves the counts untouched.
                            if(gm.status == "PS0000")
                            {
                                // Mirrors one five-gift batch being redeemed on the server.
                                last_gift += 5;
                                Refresh_LeftPanel();

                                TPlayer player = GameManager.Get().myPlayer.tplayer;
                                long curGameMoney = player.@base.gameMoney;
                                long newGameMoney = gm.gameMoney;
                                // Chips shown are the difference between the server's new balance
                                // and the local one, e.g. 10,000 to 15,000 animates 5,000; the
                                // local balance is overwritten afterwards so the next difference
                                // starts from the new value.
                                long gain = newGameMoney - curGameMoney;
                                chestMrg.MakeRewards(Constants.CHIPS, (long)gain);
                                player.@base.gameMoney = gm.gameMoney;

                                GameManager.Get().SetWalletLabel(gm.gameMoney);
                            }
                            else
                            {
                                GameManager.Get().ShowAlertGry(Localization.Get(gm.status));
                            }
                        }
                        break;
                    case Packet.Type.FriendGiftResult:
                    {
                        FriendGiftResult gm = Utility.GetExtensible<FriendGiftResult>(packet);
                        // Taken before the status check, so a failed send still updates the
                        // remaining gift allowance.
                        enableGiftCount = gm.enableGiftCount;
                        if(gm.status == "PS0000")
                        {
                            total_gift = gm.giftInfo.totalGiftCount;
                            last_gift = gm.giftInfo.lastRewardCount;
                            Refresh_LeftPanel();
                            // friendIds is parsed as a single id; the matching friend's lastGiftAt
                            // becomes the current UTC ticks, so its cell shows the twelve-hour
                            // countdown after the refresh.
                            long ID = long.Parse(gm.friendIds);

                            for(int i=0;i< m_GMlist.Count; i++)
                            {
                                if(m_GMlist[i].id == ID)
                                {
                                    m_GMlist[i].lastGiftAt = DateTime.UtcNow.Ticks;
                                }
                            }
                            Game_Flist.Refresh();
                        }
                        else
                        {
                            GameManager.Get().ShowAlertGry(Localization.Get(gm.status));
                        }
                    }
                    break;

                    //invite reward
                    case Packet.Type.FriendInviteInfoResult:
                        {
                            // Invite counterpart of FriendGiftInfoResult; it releases the lock
                            // taken when the Facebook tab requested it.
                            FriendInviteInfoResult fr = Utility.GetExtensible<FriendInviteInfoResult>(packet);
                            GameManager.Get().UnlockScreen();
                            total_invite = fr.inviteInfo.totalInviteCount;
                            last_invite = fr.inviteInfo.lastRewardCount;
                            Refresh_LeftPanel();
                        }
                        break;
                    case Packet.Type.FriendInviteRewardResult:
                        {
                            FriendInviteRewardResult fr = Utility.GetExtensible<FriendInviteRewardResult>(packet);
                            if(fr.status == "PS0000")
                            {
                                // Mirrors one five-invite batch being redeemed, then applies the
                                // chip gain the same way as the gift reward.
                                last_invite += 5;
                                Refresh_LeftPanel();
                                TPlayer player = GameManager.Get().myPlayer.tplayer;
                                long curGameMoney = player.@base.gameMoney;
                                long newGameMoney = fr.gameMoney;
                                long gain = newGameMoney - curGameMoney;
                                chestMrg.MakeRewards(Constants.CHIPS, (long)gain);
                                player.@base.gameMoney = fr.gameMoney;
                                GameManager.Get().SetWalletLabel(fr.gameMoney);
                            }
                            else
                            {
                                GameManager.Get().ShowAlertGry(Localization.Get(fr.status));
                            }
                        }
                        break;
                    // Reply to InvitationFBOK; on success the server's updated invite counts
                    // replace the local ones.
                    case Packet.Type.FacebookFriendInviteResult:
                        {
                            FacebookFriendInviteResult fr = Utility.GetExtensible<FacebookFriendInviteResult>(packet);
                            if(fr.status == "PS0000")
                            {
                                total_invite = fr.inviteInfo.totalInviteCount;
                                last_invite = fr.inviteInfo.lastRewardCount;
                                Refresh_LeftPanel();
                            }
                            else
                            {
                                GameManager.Get().ShowAlertGry(Localization.Get(fr.status));
                            }
                        }
                    break;
                    
                    case Packet.Type.Alert:
                        {
                            Alert alert = Utility.GetExtensible<Alert>(packet);
                            // Enables the invitation banner with the number of recommended ids and
                            // replaces list_invitee with them, so OnUpdateItem can mark those
                            // friends.
                            if(alert.id == Constants.EventAlert.EVENT_RECOMMEND_LIST)
                            {
                                // 불러온 추천 리스트가 있다면 이벤트 활성화.
                                isInvitationEvent = true;

                                this.obj_invitation.SetActive(true);
                                this.label_invitation.text = string.Format(Localization.Get("P00551"),alert.args.Count);
                                list_invitee.Clear();
                                list_invitee.AddRange(alert.args);
                            }
                        }
                    break;          
                }
            }
            break;
        }
    }

    /// <summary>
    /// Redraws the reward panel for the active tab from the unredeemed balance d = total - last. d
    /// &gt;= 10 shows "d/5 x" the claim text, 5 to 9 shows "1 x", and below 5 shows the disabled
    /// overlay. Progress is d % 5, or 5 when d is a positive multiple of 5. Example: d = 8 gives "1
    /// x", 3/5 and fill 0.6; d = 10 gives "2 x", 5/5 and full fill.
    /// </summary>
    void Refresh_LeftPanel()
    {
        if (isGetGameFList)
        {
            // The game-list notices are updated only after the game friend reply has arrived; a
            // guest with no game friends sees the login prompt, and a non-guest on the game tab
            // sees the go-to-Facebook prompt.
            obj_fbLogin.SetActive(GameManager.Get().myPlayer.isGuest && m_GMlist.Count == 0);
            obj_goFBtab.SetActive(is_gametab && !GameManager.Get().myPlayer.isGuest && m_GMlist.Count == 0);
        }

        if (isGetFBFList)
        {
            // Runs after the game-list block, so once the invitable list has arrived, guest status
            // alone decides the login prompt.
            obj_fbLogin.SetActive(GameManager.Get().myPlayer.isGuest);
            
            obj_noFB_friend.SetActive(!is_gametab&&(!GameManager.Get().myPlayer.isGuest && m_FBlist.Count == 0));
        }

        if (is_gametab)
        {
            GF_disable.alpha = 0.0f;
            if ((total_gift - last_gift) >= (5 * 2))
            {
                GF_getit.text = string.Format("{0} x {1}",(total_gift - last_gift) / 5,Localization.Get("P00206"));
            }
            else if ((total_gift - last_gift) >= 5)
            {
                GF_getit.text = "1 x " + Localization.Get("P00206");
            }
            else
            {
                GF_disable.alpha = 1.0f;
                GF_getit.text = Localization.Get("P00206");
            }

            // Stays 0 when d <= 0, so the label reads ( 0/5 ) with an empty slider.
            int current_number = 0;
            if ((total_gift - last_gift) > 0)
            {
                if ((total_gift - last_gift) % 5 == 0)
                {
                    current_number = 5;
                    GF_slider.fillAmount = 1;
                }
                else
                {
                    current_number = (total_gift - last_gift) % 5;                        
                    GF_slider.fillAmount = (float)(current_number / 5.0f);
                }
            }
            else
            {
                GF_slider.fillAmount = 0;
            }

            GF_progress.alpha = 1.0f;
            FF_progress.alpha = 0.0f;
            GF_progress.text = string.Format("( {0}/5 )", current_number.ToString());

            // The invitation banner appears only on the game tab and only once the recommend-list
            // alert has arrived.
            obj_invitation.SetActive(isInvitationEvent);
        }
        else
        {
            FF_disable.alpha = 0.0f;
            if ((total_invite - last_invite) >= (5 * 2))
            {
                FF_getit.text = string.Format("{0} x {1}", (total_invite - last_invite) / 5, Localization.Get("P00206"));
            }
            else if ((total_invite - last_invite) >= 5)
            {
                FF_getit.text = "1 x " + Localization.Get("P00206");
            }
            else
            {
                FF_disable.alpha = 1.0f;
                FF_getit.text = Localization.Get("P00206");
            }

            int current_number = 0;
            if ((total_invite - last_invite) > 0)
            {
                if ((total_invite - last_invite) % 5 == 0)
                {
                    current_number = 5;
                    FF_slider.fillAmount = 1;
                }
                else
                {
                    current_number = (total_invite - last_invite) % 5;
                    FF_slider.fillAmount = (float)(current_number / 5.0f);
                }
            }
            else
            {
                FF_slider.fillAmount = 0;
            }

            GF_progress.alpha = 0.0f;
            FF_progress.alpha = 1.0f;

            FF_progress.text = string.Format("( {0}/5 )", current_number.ToString());

            obj_invitation.SetActive(false);
        }
    }

    private void Request_Friend_InviteInfo()
    {
        GameManager.Get().RequestList(Packet.Type.FriendInviteInfo,0);
    }

    /// <summary>
    /// Sends a claim only when at least five invites are unredeemed; it always claims 5 and carries
    /// the locally known last_invite, and the reply is handled in the FriendInviteRewardResult
    /// branch.
    /// </summary>
    public void Request_Friend_InviteReward()
    {
        if ((total_invite - last_invite) >= 5)
        {
            Packet packet = new Packet();
            packet.type = Packet.Type.FriendInviteReward;
            FriendInviteReward gr = new FriendInviteReward();
            gr.rewardCount = 5;
            gr.lastRewardCount = last_invite;
            Utility.AppendValue(packet, gr);
            GameClient.Get().SendPacket(packet);
        }
    }

    private void Request_Friend_GiftInfo()
    {
        GameManager.Get().RequestList(Packet.Type.FriendGiftInfo, 0L);
    }

    private void Request_Game_FriendList()
    {
        GameManager.Get().RequestList(Packet.Type.GameFriends, 2);
    }

    /// <summary>
    /// Gift counterpart of Request_Friend_InviteReward: a five-unit claim with last_gift, sent as a
    /// FriendGiftReward packet and answered by FriendGiftRewardResult.
    /// </summary>
    public void Request_Friend_GiftReward()
    {
        if((total_gift - last_gift) >= 5)
        {
            Packet packet = new Packet();
            packet.type = Packet.Type.FriendGiftReward;
            FriendInviteReward gr = new FriendInviteReward();
            gr.rewardCount = 5;
            gr.lastRewardCount = last_gift;
            Utility.AppendValue(packet, gr);
            GameClient.Get().SendPacket(packet);
        }
       
    }

    /// <summary>
    /// FB.API returns before its callback runs, so the screen is unlocked right after the request
    /// is issued, not when the reply arrives.
    /// </summary>
    private void Request_FB_FriendList(FB_type type)
    {
        GameManager.Get().LockScreen();
        if (type == FB_type.INVITABLE_LIST)
        {
            FB.API("/me/invitable_friends", HttpMethod.GET, FBLoadFriendsCallBack);
        }
        else if (type == FB_type.FRIEND_LIST)
        {
            FB.API("/me/friends", HttpMethod.GET, FBFriendCallBack);
        }
        GameManager.Get().UnlockScreen();
    }


    /// <summary>
    /// On a Graph error it returns without setting FB_request_result, so Update never calls
    /// Compare_List for that attempt; otherwise the data array goes to FB_friend.
    /// </summary>
    void FBFriendCallBack(IGraphResult result)
    {
        var response = Json.Deserialize(result.RawResult.ToString()) as Dictionary<string, object>;

        if (result.Error != null)
        {
            return;
        }

        if (Facebook.Unity.Utilities.TryGetValue(response, "data", out FB_friend) == false)
        {
        }

        FB_request_result = true;
    }

    /// <summary>
    /// Stores the invitable friends, marks the list as received and resets the Facebook list view
    /// so its cells redraw from m_FBlist.
    /// </summary>
    void FBLoadFriendsCallBack(IGraphResult result)
    {
        var response = Json.Deserialize(result.RawResult.ToString()) as Dictionary<string, object>;
        if (result.Error != null)
        {
            return;
        }

        if (Facebook.Unity.Utilities.TryGetValue(response, "data", out m_FBlist) == false)
        {
        }

        isGetFBFList = true;
        Refresh_LeftPanel();
        FB_Flist.Reset();
    }

    /// <summary>
    /// Overload that takes raw JSON text; it fills m_FBlist and resets the view but does not set
    /// isGetFBFList or refresh the panel.
    /// </summary>
    void FBLoadFriendsCallBack(string result)
    {
        var response = Json.Deserialize(result) as Dictionary<string, object>;

        if (Facebook.Unity.Utilities.TryGetValue(response, "data", out m_FBlist) == false)
        {
        }

        FB_Flist.Reset();
    }

    /// <summary>
    /// Flips select-all. Turning it off clears the selection and broadcasts true; turning it on
    /// broadcasts false and fills Request_Friend with every id in m_FBlist, skipping entries that
    /// have no id. Cells share this list, so their check state follows on the next redraw.
    /// </summary>
    public void InviteAll()
    {
        if (isClickedAll == true)
        {
            Utility.SetActiveNGUI(select_all,false);
            Request_Friend.Clear();
            BroadcastMessage("OnCheckedbyAll", true);
            isClickedAll = false;
        }
        else
        {
            isClickedAll = true;
            Utility.SetActiveNGUI(select_all, true);
            BroadcastMessage("OnCheckedbyAll", false);
            Request_Friend.Clear();
            foreach (var _p in m_FBlist)
            {
                Dictionary<string, object> pData = _p as Dictionary<string, object>;
                
                string temp_id = "";
                if (Facebook.Unity.Utilities.TryGetValue(pData, "id", out temp_id) == false)
                {
                    continue;
                }
                Request_Friend.Add(temp_id);
            }

        }
    }

    /// <summary>
    /// Reads og_object.id from a Graph reply and adds it to the selection; a reply without
    /// og_object is shown raw in an alert.
    /// </summary>
    void FBCallBack(IGraphResult result)
    {

        var response = Json.Deserialize(result.RawResult.ToString()) as Dictionary<string, object>;
        if (result.Error != null)
        {
            return;
        }

        Dictionary<string, object> gift;

        if (Facebook.Unity.Utilities.TryGetValue(response, "og_object", out gift) == false)
        {
            GameManager.Get().ShowGameAlert(result.RawResult, Popup_Alert.Type.OK);
            return;
        }

        string sGift;
        if (Facebook.Unity.Utilities.TryGetValue(gift, "id", out sGift) == false)
        {
            return;
        }
        
        Request_Friend.Add(sGift);
    }

    /// <summary>
    /// Does nothing with an empty selection. On a successful request dialog, the "to" field is read
    /// either as a JSON array or as comma text; e.g. ["1","2"] and "1,2" both give [1, 2], and a
    /// non-empty result goes to InvitationFBOK.
    /// </summary>
    public void SendInvitationFB()
    {
        if (Request_Friend.Count == 0)
        { return; }


        string title = Localization.Get("P00265");
        string message = Localization.Get("P00266");

        FB.AppRequest(message, Request_Friend, null, null, 0, null, null, (IAppRequestResult result) =>
        {
            if (result.Error == null)
            {
                var response = Json.Deserialize(result.RawResult.ToString()) as Dictionary<string, object>;
                List<string> invite_user = new List<string>();

                foreach (KeyValuePair<string, object> pair in response)
                {
                    if (pair.Key == "to")
                    {
                        List<object> to_list = pair.Value as List<object>;
                        if (to_list != null)
                        {
                            invite_user = to_list.Select(obj => obj.ToString()).ToList<string>();
                        }
                        else
                        {
                            string temp = pair.Value.ToString();
                            invite_user = temp.Split(',').ToList<string>();
                        }
                    }
                }
                if(invite_user.Count > 0)
                { 
                 InvitationFBOK(invite_user);
                }
            }
        });
    }
    /// <summary>
    /// Joins the invited ids with commas, e.g. [7, 8, 9] becomes "7,8,9", and sends them in a
    /// FacebookFriendInvite packet; it returns early if either the selection or the invited list is
    /// empty.
    /// </summary>
    void InvitationFBOK(List<object> invite_user)
    {
        if (Request_Friend.Count < 1 || invite_user.Count < 1)
        {
            return;
        }
        string temp_str = null;
        for (int i = 0; i < invite_user.Count; i++)
        {
            if (i == invite_user.Count - 1)
            {
                temp_str = temp_str + (invite_user[i]).ToString();
            }
            else
            {
                temp_str = temp_str + (invite_user[i]).ToString() + ",";
            }
        }

        Packet packet = new Packet();
        packet.type = Packet.Type.FacebookFriendInvite;
        FacebookFriendInvite ffi = new FacebookFriendInvite();
        ffi.facebookIds = temp_str;
        Utility.AppendValue(packet, ffi);
        GameClient.Get().SendPacket(packet);
        GameManager.Get().UnlockScreen();
    }
    /// <summary>
    /// String-list twin of the overload above; this is the one SendInvitationFB calls, and the
    /// reply is handled by the FacebookFriendInviteResult branch.
    /// </summary>
    void InvitationFBOK(List<string> invite_user)
    {
        if (Request_Friend.Count < 1 || invite_user.Count < 1)
        {
            return;
        }
        string temp_str = null;
        for (int i = 0; i < invite_user.Count; i++)
        {
            if (i == invite_user.Count - 1)
            {
                temp_str = temp_str + (invite_user[i]).ToString();
            }
            else
            {
                temp_str = temp_str + (invite_user[i]).ToString() + ",";
            }
        }

        Packet packet = new Packet();
        packet.type = Packet.Type.FacebookFriendInvite;
        FacebookFriendInvite ffi = new FacebookFriendInvite();
        ffi.facebookIds = temp_str;
        Utility.AppendValue(packet, ffi);
        GameClient.Get().SendPacket(packet);
        GameManager.Get().UnlockScreen();
    }

    /// <summary>
    /// Fills one recycled cell; the list view supplies an index below OnGetItemCount, and
    /// is_gametab chooses between the game cell and the Facebook cell.
    /// </summary>
    public void OnUpdateItem(int index, GameObject go)
    {
        if (is_gametab)
        {
            if (m_GMlist.Count == 0)
            {
                return;
            }

            // net 받아온걸 리스트로 정리해두고 업데이트.
            Cell_Game_Friend app = go.GetComponent<Cell_Game_Friend>();
			app.friend_id = m_GMlist[index].id;

            app.info = m_GMlist[index];
            app.label_name.text = m_GMlist[index].@base.name.ToString();
            app.label_chips.text = string.Format("${0}",  Utility.CommaNumber(m_GMlist[index].@base.gameMoney));
            TextureManager.Get().LoadImage(m_GMlist[index].@base.imageURL, app.FB_profile);

            if (m_GMlist[index].isOnline == true)
            { Utility.SetActiveNGUI(app.sprite_On, true); }
            else
            { Utility.SetActiveNGUI(app.sprite_On, false); }


            // This value replaces the text set a few lines above, so the chips label ends up as
            // the comma number without the dollar prefix.
            app.label_chips.text = Utility.CommaNumber(m_GMlist[index].@base.gameMoney);
            // Invitee ids are strings, so the friend's numeric id is converted before comparing.
            var tempInvitee = list_invitee.Find(obj => obj == m_GMlist[index].id.ToString());
            Utility.SetActive(app.sprite_invitee, tempInvitee != null);

            // lastGiftAt holds ticks, so FromBinary rebuilds the time. A gift sent twelve or more
            // hours ago re-enables sending, and the button depends on enableGiftCount. Inside
            // twelve hours a countdown shows: at 11 h 40 m it shows 60 - 40 = 20 with the P00253
            // suffix, at 11 h 59 m "<1", at 3 h 10 m 12 - 3 = 9 with the P00252 suffix, and at 0
            // or 1 hours ">11".
            long lastTime = m_GMlist[index].lastGiftAt;

            if (lastTime > 0)
            {
                Utility.SetActiveNGUI(app.B_send, false);
                DateTime fromTime = DateTime.FromBinary(lastTime);
                TimeSpan subTime = DateTime.UtcNow - fromTime;
                
                if (subTime.Days > 0 || subTime.Hours >= 12)
                {
                    // 활성화 카운트가 많이면 활성화
                    Utility.SetActiveNGUI(app.B_send, enableGiftCount > 0);
                    Utility.SetActiveNGUI(app.B_disableSend, enableGiftCount == 0);
                    Utility.SetActive(app.label_time, false);
                }
                else // 12시간이 안지났을때
                {
                    Utility.SetActiveNGUI(app.B_send, false);
                    Utility.SetActiveNGUI(app.B_disableSend, false);
                    Utility.SetActive(app.label_time, true);
                    
                    if(subTime.Hours >11)
                    {
                        if(60 - subTime.Minutes > 1)
                        {
                            app.label_time.text = string.Format("{0}{1}", 60 - subTime.Minutes,Localization.Get("P00253"));
                        }
                        else
                        {
                            app.label_time.text = "<1"+Localization.Get("P00253");
                        }
                    }
                    else if(subTime.Hours > 1)
                    {
                        app.label_time.text = string.Format("{0}{1}", 12 - subTime.Hours, Localization.Get("P00252"));
                    }
                    else
                    {
                        app.label_time.text = ">11" + Localization.Get("P00252");
                    }
                }
            }
            else // 아예 한번도 선물한 적이 없을때
            {
                Utility.SetActive(app.label_time, false);
                Utility.SetActiveNGUI(app.B_send, enableGiftCount > 0);
                Utility.SetActiveNGUI(app.B_disableSend, enableGiftCount == 0);
            }
            // Set on both cooldown paths, so the club icon is refreshed for every game cell.
            app.clubIcon.Initialize(m_GMlist[index].@base.shopItem, m_GMlist[index].id);
        }
        else
        {
            // Facebook cells read name, id and picture.data.url from the raw entry and show the
            // check mark when that id is in the shared selection.
            if (m_FBlist.Count == 0)
            {
                return;
            }

            Cell_Facebook_Friend app = go.GetComponent<Cell_Facebook_Friend>();
            // Hands over the same list object rather than a copy, so a cell's check and uncheck
            // act on the popup's selection directly.
            app.Request_Friend = Request_Friend;
            
            Dictionary<string, object> pData = m_FBlist[index] as Dictionary<string, object>;
            
            app.Fb_name.text = pData["name"] as string;
            app.ID = pData["id"] as string;
            
            Dictionary<string, object> pData2 = pData["picture"] as Dictionary<string, object>;
            Dictionary<string, object> pData3 = pData2["data"] as Dictionary<string, object>;
            
            string Image_url = pData3["url"] as string;
            TextureManager.Get().LoadImage(Image_url, app.Fb_profile);
            
            if (Request_Friend.Contains(app.ID))
            {
                app.is_checked = true;
                Utility.SetActive(app.img_Check, true);
            }
            else
            {
                app.is_checked = false;
                Utility.SetActive(app.img_Check, false);
            }

        }
    }

    /// <summary>
    /// Row count for both list views, taken from the list of the active tab.
    /// </summary>
    public int OnGetItemCount()
    {
        if (is_gametab)
        {
            return m_GMlist.Count;
        }
        else
        {
            return m_FBlist.Count;
        }
    }

    /// <summary>
    /// Set to the logged-in user's id with an FB_ prefix when ConnectFacebook is sent.
    /// </summary>
    protected string facebook_ID;

    /// <summary>
    /// Locks the screen, re-initializes the SDK and asks for profile, email and friends
    /// permissions. An error unlocks the screen, while the success path leaves the lock in place
    /// and continues in OnSuccessLoginedFB.
    /// </summary>
    public void Facebook_Login()
    {
        GameManager.Get().LockScreen();
        FB.Init(() =>
        {
        });
        this.PlayFX("SE_Button");
        var permissions = new List<string>();
        permissions.Add("public_profile");
        permissions.Add("email");
        permissions.Add("user_friends");

        FB.LogInWithReadPermissions(permissions, result =>
        {
            if (result.Error == null)
            {
                AccessToken aToken = AccessToken.CurrentAccessToken;

                OnSuccessLoginedFB(aToken);
            }
            else
            {
                GameManager.Get().UnlockScreen();
            }
        });
    }

    /// <summary>
    /// Fetches the user's name, builds a 128x128 picture URL and sends ConnectFacebook with the
    /// FB_-prefixed user id; only a Graph error releases the screen lock here.
    /// </summary>
    void OnSuccessLoginedFB(AccessToken token)
    {
        FB.API("me?fields=name", HttpMethod.GET, delegate (IGraphResult resultMe)
        {
            if (resultMe.Error != null)
            {
                // handle error
                GameManager.Get().UnlockScreen();
                return;
            }

            IDictionary dictMe = Json.Deserialize(resultMe.RawResult) as IDictionary;

            string name = dictMe["name"].ToString();
            string profileUrl = FacebookUtil.GetPictureURL(token.UserId, 128, 128);
            
            Packet packet = new Packet();
            packet.type = Packet.Type.ConnectFacebook;
            ConnectFacebook c = new ConnectFacebook();
			this.facebook_ID = "FB_" + token.UserId;
            c.userID = "FB_" + token.UserId;
            c.name = name;
            c.imageURL = profileUrl;
            Utility.AppendValue(packet, c);
            GameClient.Get().SendPacket(packet);

        }, null);
    }
}
