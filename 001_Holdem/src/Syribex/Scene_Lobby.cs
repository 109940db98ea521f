/*
 * Runs the Syribex lobby screen. On wake it starts the lobby music, may add a newbie guide cell,
 * and builds one channel cell per public Bet9 channel, enabling a cell only when the player's
 * money fits its entry range. Update polls the jackpot every five seconds and restores stars,
 * music and channel eligibility when popups close. Joins lock the screen until the join result
 * packet arrives, which either loads the Syribex game scene or shows an error. Room list results
 * are stored for the row callbacks to use.
 */
namespace Syribex
{
    #region Classes
    using dravira;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Facebook.Unity;



    /// <summary>
    /// Syribex lobby screen: like the Baccara lobby, but lists only public channels and can add a
    /// newbie guide cell first.
    /// </summary>
    public class Scene_Lobby : Scene_Base
    {
        /// <summary>
        /// Starts below zero so the first Update call requests jackpot info at once; after that it
        /// counts down from five seconds.
        /// </summary>
        private float _refreshTimer = -1F;

        public UIScrollView scrollview;
        public Cell_OneChannel cell_OneChannel;
        public UIGrid grid;

        private long _filterChannel;
        private List<Bet9RoomStub> _rooms = new List<Bet9RoomStub>();
        private List<Bet9RoomStub> filteredRooms = new List<Bet9RoomStub>();
        private UIButton[] _channelButtons;

        private List<Cell_OneChannel> list_channel = new List<Cell_OneChannel>();

        public JackpotLabel jackpotLabel;

        public GameObject Jackpot;
        public GameObject QuickStart;

        public GameObject[] obj_star;

        public Club_Tiny_Icon clubIcon;

        public override void Awake()
        {
            base.Awake();

            // Returns right after the base setup while the client is disconnected, so music and
            // channel cells are only set up with a live connection.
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

            // Only channels not marked private get a cell; private ones are left out of the lobby
            // list.
            List<dravira.Bet9Channel> bet9_channels = new List<dravira.Bet9Channel>();

            foreach (dravira.Bet9Channel ch in GameManager.Get().b9_channels)
            {
                if (!ch.isPrivate)
                    bet9_channels.Add(ch);
            }
            GetJackpotInfo();

            MyPlayer myPlayer = GameManager.Get().myPlayer;

            // The guide cell is added before the channel cells, so it appears first in the grid.
            // It gets no entry limits, and RefreshChannelInfo skips it because isGuide is set.
            if (GameManager.Get().ShowNewbieGuide)
            {
                GameObject temp = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel cell = temp.GetComponent<Cell_OneChannel>();
                cell.isGuide = true;
                cell.syribex_scene = this;

                Utility.SetActive(cell, true);

                list_channel.Add(cell);
            }

            foreach (dravira.Bet9Channel ch in bet9_channels)
            {
                GameObject temp = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                Cell_OneChannel cell = temp.GetComponent<Cell_OneChannel>();
                cell.MaxEntryMoney = ch.entryMaxMoney;
                cell.MinEntryMoney = ch.entryMinMoney;
                // The cell's MinBet is filled from the channel's small bet.
                cell.MinBet = ch.smallBet;
                cell.channel_id = ch.id;
                cell.name = ch.name;
                cell.syribex_scene = this;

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



            // The grid and scroll view are laid out again after all children are added, so the
            // cells are positioned and the list starts at the top.
            grid.Reposition();
            scrollview.ResetPosition();

        }
        /// <summary>
        /// Outside Scene_Main the jackpot panel is shown and quick start is hidden. Start then
        /// fills the club icon and the header labels.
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

            // Only the first star's state is checked, and both stars are switched together, so
            // obj_star needs at least two entries. The show branch runs once, on the frame the
            // last popup closes. It resumes the music and re-checks eligibility, since money may
            // have changed while the popup was open.
            bool bPopup = GameManager.Get().HasPopup();
            if (bPopup && obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(false);
                obj_star[1].SetActive(false);
            }
            else if (!bPopup && !obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(true);
                obj_star[1].SetActive(true);
                if (!AudioController.IsPlaylistPlaying())
                    AudioController.PlayMusicPlaylist();
                RefreshChannelInfo();
            }

        }

        /// <summary>
        /// Recomputes each non-guide cell's enabled flag from current game money, where a maximum
        /// of -1 means no limit. It returns early when no cells were built.
        /// </summary>
        public void RefreshChannelInfo()
        {
            List<dravira.TChannel> bet9_channels = GameManager.Get().channels;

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

                    // Only a successful result replaces the stored room list; the jackpot label is
                    // also updated from the money carried in the same packet.
                    case Packet.Type.Bet9GetRoomsResult:
                        {
                            Bet9GetRoomsResult rooms = Utility.GetExtensible<Bet9GetRoomsResult>(p);
                            if (StatusCode.isSuccess(rooms.status))
                            {
                                _rooms = rooms.rooms;
                                jackpotLabel.UpdateNumber(rooms.jackpotMoney);
                                RefreshRooms();
                            }
                        }
                        break;

                    case Packet.Type.Bet9JoinRoomResult:
                        {
                            Bet9JoinRoomResult result = Utility.GetExtensible<Bet9JoinRoomResult>(p);
                            // The screen is unlocked before the status is checked, releasing the
                            // lock set by JoinRoom or QuickJoin in every case.
                            GameManager.Get().UnlockScreen();
                            if (StatusCode.isSuccess(result.status))
                            {
                                GameManager.Get().InitializeRoom(result.room, result.options, result.shopIds);
                                GoScene("Scene_Game_Syribex");
                            }
                            else
                            {
                                if (result.status == "PS0010")
                                {
                                }
                                else if (result.status == "PS0011")
                                {
                                    string msg = string.Format(Localization.Get("P00472"), Utility.BeautyMoneyTiny(MaxEntryMoney));
                                    Popup_Alert_Channel_Join popup = GameManager.Get().ShowPopup("Popup_Alert_Channel_Join") as Popup_Alert_Channel_Join;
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

        /// <summary>
        /// Sends an empty Bet9GetRooms request. The reply is handled in HandleEvent as
        /// Bet9GetRoomsResult.
        /// </summary>
        public void GetRooms()
        {
            Packet p = new Packet();
            Bet9GetRooms data = new Bet9GetRooms();
            p.type = Packet.Type.Bet9GetRooms;

            Utility.AppendValue(p, data);
            GameClient.Get().SendPacket(p);
        }

        /// <summary>
        /// The screen stays locked until a Bet9JoinRoomResult packet arrives and HandleEvent
        /// unlocks it. Syribex.Cell_RoomInfo.OnEnter calls this with the id of its row.
        /// </summary>
        public void JoinRoom(long id)
        {
            Packet p = new Packet();
            Bet9JoinRoom data = new Bet9JoinRoom();
            p.type = Packet.Type.Bet9JoinRoom;
            data.id = id;

            Utility.AppendValue(p, data);
            GameClient.Get().SendPacket(p);
            GameManager.Get().LockScreen();
        }

        /// <summary>
        /// Sends room id -1000 together with the channel id. The channel's entry limits are then
        /// copied into the inherited MaxEntryMoney and MinEntryMoney for the PS0011 message.
        /// </summary>
        public void QuickJoin(long id)
        {
            Packet p = new Packet();
            Bet9JoinRoom data = new Bet9JoinRoom();
            p.type = Packet.Type.Bet9JoinRoom;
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
        /// Fills one Syribex.Cell_RoomInfo row. Backgrounds alternate by index parity: index 0 gets
        /// room_slot_00 and index 1 gets room_slot_01. Unlike the Baccara lobby, the bet column
        /// shows only the small bet. The stored room id and the scene reference let the row's
        /// OnEnter join this room.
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
            long smallBat = filteredRooms[index].options.smallBat;
            cell._labelBet.text = string.Format("{0}", Utility.BeautyMoney(smallBat));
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
