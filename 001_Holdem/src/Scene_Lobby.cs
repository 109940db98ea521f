/*
 * Drives the lobby screen. When the client is connected, Awake starts a lobby music playlist in a
 * random order and requests jackpot info. It then builds one channel cell per non-private channel,
 * plus a guide cell when the newbie guide is on, and enables each cell by whether the player's
 * game money fits its entry range. Update polls the jackpot every 5 seconds, handles Escape, and
 * hides or shows the star objects around popups, recomputing channel states when popups close.
 * HandleEvent turns player updates and server packets into label changes, room lists, wallet
 * updates and a move to Scene_Game on a successful join; JoinRoom and QuickJoin lock the screen
 * until JoinRoomResult unlocks it.
 */
using System;
using System.Collections.Generic;
using dravira;
using UnityEngine;

// ====================================================================================================
// The class Scene_Lobby represents Lobby Scene in class.
// This scene show game channels and a jackpot number.
// ====================================================================================================
public class Scene_Lobby : Scene_Base
{
    public UILabel refillLabel;
    public UIButton refillButton;

    public UIScrollView scrollview;
    public Cell_OneChannel cell_OneChannel;
    public UIGrid grid;
    /// <summary>
    /// Set by OnChannel from the clicked button's custom data.
    /// </summary>
    private long _filterChannel;
    private UIButton[] _channelButtons;

    public UIPanel channelButtonsPanel;
    public GameObject dataChannelButtonPrefab;
    public JackpotLabel jackpotLabel;

    //for new MainMenu
    public GameObject Jackpot;
    public GameObject QuickStart;
    public GameObject[] obj_star; // 0:move, 1:fixed
    public Club_Tiny_Icon clubIcon;

    /// <summary>
    /// Starts below zero so the first Update fetches jackpot info at once; after that it is reset
    /// to 5 seconds.
    /// </summary>
    private float _refreshTimer = -1.0f;

    /// <summary>
    /// Replaced as a whole by each successful GetRoomsResult.
    /// </summary>
    private List<TRoomStub> _rooms = new List<TRoomStub>();

    /// <summary>
    /// Backs OnUpdateItem and OnGetItemCount, so any index passed to OnUpdateItem must be below its
    /// Count.
    /// </summary>
    private List<TRoomStub> filteredRooms = new List<TRoomStub>();

    /// <summary>
    /// Every channel cell this scene created, guide cell included; RefreshChannelInfo walks it and
    /// QuickJoin searches it by channel id.
    /// </summary>
    private List<Cell_OneChannel> list_channel = new List<Cell_OneChannel>();

    public override void Awake()
    {
        base.Awake();

        // Without a connection Awake stops here: no music, no jackpot request and no cells, so
        // RefreshChannelInfo later returns early on the empty list.
        if (GameClient.Get().connected == false)
        {
            return;
        }


        // Only when no playlist is set yet: Random.Range with int bounds returns 0 or 1, stored as
        // type_BG, which picks which of the two tracks plays first.
        if (AudioController.GetMusicPlaylist().Length == 0)
        {
            GameManager.Get().type_BG = UnityEngine.Random.Range(0, 2);

            if (GameManager.Get().type_BG == 0)
            {
                string[] playlist = { "B_Lobby_01", "B_Lobby_02" };
                AudioController.SetMusicPlaylist(playlist);

                //코루틴으로 딜레이 주니까 해결됨
                CoroutineManager.PerformWithDelay(() =>
                {
                    AudioController.PlayMusicPlaylist();

                }, 0.5f);
            }
            else
            {
                string[] playlist = { "B_Lobby_02", "B_Lobby_01" };
                AudioController.SetMusicPlaylist(playlist);

                //코루틴으로 딜레이 주니까 해결됨
                CoroutineManager.PerformWithDelay(() =>
                {
                    AudioController.PlayMusicPlaylist();

                }, 0.5f);
            }
        }
        else if (AudioController.IsPlaylistPlaying() == false)
        {
            // An existing playlist that has stopped is resumed as is, without picking a new order.
            AudioController.PlayMusicPlaylist();
        }

        GetJackpotInfo();

        List<TChannel> temp_channels = new List<TChannel>();
        // Private channels are dropped; only public ones get cells.
        foreach (TChannel channel in GameManager.Get().channels)
        {
            if (channel.isPrivate == false)
            {
                temp_channels.Add(channel);
            }
        }

        {
            MyPlayer myPlayer = GameManager.Get().myPlayer;

            // The guide cell is added before the channel cells and carries no money range;
            // RefreshChannelInfo skips it by its isGuide flag.
            if (GameManager.Get().ShowNewbieGuide == true)
            {
                GameObject go = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel channel_temp = go.GetComponent<Cell_OneChannel>();
                channel_temp.isGuide = true;
                channel_temp.pokdeng_scene = this;
                Utility.SetActive(channel_temp, true);

                list_channel.Add(channel_temp);
            }

            foreach (TChannel channel in temp_channels)
            {
                GameObject go = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel channel_temp = go.GetComponent<Cell_OneChannel>();


                channel_temp.MaxEntryMoney = channel.entryMaxMoney;
                channel_temp.MinEntryMoney = channel.entryMinMoney;
                channel_temp.MinBet = channel.minBet;

                channel_temp.channel_id = channel.id;

                channel_temp.name = channel.name;
                channel_temp.pokdeng_scene = this;

                long set_max = 0;

                // A max entry of -1 means no upper limit. With min 1000 and max -1, money 500
                // leaves the cell disabled, while money 5000 enables it.
                if (channel_temp.MaxEntryMoney == -1)
                    set_max = long.MaxValue;
                else
                    set_max = channel_temp.MaxEntryMoney;

                if (channel_temp.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney &&
                    set_max >= myPlayer.tplayer.@base.gameMoney)
                    channel_temp.isEnable = true;
                else
                    channel_temp.isEnable = false;


                Utility.SetActive(channel_temp, true);
                list_channel.Add(channel_temp);
            }
            // The grid is laid out only after all children are added, then the scroll view is
            // reset to its start.
            grid.Reposition();
            scrollview.ResetPosition();
        }
    }

    public override void Start()
    {
        base.Start();

        // Outside Scene_Main the jackpot display is shown and quick start is hidden.
        if (Application.loadedLevelName != "Scene_Main")
        {
            Utility.SetActiveNGUI(Jackpot, true);
            Utility.SetActiveNGUI(QuickStart, false);
        }

        OnChannelsTab();
        clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem, GameManager.Get().myPlayer.tplayer.id);

        Refresh();
    }

    public void Update()
    {
        _refreshTimer -= Time.deltaTime;

        // The jackpot is requested on the first frame and then about every 5 seconds of frame
        // time.
        if (_refreshTimer < 0.0f)
        {
            _refreshTimer = 5.0f;
            GetJackpotInfo();
        }

        if (Input.GetKeyDown(KeyCode.Escape) == true)
        {
            OnBack();
        }

        bool isPopedup = GameManager.Get().HasPopup();

        // Testing obj_star[0].activeSelf makes each branch run once per change: stars hide when a
        // popup opens, and when the last popup closes they reappear, music resumes and channel
        // enable states are recomputed.
        if (isPopedup == true && obj_star[0].activeSelf == true)
        {
            obj_star[0].SetActive(false);
            obj_star[1].SetActive(false);
        }
        else if (isPopedup == false && obj_star[0].activeSelf == false)
        {
            obj_star[0].SetActive(true);
            obj_star[1].SetActive(true);

            if (AudioController.IsPlaylistPlaying() == false)
            {
                AudioController.PlayMusicPlaylist();
            }

            RefreshChannelInfo();
        }
    }

    public void RefreshChannelInfo()
    {
        List<TChannel> temp_channels = GameManager.Get().channels;
        MyPlayer myPlayer = GameManager.Get().myPlayer;
        // Nothing to update when Awake built no cells.
        if (list_channel.Count == 0)
            return;

        foreach (Cell_OneChannel channel in list_channel)
        {
            // The guide cell has no entry range to test.
            if (channel.isGuide == true)
                continue;

            long set_max = 0;
            if (channel.MaxEntryMoney == -1)
                set_max = long.MaxValue;
            else
                set_max = channel.MaxEntryMoney;

            // Same range rule as in Awake, rerun against the player's current game money.
            if (channel.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney &&
                set_max >= myPlayer.tplayer.@base.gameMoney)
                channel.isEnable = true;
            else
                channel.isEnable = false;

            Utility.SetActive(channel, true);
        }
        grid.Reposition();
        scrollview.ResetPosition();
    }

    public override void HandleEvent(GameEvent e)
    {
        base.HandleEvent(e);

        // A local player change refreshes the header labels and channel enable states, then
        // returns before any packet handling.
        if (e.type == GameEventType.MY_PLAYER_UPDATED)
        {
            Refresh();
            RefreshChannelInfo();
            return;
        }

        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            // For SOCKET_GOT_PACKET the first argument is cast to a Packet and dispatched on its
            // type.
            dravira.Packet pkt = (e.args[0] as dravira.Packet);
            switch (pkt.type)
            {
                case dravira.Packet.Type.JackpotUpdated:
                    dravira.JackpotUpdated jackpotUpdated = Utility.GetExtensible<dravira.JackpotUpdated>(pkt);
                    jackpotLabel.UpdateNumber(jackpotUpdated.jackpotMoney);

                    break;
                case dravira.Packet.Type.GetRoomsResult:
                    dravira.GetRoomsResult resultGetRooms = Utility.GetExtensible<dravira.GetRoomsResult>(pkt);
                    // Only a successful result replaces the room list and jackpot number.
                    if (StatusCode.isSuccess(resultGetRooms.status))
                    {
                        _rooms = resultGetRooms.rooms;
                        jackpotLabel.UpdateNumber(resultGetRooms.jackpotMoney);
                        RefreshRooms();
                    }

                    break;
                case dravira.Packet.Type.JoinRoomResult:
                    dravira.JoinRoomResult result = Utility.GetExtensible<dravira.JoinRoomResult>(pkt);
                    // Unlocks before checking the status, ending the lock taken in JoinRoom or
                    // QuickJoin whatever the outcome.
                    GameManager.Get().UnlockScreen();
                    if (StatusCode.isSuccess(result.status))
                    {
                        // On success the room state is set up before the scene changes, so
                        // Scene_Game starts with it.
                        GameManager.Get().InitializeRoom(result.room, result.options, result.shopIds);
                        GoScene("Scene_Game");
                    }
                    else
                    {
                        if (result.status == "PS0010")
                        {
                            // filled your money
                        }
                        else if (result.status == "PS0011")
                        {
                            // MAX CHANNEL JOIN !
                            var popup = GameManager.Get().ShowPopup("Popup_Alert_Channel_Join") as Popup_Alert_Channel_Join;

                            // MaxEntryMoney here is the value QuickJoin copied from the chosen
                            // channel cell.
                            string line2 = string.Format(Localization.Get("P00472"), Utility.BeautyMoneyTiny(MaxEntryMoney, true));
                            popup.Initialize(Popup_Alert_Channel_Join.Type.CAN_NOT_JOIN, line2, null);
                        }
                        else
                        {
                            // Any other status string is used as the localization key for both the
                            // title and the body.
                            GameManager.Get().ShowAlertDefault(Localization.Get(result.status), Localization.Get(result.status),
                                                           Popup_Alert_Default.Type.TITLE_ONE_BUTTON);
                        }
                    }

                    break;
                case dravira.Packet.Type.PlayerUpdated:
                    PlayerUpdated player_updated = Utility.GetExtensible<PlayerUpdated>(pkt);
                    // Only the wallet is updated from the packet's game money.
                    SetWallet_delegate(player_updated.player.@base.gameMoney);
                    break;
            }
        }
    }

    /// <summary>
    /// Fills the header from the local player: name, comma-formatted game money and jewels, VIP
    /// grade, and the avatar loaded from its image URL.
    /// </summary>
    public void Refresh()
    {
        MyPlayer myPlayer = GameManager.Get().myPlayer;
        usernameLabel.text = myPlayer.tplayer.@base.name;
        walletLabel.text = Utility.CommaNumber(myPlayer.tplayer.@base.gameMoney);
        vipLevel.text = myPlayer.tplayer.@base.vip.grade.ToString();
        label_diamond.text = Utility.CommaNumber(myPlayer.tplayer.@base.jewel);
        
        TextureManager.Get().LoadImage(myPlayer.tplayer.@base.imageURL, imageUITexture);
    
    }

    public void RefreshRooms()
    {
    }

    public void GetRooms()
    {
        // Sends an empty GetRooms request; the reply arrives in HandleEvent as GetRoomsResult.
        Packet pkt = new Packet();
        GetRooms test_getChannel = new GetRooms();

        pkt.type = Packet.Type.GetRooms;

        Utility.AppendValue(pkt, test_getChannel);
        GameClient.Get().SendPacket(pkt);
    }

    public void JoinRoom(long id)
    {
        Packet pkt = new Packet();
        JoinRoom test_joinRoom = new JoinRoom();

        pkt.type = Packet.Type.JoinRoom;
        test_joinRoom.id = id;

        Utility.AppendValue(pkt, test_joinRoom);
        GameClient.Get().SendPacket(pkt);
        // The screen stays locked until the JoinRoomResult handler unlocks it.
        GameManager.Get().LockScreen();
    }

    public void QuickJoin(long id)
    {
        Packet pkt = new Packet();
        JoinRoom test_joinRoom = new JoinRoom();

        pkt.type = Packet.Type.JoinRoom;

        // Sends the fixed id -1000 together with the channel id.
        test_joinRoom.id = -1000;
        test_joinRoom.channelId = id;

        Utility.AppendValue(pkt, test_joinRoom);
        GameClient.Get().SendPacket(pkt);

        GameManager.Get().LockScreen();

        // Copies the channel's entry range so the PS0011 popup in HandleEvent can show it.
        Cell_OneChannel tmp = list_channel.Find(obj => obj.channel_id == id);

        MaxEntryMoney = tmp.MaxEntryMoney;
        MinEntryMoney = tmp.MinEntryMoney;
        return;
    }

    public void OnQuickJoin()
    {
        // Sends -1000 through JoinRoom without setting a channel id.
        JoinRoom(-1000);
    }

    public void OnChannelsTab()
    {
    }

    public void OnChannel()
    {
        // The channel id comes from the last clicked collider's custom data; long.Parse throws if
        // that text is not a number.
        Collider collider = UICamera.lastHit.collider;
        long channelId = long.Parse(Utility.GetCustomData(collider.gameObject));
        _filterChannel = channelId;
        RefreshRooms();
    }

    public void OnUpdateItem(int index, GameObject go)
    {
        Cell_RoomInfo room = go.GetComponent<Cell_RoomInfo>();

        // Rows alternate backgrounds: indexes 0 and 2 get room_slot_00, while 1 and 3 get
        // room_slot_01.
        if((index%2) == 0)
        {
            room._imgBack.spriteName = "room_slot_00";
        }
        else
        {
            room._imgBack.spriteName = "room_slot_01";
        }

        room._labelNo.text = filteredRooms[index].id.ToString();
        room._labelEntry.text = string.Format("{0}", Utility.BeautyMoney(filteredRooms[index].options.entryMin, true));
        // A max bet of -1 prints as "Unlimit", so min 100 with max -1 shows as the formatted 100
        // followed by "/Unlimit".
        room._labelBet.text = string.Format("{0}/{1}", Utility.BeautyMoney(filteredRooms[index].options.minBat, true),
            filteredRooms[index].options.maxBat != -1 ? Utility.BeautyMoney(filteredRooms[index].options.maxBat, true) : "Unlimit");
        // Shows current over maximum players, such as "3/7".
        room._labelPlayers.text = string.Format("{0}/{1}", filteredRooms[index].players.ToString(), filteredRooms[index].maxPlayers.ToString());
        
        // The row keeps the room id and this scene for its own click handling.
        room._longRoomNum = filteredRooms[index].id;

        room.scene = this;
    }

    public int OnGetItemCount()
    {
        // Row count for the list; it changes when filteredRooms changes.
        return filteredRooms.Count;
    }
}
