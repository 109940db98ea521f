/*
 * Private-room lounge scene: players find a room by number, enter its password, browse rooms per
 * game, or open the create-room popup. Lounge_Stage selects what the scene shows. Button handlers
 * change the stage, send a request through GameClient and lock the screen. HandleEvent then takes
 * the matching result packet, unlocks the screen, and shows a popup or moves into the game scene.
 * Refresh redraws the header and panels from the current stage. The room list view reads its rows
 * through OnGetItemCount and OnUpdateItem from m_roomInfo.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using dravira;

/// <summary>
/// Keeps a static reference to the most recently awakened instance for Get.
/// </summary>
public class Scene_Private_Lounge : Scene_Base
{
    [Header("CONTROL VALUE")]
    public UnityEngine.Color INDICATE_ENABLE_COLOR;
    /// <summary>
    /// Colours of a room's availability sign in the list: enabled when the room can be entered,
    /// disabled when it is full or too expensive.
    /// </summary>
    public UnityEngine.Color INDICATE_DISABLE_COLOR;

    [Space(5)]
    [Header("Do Not Touch")]
    public static Scene_Private_Lounge singleton;

    //main
    [Header("Main Parameter")]
    private Lounge_Stage current_stage;
    public GameObject obj_lounge;
    public GameObject obj_roomList;
    [Header("For Search")]
    public UILabel label_input;
    public UILabel label_input_tip;
    public UILabel label_input_value;
    public UIInput input_room;
    /// <summary>
    /// Password of the room found by the last search; Click_Entry checks typed text against it, and
    /// JoinToPrivateRoom sends it when no password is given.
    /// </summary>
    string room_password;
    /// <summary>
    /// Id of the password-protected room found by the last search, used once the password is
    /// accepted.
    /// </summary>
    int room_id;

    [Header("For List")]
    private dravira.Game selected_game;
    public CUIListView room_listview;

    /// <summary>
    /// Each colour array is indexed by the game type worked out in OnUpdateItem: 0 Pok Deng, 1
    /// Syribex, 2 any other game, so each needs at least three entries.
    /// </summary>
    public UnityEngine.Color[] ROOM_NUMBER_COLOR = new UnityEngine.Color[3];
    public UnityEngine.Color[] ROOM_PLAYER_COLOR = new UnityEngine.Color[3];
    public UnityEngine.Color[] ROOM_TITLE_COLOR = new UnityEngine.Color[3];
    public UnityEngine.Color[] ROOM_MINBET_COLOR = new UnityEngine.Color[3];
    public UnityEngine.Color[] ROOM_MINENTRY_COLOR = new UnityEngine.Color[3];
    public UnityEngine.Color[] ROOM_HOSTNAME_COLOR = new UnityEngine.Color[3];
    
    public UISprite sprite_pokdeng_menu;
    public UISprite sprite_kaokay_menu;
    public UISprite sprite_holdem_menu;

    public UISprite sprite_pokdeng_menu_back;
    public UISprite sprite_kaokay_menu_back;
    public UISprite sprite_holdem_menu_back;

    public GameObject obj_pokdeng_back;
    public GameObject obj_kaokay_back;
    public GameObject obj_holdem_back;


    public GameObject obj_no_RoomList;

    
    /// <summary>
    /// Rooms from the last PrivateRoomListResult, in sorted order; the list view reads it by index.
    /// </summary>
    List<TPrivateRoom> m_roomInfo = new List<TPrivateRoom>();
    public Club_Tiny_Icon clubIcon;



    /// <summary>
    /// SEARCH and PASSWORD share the lounge panel, and LIST shows the room list; Refresh shows
    /// neither panel for CREATE.
    /// </summary>
    enum Lounge_Stage
    {
        SEARCH = 0,
        PASSWORD,
        CREATE,
        LIST
    }

    
    

    public static Scene_Private_Lounge Get()
    {
        return singleton;
    }
    // Use this for initialization
    public override void Awake()
    {
        // singleton is set before the audio setup, so Get works even if that setup throws.
        base.Awake();

        singleton = this;

        try
        {
            // An empty playlist gets both lobby tracks, in an order set by type_BG: 0 starts with
            // B_Lobby_01, any other value with B_Lobby_02. Playback starts after 0.5 seconds.
            if (AudioController.GetMusicPlaylist().Length == 0)
            {
                var type_bg = GameManager.Get().type_BG;
                if (type_bg == 0)
                {
                    string[] title = new string[] { "B_Lobby_01", "B_Lobby_02" };
                    AudioController.SetMusicPlaylist(title);
                    CoroutineManager.PerformWithDelay(() =>
                    { AudioController.PlayMusicPlaylist(); }, 0.5f);
                }
                else
                {
                    string[] title = new string[] { "B_Lobby_02", "B_Lobby_01" };
                    AudioController.SetMusicPlaylist(title);
                    CoroutineManager.PerformWithDelay(() =>
                    { AudioController.PlayMusicPlaylist(); }, 0.5f);
                }

            }
            else
            {
                // A playlist that already exists, for example from an earlier scene, is only
                // resumed when it is not playing.
                if (!AudioController.IsPlaylistPlaying())
                    AudioController.PlayMusicPlaylist();
            }
        }
        catch (Exception) { }
    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
        // The list view gets its row count and row content through these callbacks, both backed by
        // m_roomInfo.
        room_listview.OnUpdateItem = OnUpdateItem;
        room_listview.OnGetItemCount = OnGetItemCount;
        room_listview.Init();

        obj_lounge.SetActive(true);
        obj_roomList.SetActive(false);
        obj_no_RoomList.SetActive(false);

        clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem, GameManager.Get().myPlayer.tplayer.id);

        // Every visit starts at room-number search with only the lounge panel visible.
        current_stage = Lounge_Stage.SEARCH;
        Refresh();
    }

    // Update is called once per frame
    void Update()
    {

    }

    //button function
    public void Click_Entry()
    {
        // Empty input does nothing, not even the button sound.
        if (label_input_value.text.Length == 0)
            return;

        PlayFX("SE_Button");

        if (current_stage == Lounge_Stage.SEARCH)
        {
            Packet packet = new Packet();
            SearchPrivateRoom request = new SearchPrivateRoom();
            packet.type = Packet.Type.SearchPrivateRoom;
            // int.Parse throws if the text is not a decimal number that fits in an int. The screen
            // stays locked until SearchPrivateRoomResult arrives.
            request.id = int.Parse(label_input_value.text);
            Utility.AppendValue(packet, request);
            GameClient.Get().SendPacket(packet);

            GameManager.Get().LockScreen();
        }
        else if (current_stage == Lounge_Stage.PASSWORD)
        {
            // The typed password is checked against the one returned by the search; a match joins
            // room_id and sends the stored password.
            if (room_password == label_input_value.text)
            {
                JoinToPrivateRoom(room_id);
            }
            else
            {
                var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                popup.SetMsg(Localization.Get("P00909"),  Localization.Get("P00910"));

                input_room.value = string.Empty;
                label_input_value.text = string.Empty;

                // A wrong password clears the input and goes back to search, so the room number
                // must be searched again.
                current_stage = Lounge_Stage.SEARCH;
                Refresh();
            }
        }
    }

    /// <summary>
    /// Highlights the chosen game tab and asks the server for that game's private rooms. null
    /// counts as POKDENG. Any string other than KAOKAY or POKDENG requests Hold'em, but only HOLDEM
    /// highlights a tab.
    /// </summary>
    public void Click_Room_List(string _str = "POKDENG")
    {
        PlayFX("SE_Button");
        current_stage = Lounge_Stage.LIST;

        obj_no_RoomList.SetActive(false);
        // Active tabs get full alpha and the others 0.5; for example KAOKAY sets the Kaokay menu
        // to 1 and its backing to 1, and the other two menus to 0.5 with backing 0.
        sprite_pokdeng_menu.alpha = (_str ==  "POKDENG" || _str == null) ? 1 : 0.5f;
        sprite_pokdeng_menu_back.alpha = (_str == "POKDENG") ? 1 : 0;

        sprite_kaokay_menu.alpha = (_str == "KAOKAY") ? 1 : 0.5f;
        sprite_kaokay_menu_back.alpha = (_str == "KAOKAY") ? 1 : 0;

        sprite_holdem_menu.alpha = (_str == "HOLDEM") ? 1 : 0.5f;
        sprite_holdem_menu_back.alpha = (_str == "HOLDEM") ? 1 : 0;

        obj_pokdeng_back.SetActive(_str == null || _str == "POKDENG");
        obj_kaokay_back.SetActive(_str == "KAOKAY");
        obj_holdem_back.SetActive(_str == "HOLDEM");
        // 패킷 날리기

        Packet packet = new Packet();
        PrivateRoomList request = new PrivateRoomList();
        packet.type = Packet.Type.PrivateRoomList;
         
        if (_str ==  "POKDENG" || _str == null)
        {
            request.game = Game.POKDENG;
        }
        else if (_str == "KAOKAY")
        {
            // The KAOKAY tab asks for Game.SYRIBEX rooms.
            request.game = Game.SYRIBEX;
        }
        else
        {
            request.game = Game.HOLDEM;
        }

        Utility.AppendValue(packet, request);
        GameClient.Get().SendPacket(packet);
        GameManager.Get().LockScreen();


        // Shows the list panel at once; its rows are filled when PrivateRoomListResult arrives.
        Refresh();
    }

    public void Click_Create_Game()
    {
        PlayFX("SE_Button");

        List<ContentsBinaryMaker.GameContents> contents = GameManager.Get().GameContetns;
        // Creating a room needs at least amount1 of the PRIVATE0 game-content entry in game money;
        // below that, only a message popup is shown.
        ContentsBinaryMaker.GameContents create_contents = contents.Find(obj => obj.key == "PRIVATE0");

        if (GameManager.Get().myPlayer.tplayer.@base.gameMoney < create_contents.amount1)
        {
            var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
            popup.SetMsg(Localization.Get("P00928"), string.Empty);
            return;
        }

        GameManager.Get().ShowPopup("Popup_PrivateLounge_ManageRoom");
    }

    // join to private room
    public void JoinToPrivateRoom(int _id, string _pw = null)
    {
        Packet packet = new Packet();
        JoinPrivateRoom request = new JoinPrivateRoom();
        packet.type = Packet.Type.JoinPrivateRoom;
        request.id = _id;
        // With no explicit password, the one kept from the last search is sent.
        request.password = _pw != null? _pw : room_password;
        Utility.AppendValue(packet, request);

        GameClient.Get().SendPacket(packet);
        GameManager.Get().LockScreen();
    }

    public override void HandleEvent(GameEvent e)
    {
        base.HandleEvent(e);

        // Redraws the header whenever the local player's data changes.
        if (e.type == GameEventType.MY_PLAYER_UPDATED)
        {
            Refresh();
        }
        else if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            var packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.PrivateRoomListResult)
            {
                var re = Utility.GetExtensible<PrivateRoomListResult>(packet);
                GameManager.Get().UnlockScreen();
                
                if (re.privateRoom.Count > 0)
                {
                    // selected_game is taken from the first room only. m_roomInfo then points at
                    // the packet's own list, which is sorted in place.
                    selected_game = re.privateRoom[0].game;
                    m_roomInfo = re.privateRoom;
                    // When x's minimum entry is within the player's game money, the comparer
                    // returns 0. Otherwise it orders by current player count, fewest first.
                    // List.Sort is unstable, so rooms that compare equal may come out in any
                    // order.
                    m_roomInfo.Sort((x,y) => {
                        if (x.entryMinMoney <= GameManager.Get().myPlayer.tplayer.@base.gameMoney)
                        {
                            return 0;
                        }
                        return (x.curPlayCount.CompareTo(y.curPlayCount));
                    });

                    
                    obj_no_RoomList.SetActive(false);
                    // Reset makes the list view read the new count and rows.
                    room_listview.Reset();
                }
                else
                {
                    // An empty result clears the rows and shows the no-rooms notice.
                    m_roomInfo.Clear();
                    room_listview.Reset();
                    // 비어 있어효~
                    obj_no_RoomList.SetActive(true);
                }
            }
            else if (packet.type == Packet.Type.SearchPrivateRoomResult)
            {
                var re = Utility.GetExtensible<SearchPrivateRoomResult>(packet);
                GameManager.Get().UnlockScreen();

                if (StatusCode.isSuccess(re.status))
                {
                    // A room with a password moves to the PASSWORD stage and clears the input. A
                    // room without one is joined right away, and its empty password is stored so
                    // the join sends it.
                    if (re.privateRoom.password.Length > 0)
                    {
                        current_stage = Lounge_Stage.PASSWORD;
                        room_id = re.privateRoom.id;
                        room_password = re.privateRoom.password;
                        
                        input_room.value = string.Empty;
                        label_input_value.text = string.Empty;
                        Refresh();
                    }
                    else
                    {
                        room_password = re.privateRoom.password;
                        JoinToPrivateRoom(re.privateRoom.id);
                    }
                }
                else
                {
                    // A failed search shows a message and clears the input, but the stage stays at
                    // SEARCH.
                    var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                    popup.SetMsg(Localization.Get("P00907"), Localization.Get("P00908"));
                    input_room.value = string.Empty;
                    label_input_value.text = string.Empty;
                }
            }
            else if (packet.type == Packet.Type.JoinPrivateRoomResult)
            {
                var re = Utility.GetExtensible<JoinPrivateRoomResult>(packet);
                GameManager.Get().UnlockScreen();

                // On success this branch only clears the input; the scene change happens when one
                // of the game-specific join results below arrives.
                if (!StatusCode.isSuccess(re.status))
                {
                    var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                    popup.SetMsg(Localization.Get(re.status), string.Empty);
                }
                input_room.value = string.Empty;
                label_input_value.text = string.Empty;
            }

            else if (packet.type == Packet.Type.HdJoinRoomResult && GameManager.Get().pRoomInfo == null)
            {
                var re = Utility.GetExtensible<HdJoinRoomResult>(packet);
                GameManager.Get().UnlockScreen();
                if (StatusCode.isSuccess(re.status))
                {
                    GameManager.Get().InitializeRoom(re.room, re.options, re.shopIds);
                    GoScene("Scene_Game_Holdem");
                }
                else
                {
                    if (re.status != "PS0010")
                    {
                        var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        popup.SetMsg(Localization.Get(re.status), string.Empty);
                    }
                }
                input_room.value = string.Empty;
                label_input_value.text = string.Empty;
            }
            else if (packet.type == Packet.Type.Bet9JoinRoomResult && GameManager.Get().pRoomInfo == null)
            {
                var re = Utility.GetExtensible<Bet9JoinRoomResult>(packet);
                GameManager.Get().UnlockScreen();
                if (StatusCode.isSuccess(re.status))
                {
                    GameManager.Get().InitializeRoom(re.room, re.options, re.shopIds);
                    GoScene("Scene_Game_Syribex");
                }
                else
                {
                    if (re.status != "PS0010")
                    {
                        var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                        popup.SetMsg(Localization.Get(re.status), string.Empty);
                    }
                }
                input_room.value = string.Empty;
                label_input_value.text = string.Empty;
            }

            else if (packet.type == Packet.Type.JoinRoomResult && GameManager.Get().pRoomInfo == null)
            {
                var re = Utility.GetExtensible<JoinRoomResult>(packet);
                GameManager.Get().UnlockScreen();
                if (StatusCode.isSuccess(re.status))
                {
                    GameManager.Get().InitializeRoom(re.room, re.options, re.shopIds);
                    GoScene("Scene_Game");
                }
                else
                {
                    if (re.status != "PS0010")
                    {
                        if (!StatusCode.isSuccess(re.status))
                        {
                            // The status P00907 gets the same two-line message as a failed search;
                            // other statuses show their localized text alone.
                            if (re.status == "P00907")
                            {
                                var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                                popup.SetMsg(Localization.Get("P00907"), Localization.Get("P00908"));
                            }
                            else if (re.status == "PS0010")
                            {
                                var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                                popup.SetMsg(Localization.Get("P00944"), Localization.Get("P00945"));
                            }
                            else
                            {
                                var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                                popup.SetMsg(Localization.Get(re.status), string.Empty);
                            }
                        }
                    }
                }
                input_room.value = string.Empty;
                label_input_value.text = string.Empty;
            }

            else if (packet.type == Packet.Type.CreatePrivateRoomResult)
            {
                var re = Utility.GetExtensible<CreatePrivateRoomResult>(packet);
                // A newly created room is joined at once with its own id and password, not with
                // the stored search values.
                if (StatusCode.isSuccess(re.status))
                {
                    JoinToPrivateRoom(re.privateRoom.id, re.privateRoom.password);
                }
                else
                {
                    var popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
                    popup.SetMsg(Localization.Get(re.status), string.Empty);
                }
            }
        }
    }

    public int OnGetItemCount()
    {
        return m_roomInfo.Count;
    }

    /// <summary>
    /// Fills one list row from m_roomInfo[index]: colours by game type, number, lock icon, player
    /// count, bets, entry minimum, host and game backing.
    /// </summary>
    public void OnUpdateItem(int index, GameObject go)
    {
        Cell_OnePrivate_Room cell = go.GetComponent<Cell_OnePrivate_Room>();
        int game_type = 0;
        if (m_roomInfo[index].game == Game.POKDENG)
        {
            game_type = 0;
        }
        else if (m_roomInfo[index].game == Game.SYRIBEX)
        {
            game_type = 1;
        }
        else
        {
            game_type = 2;
        }

       

        cell.label_room_no.color = ROOM_NUMBER_COLOR[game_type];
        cell.label_players.color = ROOM_PLAYER_COLOR[game_type];
        cell.label_room_title.color = ROOM_TITLE_COLOR[game_type];
        cell.label_min_bet.color = ROOM_MINBET_COLOR[game_type];
        cell.label_min_entryMoney.color = ROOM_MINENTRY_COLOR[game_type];
        cell.label_hostName.color = ROOM_HOSTNAME_COLOR[game_type];

        cell.privateRoom = m_roomInfo[index];
        cell.label_room_no.text = m_roomInfo[index].id.ToString();

        // A room with exactly 7 players gets the disabled colour. Below 7 the colour depends on
        // money; for example with entryMinMoney 1000, a player holding 500 sees disabled and one
        // holding 1000 sees enabled.
        cell.sprite_sign.color = (m_roomInfo[index].curPlayCount != 7) ? INDICATE_ENABLE_COLOR : INDICATE_DISABLE_COLOR;
        if (m_roomInfo[index].curPlayCount < 7)
            cell.sprite_sign.color = (m_roomInfo[index].entryMinMoney <= GameManager.Get().myPlayer.tplayer.@base.gameMoney) ? INDICATE_ENABLE_COLOR : INDICATE_DISABLE_COLOR;

        // Rooms with a non-empty password show the lock icon.
        cell.sprite_lock.spriteName = (m_roomInfo[index].password.Length > 0) ? "icon_lock" : "icon_unlock";
        cell.label_players.text = string.Format("{0}/7", m_roomInfo[index].curPlayCount);
        
        cell.label_room_title.text = m_roomInfo[index].title;

        // The big blind comes from the private channel whose small bet equals the room's minBet.
        // It stays 0 for Pok Deng, whose label shows only the minimum bet.
        long _bigBet = 0;

        
        if (m_roomInfo[index].game == Game.POKDENG)
        {
            TChannel ch = GameManager.Get().channels.Find(obj => (obj.minBet == m_roomInfo[index].minBet && obj.isPrivate == true));
        }
        else if (m_roomInfo[index].game == Game.SYRIBEX)
        {
            Bet9Channel ch = GameManager.Get().b9_channels.Find(obj => (obj.smallBet == m_roomInfo[index].minBet && obj.isPrivate == true));
            _bigBet = ch.bigBet;
        }
        else if (m_roomInfo[index].game == Game.HOLDEM)
        {
            HdChannel ch = GameManager.Get().hd_channels.Find(obj => (obj.smallBet == m_roomInfo[index].minBet && obj.isPrivate == true));
            _bigBet = ch.bigBet;
        }

        if (m_roomInfo[index].game == Game.POKDENG)
        {
            cell.label_min_bet.text = string.Format("{0}", Utility.BeautyMoneyTiny(m_roomInfo[index].minBet, false));
        }
        else
        {
            // Syribex and Hold'em show small/big, with the small value in BeautyMoney format and
            // the big value in BeautyMoneyTiny format.
            cell.label_min_bet.text = string.Format("{0}/{1}", Utility.BeautyMoney(m_roomInfo[index].minBet, false), Utility.BeautyMoneyTiny(_bigBet, false));
        }

        // The trailing ~ marks the amount as a minimum.
        cell.label_min_entryMoney.text = string.Format("{0}~", Utility.BeautyMoney(m_roomInfo[index].entryMinMoney, false));

        TextureManager.Get().LoadImage(m_roomInfo[index].hostProfileImg, cell.host_avata);
       
        cell.label_hostName.text = m_roomInfo[index].hostName;

        cell.back_pokdeng.SetActive(m_roomInfo[index].game == Game.POKDENG); 
        cell.back_kaokay.SetActive(m_roomInfo[index].game == Game.SYRIBEX); 
        cell.back_holdem.SetActive(m_roomInfo[index].game == Game.HOLDEM); 
    }


    /// <summary>
    /// Redraws the header from the local player (name, comma-formatted money and jewels, VIP grade,
    /// avatar). It then shows the panel for current_stage and sets the input prompt for SEARCH or
    /// PASSWORD.
    /// </summary>
    void Refresh()
    {
        MyPlayer player = GameManager.Get().myPlayer;
        this.usernameLabel.text = player.tplayer.@base.name;
        this.walletLabel.text = Utility.CommaNumber(player.tplayer.@base.gameMoney);
        this.vipLevel.text = player.tplayer.@base.vip.grade.ToString();
        this.label_diamond.text = Utility.CommaNumber(player.tplayer.@base.jewel);
        TextureManager.Get().LoadImage(player.tplayer.@base.imageURL, this.imageUITexture);

        obj_lounge.SetActive(current_stage == Lounge_Stage.SEARCH || current_stage == Lounge_Stage.PASSWORD);
        obj_roomList.SetActive(current_stage == Lounge_Stage.LIST);

        if (current_stage == Lounge_Stage.SEARCH)
        {
            label_input.text = "No.";
            label_input_tip.text = Localization.Get("P00901");
        }
        else if (current_stage == Lounge_Stage.PASSWORD)
        {
            label_input.text = Localization.Get("P00906");
            label_input_tip.text = Localization.Get("P00905");
        }
    }

    //button function
    public void OnBack()
    {
        PlayFX("SE_Button");

        // From SEARCH, Back leaves for Scene_Main. From PASSWORD or LIST it returns to SEARCH.
        // CREATE keeps its stage and is only redrawn.
        if (current_stage == Lounge_Stage.SEARCH)
        {
            GoScene("Scene_Main");
        }
        else if (current_stage == Lounge_Stage.PASSWORD)
        {
            current_stage = Lounge_Stage.SEARCH;
        }
        else if (current_stage == Lounge_Stage.LIST)
        {
            current_stage = Lounge_Stage.SEARCH;
        }
        Refresh();
    }
}
