/*
 * Runs the Baccara lobby screen. On wake it starts the lobby music and builds one channel cell per
 * Baccara channel, enabling a cell only when the player's game money lies within that channel's
 * entry range. Update polls the jackpot every five seconds and handles the back key. When the last
 * popup closes, Update also resumes the music and re-checks which channels the player can enter.
 * Joining sends a join packet and locks the screen; the join result packet unlocks it and then
 * either loads the Baccara game scene or shows an error popup.
 */
namespace Baccara
{
    #region Classes
    using dravira;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Facebook.Unity;



    public class Scene_Lobby : Scene_Base
    {
        /// <summary>
        /// Starts below zero so the first Update call requests jackpot info at once; after that it
        /// counts down from five seconds.
        /// </summary>
        private float _refreshTimer = -1F;

        public UILabel refillLabel;
        public UIButton refillButton;
        public UIScrollView scrollview;
        public Cell_OneChannel cell_OneChannel;
        public UIGrid grid;
        /// <summary>
        /// Passed with the room data when a join succeeds; nothing in this class assigns it.
        /// </summary>
        public long subAllinMoney = 0;

        private long _filterChannel;
        private List<BacRoomStub> _rooms = new List<BacRoomStub>();
        private List<BacRoomStub> filteredRooms = new List<BacRoomStub>();
        private List<Cell_OneChannel> list_channel = new List<Cell_OneChannel>();

        private UIButton[] _channelButtons;

        public UIPanel channelButtonsPanel;
        public GameObject dataChannelButtonPrefab;

        public JackpotLabel jackpotLabel;

        public GameObject Jackpot;
        public GameObject QuickStart;

        public GameObject[] obj_star;

        public Club_Tiny_Icon clubIcon;

        /// <summary>
        /// Returns right after the base setup while the client is disconnected, so the music and
        /// channel cells below are only set up with a live connection.
        /// </summary>
        public override void Awake()
        {
            base.Awake();

            if (!GameClient.Get().connected)
                return;

            // An empty playlist means no lobby music has been set yet. Random.Range with int
            // bounds returns 0 or 1, which only decides which of the two tracks plays first.
            // Playback starts half a second later. A playlist that already exists is only resumed
            // if it stopped.
            if (AudioController.GetMusicPlaylist().Length == 0)
            {
                GameManager.Get().type_BG = UnityEngine.Random.Range(0, 2);
                if (GameManager.Get().type_BG == 0)
                {
                    string[] playlist = new string[] {
                                                    "B_Lobby_01",
                                                    "B_Lobby_02"
                                                         };
                    AudioController.SetMusicPlaylist(playlist);
                    CoroutineManager.PerformWithDelay(() =>
                    {
                        AudioController.PlayMusicPlaylist();
                    }, 0.5f);
                }
                else
                {
                    string[] playlist = new string[] {
                                                    "B_Lobby_02",
                                                    "B_Lobby_01"
                                                         };
                    AudioController.SetMusicPlaylist(playlist);
                    CoroutineManager.PerformWithDelay(() =>
                    {
                        AudioController.PlayMusicPlaylist();
                    }, 0.5f);
                }
            }
            else if (!AudioController.IsPlaylistPlaying())
            {
                AudioController.PlayMusicPlaylist();
            }

            GetJackpotInfo();

            List<BacChannel> bac_channels = GameManager.Get().bac_channels;

            MyPlayer myPlayer = GameManager.Get().myPlayer;
            foreach (BacChannel c in bac_channels)
            {
                // Each channel gets its own copy of the template cell under the grid, filled from
                // the server's channel data.
                GameObject temp = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel cell = temp.GetComponent<Cell_OneChannel>();
                cell.MaxEntryMoney = c.entryMaxMoney;
                cell.MinEntryMoney = c.entryMinMoney;
                cell.MinBet = c.minBet;
                cell.channel_id = c.id;
                cell.name = c.name;
                cell.subAllinMoney = c.subAllinMoney;
                cell.baccara_scene = this;

                // An entry maximum of -1 is treated as no upper limit. Example: with minimum
                // 1,000, maximum -1 and 500 money the cell is disabled, and with 5,000 money it is
                // enabled.
                long max_money;
                if (cell.MaxEntryMoney == -1)
                    max_money = long.MaxValue;
                else
                    max_money = cell.MaxEntryMoney;

                cell.isEnable = cell.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney &&
                                max_money >= myPlayer.tplayer.@base.gameMoney;

                Utility.SetActive(cell, true);
                list_channel.Add(cell);
            }
            // The grid and scroll view are laid out again after all children are added, so the new
            // cells are positioned and the list scrolls from the top.
            grid.Reposition();
            scrollview.ResetPosition();

        }
        /// <summary>
        /// Outside Scene_Main the jackpot panel is shown and quick start is hidden. Start then
        /// fills the club icon and the header labels, which Awake does not touch.
        /// </summary>
        public override void Start()
        {
            base.Start();
            if (Application.loadedLevelName != "Scene_Main")
            {
                Utility.SetActiveNGUI(Jackpot, true);
                Utility.SetActiveNGUI(QuickStart, false);
            }
            OnChannelsTab();
            clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem, GameManager.Get().myPlayer.tplayer.id);
            Refresh();
        }

        /// <summary>
        /// Each frame this counts down the jackpot poll, opens the back action on Escape and keeps
        /// the two star objects in step with popups. Only the first star's state is checked, and
        /// both stars are switched together, so obj_star needs at least two entries.
        /// </summary>
        public void Update()
        {            
            _refreshTimer -= Time.deltaTime;
            if (_refreshTimer < 0f)
            {
                _refreshTimer = 5F;
                GetJackpotInfo();
            }

            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnBack();
            }
            bool bPopup = GameManager.Get().HasPopup();
            if (bPopup && obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(false);
                obj_star[1].SetActive(false);
            }
            else if(!bPopup && !obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(true);
                obj_star[1].SetActive(true);
                if (!AudioController.IsPlaylistPlaying())
                    AudioController.PlayMusicPlaylist();
                RefreshChannelInfo();
            }
        }

        /// <summary>
        /// Recomputes each cell's enabled flag from the current game money, using the same min/max
        /// rule as Awake where -1 means no maximum. Guide cells are skipped because they carry no
        /// entry limits. Afterwards the grid and scroll position are reset.
        /// </summary>
        public void RefreshChannelInfo()
        {
            List<BacChannel> bac_channels = GameManager.Get().bac_channels;

            MyPlayer myPlayer = GameManager.Get().myPlayer;

            if (list_channel.Count == 0)
                return;            

            foreach (Cell_OneChannel cell in list_channel)
            {
                if (cell.isGuide)
                    continue;

                long max_money;
                if (cell.MaxEntryMoney == -1)
                    max_money = long.MaxValue;
                else
                    max_money = cell.MaxEntryMoney;
                cell.isEnable = cell.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney &&
                                max_money >= myPlayer.tplayer.@base.gameMoney;

                Utility.SetActive(cell, true);
            }

            grid.Reposition();
            scrollview.ResetPosition();
        }

        /// <summary>
        /// A player update refreshes both the header and channel eligibility. Socket packets are
        /// dispatched by type; packet types not listed here are left to the base handler.
        /// </summary>
        override public void HandleEvent(GameEvent e)
        {
            base.HandleEvent(e);

            if (e.type == GameEventType.MY_PLAYER_UPDATED)
            {
                Refresh();
                RefreshChannelInfo();
            }
            else if (e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                Packet p = e.args[0] as Packet;
                switch (p.type)
                {
                    case Packet.Type.JackpotUpdated:
                        {
                            JackpotUpdated jackpotUpdated = Utility.GetExtensible<JackpotUpdated>(p);
                            jackpotLabel.UpdateNumber(jackpotUpdated.jackpotMoney);
                        }
                        break;

                    case Packet.Type.BacJoinRoomResult:
                        {
                            BacJoinRoomResult result = Utility.GetExtensible<BacJoinRoomResult>(p);
                            // The screen is unlocked before the status is checked, so the lock set
                            // by JoinRoom or QuickJoin is released on success and on failure.
                            GameManager.Get().UnlockScreen();
                            if (StatusCode.isSuccess(result.status))
                            {
                                GameManager.Get().InitializepdBacRoom(result.room, result.options, result.shopIds, subAllinMoney);
                                GoScene("Scene_Game_Baccara");
                            }
                            else
                            {
                                // For PS0011 the message is filled with the inherited
                                // MaxEntryMoney, which QuickJoin sets. For any other failure the
                                // status code itself serves as the localization key for both the
                                // title and the body.
                                if (result.status == "PS0010")
                                {
                                }
                                else if(result.status == "PS0011")
                                {
                                    Popup_Alert_Channel_Join popup = GameManager.Get().ShowPopup("Popup_Alert_Channel_Join") as Popup_Alert_Channel_Join;
                                    string msg = string.Format(Localization.Get("P00472"), Utility.BeautyMoneyTiny(MaxEntryMoney));
                                    popup.Initialize(Popup_Alert_Channel_Join.Type.CAN_NOT_JOIN, msg, null);
                                }
                                else
                                {
                                    GameManager.Get().ShowAlertDefault(Localization.Get(result.status), Localization.Get(result.status), Popup_Alert_Default.Type.TITLE_ONE_BUTTON);
                                }
                            }
                        }
                        break;

                    case Packet.Type.PlayerUpdated:
                        {
                            PlayerUpdated playerUpdated = Utility.GetExtensible<PlayerUpdated>(p);
                            // The wallet display is updated from the money carried in the packet,
                            // not from myPlayer.
                            SetWallet_delegate(playerUpdated.player.@base.gameMoney);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Copies name, money, VIP grade and jewels from the local player into the inherited header
        /// labels and loads the profile image.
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
            // Sends an empty GetRooms request; the packet carries no filter.
            Packet p = new Packet();
            GetRooms data = new GetRooms();
            p.type = Packet.Type.GetRooms;
            Utility.AppendValue(p, data);
            GameClient.Get().SendPacket(p);
        }

        /// <summary>
        /// The screen stays locked until a BacJoinRoomResult packet arrives and HandleEvent unlocks
        /// it.
        /// </summary>
        public void JoinRoom(long id)
        {
            Packet p = new Packet();
            BacJoinRoom data = new BacJoinRoom();
            p.type = Packet.Type.BacJoinRoom;
            data.id = id;
            Utility.AppendValue(p, data);
            GameClient.Get().SendPacket(p);
            GameManager.Get().LockScreen();
        }

        /// <summary>
        /// Sends room id -1000 together with the channel id. The channel's entry limits are then
        /// copied into the inherited MaxEntryMoney and MinEntryMoney, which the PS0011 handler uses
        /// to build its message.
        /// </summary>
        public void QuickJoin(long id)
        {
            Packet p = new Packet();
            BacJoinRoom data = new BacJoinRoom();
            p.type = Packet.Type.BacJoinRoom;
            data.id = -1000;
            data.channelId = id;
            Utility.AppendValue(p, data);
            GameClient.Get().SendPacket(p);
            GameManager.Get().LockScreen();

            Cell_OneChannel channel = list_channel.Find((obj) =>
            {
                return obj.channel_id == id;
            });

            MaxEntryMoney = channel.MaxEntryMoney;
            MinEntryMoney = channel.MinEntryMoney;
        }

        /// <summary>
        /// Sends the same -1000 room id through JoinRoom, without a channel id.
        /// </summary>
        public void OnQuickJoin()
        {
            JoinRoom(-1000);
        }


        public void OnChannelsTab()
        {
        }

        /// <summary>
        /// The channel id is read from the custom data of the collider that was last clicked.
        /// long.Parse throws if that data is not a number.
        /// </summary>
        public void OnChannel()
        {
            Collider col = UICamera.lastHit.collider;
            long id = long.Parse(Utility.GetCustomData(col.gameObject));
            _filterChannel = id;
            RefreshRooms();
        }

        /// <summary>
        /// Fills one room row. Rows alternate backgrounds by index parity: index 0 gets
        /// room_slot_00 and index 1 gets room_slot_01. A maxBat of -1 is shown as "Unlimit" after
        /// the minimum bet. The room id is stored in the cell so that entering the row joins that
        /// room.
        /// </summary>
        public void OnUpdateItem(int index, GameObject go)
        {
            Cell_RoomInfo cell = go.GetComponent<Cell_RoomInfo>();
            if (index % 2 == 0)
                cell._imgBack.spriteName = "room_slot_00";
            else
                cell._imgBack.spriteName = "room_slot_01";

            cell._labelNo.text = filteredRooms[index].id.ToString();
            long entryMin = filteredRooms[index].options.entryMin;

            cell._labelEntry.text = string.Format("{0}", Utility.BeautyMoney(entryMin));

            long minBat = filteredRooms[index].options.minBat;
            long maxBat = filteredRooms[index].options.maxBat;
            cell._labelBet.text = string.Format("{0}/{1}", Utility.BeautyMoney(minBat), maxBat != -1 ? Utility.BeautyMoney(maxBat) : "Unlimit");
            cell._labelPlayers.text = string.Format("{0}/{1}", filteredRooms[index].players.ToString(), filteredRooms[index].maxPlayers.ToString());
            cell._longRoomNum = filteredRooms[index].id;
            cell.scene = this;
        }

        /// <summary>
        /// Must equal the number of rows the list asks for, since OnUpdateItem indexes
        /// filteredRooms directly.
        /// </summary>
        public int OnGetItemCount()
        {
            return filteredRooms.Count;
        }
    }
    #endregion
}
