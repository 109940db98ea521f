/*
 * Shows the Holdem lobby. It builds one Cell_OneChannel per non-private channel and enables each
 * cell when the player's game money lies in that channel's entry range. Awake creates the cells
 * and starts the lobby music, and Start fills the player header. Update polls the jackpot every
 * five seconds and re-evaluates the cells each time the popups close. QuickJoin and JoinRoom send
 * an HdJoinRoom request and lock the screen. HandleEvent unlocks the screen when HdJoinRoomResult
 * arrives and then either loads the game scene or shows an alert.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

namespace Holdem
{
    public class Scene_Lobby : Scene_Base
    {
        public UIScrollView scrollview;
        public Cell_OneChannel cell_OneChannel;
        public UIGrid grid;

        /// <summary>
        /// _rooms holds the rooms from the last successful HdGetRoomsResult. filteredRooms is the
        /// list that OnUpdateItem and OnGetItemCount read from.
        /// </summary>
        List<HdRoomStub> _rooms = new List<HdRoomStub>();
        List<HdRoomStub> filteredRooms = new List<HdRoomStub>();

        /// <summary>
        /// The timer starts below zero, so the first Update fetches jackpot info at once. After
        /// that, a fetch happens every 5 seconds.
        /// </summary>
        float _refreshTimer = -1.0f;

        /// <summary>
        /// Holds the channel number parsed by OnChannel from the clicked object's custom data. It
        /// is 0 until a channel is clicked.
        /// </summary>
        private long _filterChannel = 0;
        private UIButton[] _channelButtons;

        /// <summary>
        /// Cells are kept in creation order, with the guide cell first when there is one.
        /// RefreshChannelInfo walks this list and QuickJoin searches it by channel_id.
        /// </summary>
        List<Cell_OneChannel> list_channel = new List<Cell_OneChannel>();

        public JackpotLabel jackpotLabel;

        public GameObject Jackpot;
        public GameObject QuickStart;

        /// <summary>
        /// Update toggles both star objects together. The active state of the first one records
        /// whether a popup was open at the previous check.
        /// </summary>
        public GameObject[] obj_star = new GameObject[2];

        public Club_Tiny_Icon clubIcon;

        public override void Awake()
        {
            base.Awake();

            // Without a connection nothing below runs. No music is changed, no cells are created,
            // and list_channel stays empty.
            if (!GameClient.Get().connected)
            {
                return;
            }

            if (AudioController.GetMusicPlaylist().Length == 0)
            {
                // Random.Range with int bounds excludes the upper bound, so type_BG is 0 or 1. It
                // only decides which of the two lobby songs plays first.
                GameManager.Get().type_BG = Random.Range(0, 2);

                if (GameManager.Get().type_BG == 0)
                {
                    // set back to lobby music
                    string[] lobbySongs = new string[]
                    {
                     "B_Lobby_01",
                     "B_Lobby_02"
                    };

                    AudioController.SetMusicPlaylist(lobbySongs);

                    // Playback of the new playlist starts after a 0.5 second delay.
                    CoroutineManager.PerformWithDelay(() => { AudioController.PlayMusicPlaylist();  }, 0.5f);
                }
                else
                {
                    // set back to lobby music
                    string[] lobbySongs = new string[]
                    {
                     "B_Lobby_02",
                     "B_Lobby_01"
                    };

                    AudioController.SetMusicPlaylist(lobbySongs);

                    CoroutineManager.PerformWithDelay(() => { AudioController.PlayMusicPlaylist(); }, 0.5f);
                }
            }
            else
            {
                // A playlist left from an earlier visit is kept and only resumed if it is not
                // already playing.
                if (!AudioController.IsPlaylistPlaying())
                {
                    AudioController.PlayMusicPlaylist();
                }
            }

            GetJackpotInfo();

            // add list items
            List<HdChannel> channels = new List<HdChannel>();

            foreach (HdChannel ch in GameManager.Get().hd_channels)
            {
                if (!ch.isPrivate)  // use isPrivate flag from server
                {
                    channels.Add(ch);
                }
            }

            MyPlayer my = GameManager.Get().myPlayer;

            // The guide cell gets no channel data. Its isGuide flag keeps it out of the enable
            // checks in RefreshChannelInfo.
            if (GameManager.Get().ShowNewbieGuide)
            {
                // ======= create fisrt item with newbie guide ======
                GameObject obj = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel temp = obj.GetComponent<Cell_OneChannel>();
                temp.isGuide = true;
                temp.holdem_scene = this;
                Utility.SetActive(temp, true);

                list_channel.Add(temp);
                // ===================================================
            }

            foreach (HdChannel ch in channels)
            {
                GameObject obj = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel temp = obj.GetComponent<Cell_OneChannel>();
                temp.MaxEntryMoney = ch.entryMaxMoney;
                temp.MinEntryMoney = ch.entryMinMoney;
                temp.MinBet = ch.smallBet;
                temp.channel_id = ch.id;
                temp.name = ch.name;

                temp.holdem_scene = this;

                long max_entry;                    // maximum entry is unlimited when data is -1
                if(temp.MaxEntryMoney == -1)
                    max_entry = long.MaxValue;
                else
                    max_entry = temp.MaxEntryMoney;

                // A cell is joinable when gameMoney lies within MinEntryMoney and max_entry, both
                // ends included. For example, min 10000 with max -1 enables the cell at 50000 and
                // disables it at 5000.
                temp.isEnable = temp.MinEntryMoney <= my.tplayer.@base.gameMoney && max_entry >= my.tplayer.@base.gameMoney;
                Utility.SetActive(temp, true);

                list_channel.Add(temp);
            }

            // Grid layout and scroll position are reset once, after every cell has been added.
            grid.Reposition();
            scrollview.ResetPosition();
        }

        public override void Start()
        {
            base.Start();

            // Outside Scene_Main the jackpot object is shown and the quick start object hidden. In
            // Scene_Main both keep their existing state.
            if(Application.loadedLevelName != "Scene_Main")
            {
                Utility.SetActiveNGUI(Jackpot, true);
                Utility.SetActiveNGUI(QuickStart, false);
            }

            this.OnChannelsTab();
            clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem, GameManager.Get().myPlayer.tplayer.id);

            this.Refresh();
        }

        public void Update()
        {
            _refreshTimer -= Time.deltaTime;

            if (_refreshTimer < 0)
            {
                _refreshTimer = 5.0f;
                GetJackpotInfo();
            }
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                this.OnBack();
            }
            bool isPopupActive = GameManager.Get().HasPopup();

            // Using obj_star[0] as the remembered state makes each branch run once per change.
            // When a popup opens, the stars hide. When the last popup closes, the stars return,
            // the music resumes if it stopped, and every channel cell is checked again against
            // current money.
            if (isPopupActive && obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(false);
                obj_star[1].SetActive(false);
            }
            else if (!isPopupActive && (obj_star[0].activeSelf == false))
            {
                obj_star[0].SetActive(true);
                obj_star[1].SetActive(true);

                if(!AudioController.IsPlaylistPlaying())
                {
                    AudioController.PlayMusicPlaylist();
                }

                RefreshChannelInfo();
            }
        }

        public void RefreshChannelInfo()
        {
            List<dravira.TChannel> channelData = GameManager.Get().channels;
            MyPlayer my = GameManager.Get().myPlayer;
            // With no cells, as after an Awake without a connection, it returns before touching
            // the grid or scroll view.
            if(list_channel.Count == 0)
            {
                return;
            }

            foreach (Cell_OneChannel ch in list_channel)
            {
                long max_entry;                    // maximum entry is unlimited when data is -1
                // The guide cell is skipped so that isEnable does not replace its guide display
                // with join states.
                if(!ch.isGuide)
                {
                    if(ch.MaxEntryMoney == -1)
                        max_entry = long.MaxValue;
                    else
                        max_entry = ch.MaxEntryMoney;

                    ch.isEnable = ch.MinEntryMoney <= my.tplayer.@base.gameMoney && max_entry >= my.tplayer.@base.gameMoney;
                    Utility.SetActive(ch, true);
                }
            }

            grid.Reposition();
            scrollview.ResetPosition();
        }

        public override void HandleEvent(GameEvent e)
        {
            base.HandleEvent(e);
            if (e.type == GameEventType.MY_PLAYER_UPDATED)
            {
                // Both the header labels and the cell enable states follow the player's latest
                // money.
                this.Refresh();
                this.RefreshChannelInfo();
            }
            else if (e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                Packet p = e.args[0] as Packet;
                switch (p.type)
                {
                    case Packet.Type.JackpotUpdated:
                        JackpotUpdated m0 = p.GetExtensible<JackpotUpdated>();
                        jackpotLabel.UpdateNumber(m0.jackpotMoney);
                        break;
                    case Packet.Type.HdGetRoomsResult:
                        HdGetRoomsResult m = p.GetExtensible<HdGetRoomsResult>();
                        if (StatusCode.isSuccess(m.status))
                        {
                            // Only a successful result replaces the stored rooms and the jackpot
                            // figure. A failed result leaves both unchanged.
                            this._rooms = m.rooms;
                            jackpotLabel.UpdateNumber(m.jackpotMoney);
                            this.RefreshRooms();
                        }
                        break;
                    case Packet.Type.HdJoinRoomResult:
                        {
                            HdJoinRoomResult m2 = p.GetExtensible<HdJoinRoomResult>();
                            // Releases the lock set by JoinRoom or QuickJoin before the result is
                            // handled, on success and on failure alike.
                            GameManager.Get().UnlockScreen();
                            if (StatusCode.isSuccess(m2.status))
                            {
                                GameManager.Get().InitializeRoom(m2.room, m2.options, m2.shopIds);
                                this.GoScene("Scene_Game_Holdem");
                            }
                            else
                            {
                                // PS0010 is ignored. PS0011 formats MaxEntryMoney, as stored by
                                // the last QuickJoin, into the P00472 text for a can't-join popup.
                                // Any other status is shown with its localized text as both the
                                // title and the message.
                                if (m2.status == "PS0010") { }
                                else if (m2.status == "PS0011")
                                {
                                    string strArg = string.Format(Localization.Get("P00472"), Utility.BeautyMoneyTiny(MaxEntryMoney, true));
                                    Popup_Alert_Channel_Join popup = GameManager.Get().ShowPopup("Popup_Alert_Channel_Join") as Popup_Alert_Channel_Join;
                                    popup.Initialize(Popup_Alert_Channel_Join.Type.CAN_NOT_JOIN, strArg, null);
                                }
                                else
                                {
                                    GameManager.Get().ShowAlertDefault(Localization.Get(m2.status), Localization.Get(m2.status), Popup_Alert_Default.Type.TITLE_ONE_BUTTON);
                                }
                            }
                        }
                        break;
                    case Packet.Type.PlayerUpdated:
                        PlayerUpdated m3 = p.GetExtensible<PlayerUpdated>();
                        // The wallet display takes the gameMoney carried in the PlayerUpdated
                        // packet.
                        this.SetWallet_delegate(m3.player.@base.gameMoney);
                        break;
                }
            }
        }

        public void Refresh()
        {
            // Copies the name, wallet, VIP grade and jewels from myPlayer into the header labels
            // and loads the avatar from imageURL into imageUITexture.
            MyPlayer my = GameManager.Get().myPlayer;
            this.usernameLabel.text = my.tplayer.@base.name;
            this.walletLabel.text = Utility.CommaNumber(my.tplayer.@base.gameMoney);
            this.vipLevel.text = my.tplayer.@base.vip.grade.ToString();
            label_diamond.text = Utility.CommaNumber(my.tplayer.@base.jewel);
            TextureManager.Get().LoadImage(my.tplayer.@base.imageURL, this.imageUITexture);
        }

        public void RefreshRooms()
        {
            
        }

        // send request to server to get rooms
        public void GetRooms()
        {
            // The request carries an empty HdGetRooms message. The reply arrives in HandleEvent as
            // HdGetRoomsResult.
            Packet packet = new Packet();
            HdGetRooms m = new HdGetRooms();
            packet.type = Packet.Type.HdGetRooms;
            packet.AppendValue(m);
            GameClient.Get().SendPacket(packet);
        }

        // join the selected room
        public void JoinRoom(long id)
        {
            // send request to server
            dravira.Packet packet = new dravira.Packet();
            HdJoinRoom m = new HdJoinRoom();
            packet.type = Packet.Type.HdJoinRoom;
            m.id = id;
            packet.AppendValue(m);
            GameClient.Get().SendPacket(packet);
            // The screen stays locked until HandleEvent receives the matching HdJoinRoomResult.
            GameManager.Get().LockScreen();
        }

        public void QuickJoin(long id)
        {
            // send request to server
            dravira.Packet packet = new dravira.Packet();
            HdJoinRoom m = new HdJoinRoom();
            packet.type = Packet.Type.HdJoinRoom;
            // A quick join sends the fixed room id -1000 together with the channel id, instead of
            // the id of a listed room.
            m.id = -1000;
            m.channelId = id;
            packet.AppendValue(m);
            GameClient.Get().SendPacket(packet);
            GameManager.Get().LockScreen();
            // Find returns null when no cell has this id, so id must come from a cell in
            // list_channel. The cell's entry limits are kept for the PS0011 alert in HandleEvent.
            Cell_OneChannel ch = list_channel.Find(obj => obj.channel_id == id);
            MaxEntryMoney = ch.MaxEntryMoney;
            MinEntryMoney = ch.MinEntryMoney;
        }

        // on quick join
        public void OnQuickJoin()
        {
            // Sends the same -1000 room id as QuickJoin, but with no channel id and without
            // recording any entry limits.
            this.JoinRoom(-1000);
        }

        public void OnChannelsTab()
        {
        }

        public void OnChannel()
        {
            Collider collider = UICamera.lastHit.collider;
            // long.Parse throws when the clicked object's custom data is not a whole number, and
            // then no filter is stored.
            long no = long.Parse(Utility.GetCustomData(collider.gameObject));
            this._filterChannel = no;
            this.RefreshRooms();
        }

        public void OnUpdateItem(int index, GameObject go)
        {
            Cell_RoomInfo room = go.GetComponent<Cell_RoomInfo>();
            // background
            if (index % 2 == 0)
            {
                room._imgBack.spriteName = "room_slot_00";
            }
            else
            {
                room._imgBack.spriteName = "room_slot_01";
            }

			// index must be below filteredRooms.Count, which is the count OnGetItemCount reports
			// to the list.
			room._labelNo.text = filteredRooms[index].id.ToString();

			long entry = filteredRooms[index].options.entryMin;
            room._labelEntry.text = string.Format("{0}", Utility.BeautyMoney(entry, true));

			long bet = filteredRooms[index].options.smallBat;
			room._labelBet.text = string.Format("{0}", Utility.BeautyMoney(bet, true));
			// Shows seated players over maximum players, for example 3/9.
			room._labelPlayers.text = string.Format("{0}/{1}", filteredRooms[index].players.ToString(), filteredRooms[index].maxPlayers.ToString());
			room._longRoomNum = filteredRooms[index].id;
            room.scene = this;
        }

        public int OnGetItemCount()
        {
            return filteredRooms.Count;
        }
    }
}
