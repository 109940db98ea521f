/*
 * Builds and maintains the lobby's channel list for the PB_Boss mode, and turns the player's join
 * requests and the server's replies into a scene change or an alert. Awake starts the lobby music
 * and creates one Cell_OneChannel per public channel, marking each as enabled or not from the
 * player's game money. Update polls the jackpot every five seconds and redoes that money check
 * whenever a popup closes. JoinRoom and QuickJoin send a PDBossJoinRoom packet and lock the
 * screen. HandleEvent unlocks it when PDBossJoinRoomResult arrives, then either initializes the
 * room and loads Scene_Game_pdBoss or shows an error. QuickJoin also stores the chosen channel's
 * entry limits so a rejection message can show the limit.
 */
using System;
using System.Collections.Generic;
using Facebook.MiniJSON;
using dravira;
using UnityEngine;

namespace PB_Boss
{
    public class Scene_Lobby : Scene_Base
    {
        public UILabel refillLabel;
        public UIButton refillButton;

        public UIScrollView scrollview;
        public Cell_OneChannel cell_OneChannel;
        public UIGrid grid;

        /// <summary>
        /// Server room stubs, kept apart from the filtered list that the room-cell callbacks read.
        /// </summary>
        private List<TRoomStub> _rooms = new List<TRoomStub>();
        /// <summary>
        /// The only list OnUpdateItem and OnGetItemCount read, so the item count and the index
        /// range come from this list alone.
        /// </summary>
        private List<TRoomStub> filteredRooms = new List<TRoomStub>();
        /// <summary>
        /// Channel id taken from the last tapped channel button in OnChannel.
        /// </summary>
        private long _filterChannel = 0;

        private UIButton[] _channelButtons;
        public UIPanel channelButtonsPanel;
        public GameObject dataChannelButtonPrefab;
        public JackpotLabel jackpotLabel;
        public GameObject Jackpot;
        public GameObject QuickStart;
        public GameObject[] obj_star;
        public Club_Tiny_Icon clubIcon;
        List<Cell_OneChannel> list_channel = new List<Cell_OneChannel>();

        /// <summary>
        /// Starts at -1 so the first Update already falls below zero and fetches the jackpot on the
        /// first frame, instead of waiting five seconds.
        /// </summary>
        private float _refreshTimer = -1;
        /// <summary>
        /// Builds the lobby once per scene load. Every step after the base call needs a live server
        /// connection, so nothing is built while disconnected.
        /// </summary>
        public override void Awake()
        {
            base.Awake();

            // With no connection the method returns before the music and the channel cells,
            // leaving list_channel empty. RefreshChannelInfo then returns at once.
            if (!GameClient.Get().connected)
            {
                return;
            }

            //내탭아 자랑스러워
            #region AOS 풀프로젝트 구현

            if (AudioController.GetMusicPlaylist().Length == 0)
            {
                // Random.Range with int bounds excludes the upper bound, so type_BG is 0 or 1 and
                // picks which of the two lobby tracks plays first.
                GameManager.Get().type_BG = UnityEngine.Random.Range(0, 2);

                if (GameManager.Get().type_BG == 0)
                {
                    string[] BG =
                    {
                        "B_Lobby_01",
                        "B_Lobby_02"
                    };

                    AudioController.SetMusicPlaylist(BG);

                    // Playback starts half a second after the playlist is set, not in the same
                    // frame.
                    CoroutineManager.PerformWithDelay(() =>
                    {
                        AudioController.PlayMusicPlaylist();
                    }, 0.5f);
                }
                else
                {
                    string[] BG =
                    {
                        "B_Lobby_02",
                        "B_Lobby_01"
                    };

                    AudioController.SetMusicPlaylist(BG);

                    CoroutineManager.PerformWithDelay(() =>
                    {
                        AudioController.PlayMusicPlaylist();
                    }, 0.5f);
                }
            }
            else if (!AudioController.IsPlaylistPlaying())
            {
                // A playlist already exists from an earlier scene, so it is only resumed if
                // stopped, keeping its order.
                AudioController.PlayMusicPlaylist();
            }
            #endregion

            // Also run from Update every five seconds.
            GetJackpotInfo();

            // 채널 리스트
            List<TChannel> channels = new List<TChannel>();

            // Private channels are left out, so they get no cell in the lobby.
            foreach (var channel in GameManager.Get().pdBoss_channels)
            {
                if (!channel.isPrivate)
                    channels.Add(channel);
            }

            //방리스트 생성
            var myPlayer = GameManager.Get().myPlayer;
    
            foreach (var channel in channels)
            {
                // Each cell is a copy of the cell_OneChannel template, parented under the grid so
                // the grid lays it out.
                var game_obj = NGUITools.AddChild(grid.gameObject, cell_OneChannel.gameObject);
                var obj = game_obj.GetComponent<Cell_OneChannel>();

                obj.MaxEntryMoney = channel.entryMaxMoney;
                obj.MinEntryMoney = channel.entryMinMoney;
                obj.MinBet = channel.minBet;
                obj.channel_id = channel.id;
                obj.name = channel.name;
                    
                obj.pbBoss_scene = this;
           
                // A stored maximum of -1 means no upper limit and is replaced by long.MaxValue.
                // Example: min 1,000 and max -1 with 500 money gives disabled, and with 5,000 it
                // gives enabled. Min 1,000 and max 10,000 with 20,000 money gives disabled because
                // the money is above the maximum.
                var maxEntryMoney = obj.MaxEntryMoney == -1 ? long.MaxValue : obj.MaxEntryMoney;
                //유저의 데이터에 의해서 방입장 가능 불가능을 판단.
                obj.isEnable = obj.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney
                               && !(maxEntryMoney < myPlayer.tplayer.@base.gameMoney);
               
                Utility.SetActive(obj, true);
                // list_channel is what RefreshChannelInfo and QuickJoin search later.
                list_channel.Add(obj);       
            }

            // The grid is laid out before the scroll view is reset, so the reset uses the final
            // cell positions.
            grid.Reposition();
            scrollview.ResetPosition();
        }

        public override void Start()
        {
            base.Start();

            // In any scene other than Scene_Main, the jackpot display is shown and the quick-start
            // control is hidden.
            if (Application.loadedLevelName != "Scene_Main")
            {
                Utility.SetActiveNGUI(Jackpot, true);
                Utility.SetActiveNGUI(QuickStart, false);
            }

            OnChannelsTab();

            clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem,
                GameManager.Get().myPlayer.tplayer.id);

            Refresh();
        }

        /// <summary>
        /// Runs three checks each frame: the jackpot poll timer, the back key, and switching the
        /// star objects on popup state.
        /// </summary>
        public void Update()
        {
            _refreshTimer -= Time.deltaTime;
            if (_refreshTimer < 0)
            {
                // Example: a first frame with deltaTime 0.016 takes the timer from -1 to -1.016,
                // so the jackpot is fetched and the timer resets to 5, giving the next fetch about
                // five seconds later.
                _refreshTimer = 5.0f;
                GetJackpotInfo();
            }

            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnBack();
            }

            // Both branches test obj_star[0].activeSelf, so each runs once per popup open or close
            // and not every frame. obj_star needs at least two entries.
            var isPopup = GameManager.Get().HasPopup();
            if (isPopup == true && obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(false);
                obj_star[1].SetActive(false);
            }
            else if (isPopup == false && !obj_star[0].activeSelf)
            {
                obj_star[0].SetActive(true);
                obj_star[1].SetActive(true);

                // Closing a popup resumes stopped music and redoes the per-channel money check,
                // since the popup may have changed the player's money.
                if (!AudioController.IsPlaylistPlaying())
                {
                    AudioController.PlayMusicPlaylist();
                }

                RefreshChannelInfo();
            }
        }

        /// <summary>
        /// Updates isEnable on the cells that already exist, using the same money rule as Awake. It
        /// creates and removes no cells.
        /// </summary>
        public void RefreshChannelInfo()
        {
            var channels = GameManager.Get().pdBoss_channels;
            var myPlayer = GameManager.Get().myPlayer;
            //방리스트 생성.
            if (list_channel.Count == 0)
            {
                return;
            }

            foreach (var item in list_channel)
            {
                // Guide cells keep their state and are not re-evaluated.
                if (item.isGuide == true)
                {
                    continue;
                }

                var maxEntryMoney = item.MaxEntryMoney == -1 ? long.MaxValue : item.MaxEntryMoney;
                //유저의 데이터에 의해서 방입장 가능 불가능을 판단.
                item.isEnable = item.MinEntryMoney <= myPlayer.tplayer.@base.gameMoney
                                && !(maxEntryMoney < myPlayer.tplayer.@base.gameMoney);
                Utility.SetActive(item, true);
            }

            grid.Reposition();
            scrollview.ResetPosition();
        }

        /// <summary>
        /// Reacts to player updates and to three packet types. Other packets go only to the base
        /// handler.
        /// </summary>
        public override void HandleEvent(GameEvent e)
        {
            base.HandleEvent(e);

            if (e.type == GameEventType.MY_PLAYER_UPDATED)
            {
                // Refresh updates the header labels, and RefreshChannelInfo redoes which channels
                // the new money allows.
                Refresh();
                RefreshChannelInfo();
            }
            else if (e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                // For socket packets the Packet is expected as the first event argument.
                Packet packet = e.args[0] as Packet;

                switch (packet.type)
                {
                    case Packet.Type.JackpotUpdated:
                    {
                        var res = Utility.GetExtensible<JackpotUpdated>(packet);

                        jackpotLabel.UpdateNumber(res.jackpotMoney);
                    }
                        break;
                    case Packet.Type.PDBossJoinRoomResult:
                    {
                        var joinResult = Utility.GetExtensible<PDBossJoinRoomResult>(packet);

                        // Released before checking the status, so the lock set by JoinRoom or
                        // QuickJoin is cleared on success and on failure.
                        GameManager.Get().UnlockScreen();

                        if (StatusCode.isSuccess(joinResult.status))
                        {
                            // The room, options and shop ids from the reply must be stored before
                            // the game scene loads.
                            GameManager.Get().InitializepdBossRoom(joinResult.room, joinResult.options, joinResult.shopIds);
                            GoScene("Scene_Game_pdBoss");
                        }
                        else
                        {
                            // This status ends handling with no message.
                            if (joinResult.status == "PS0010")
                            {
                                break;
                            }
                            else if (joinResult.status == "PS0011")
                            {
                                var popup = GameManager.Get().ShowPopup("Popup_Alert_Channel_Join") as Popup_Alert_Channel_Join;
                                // MaxEntryMoney is the value QuickJoin copied from the chosen
                                // channel's cell, so the message shows that channel's upper limit.
                                // This branch returns and skips the default alert.
                                var msg = string.Format(Localization.Get("P00472"), MaxEntryMoney.BeautyMoneyTiny(true));
                                popup.Initialize(Popup_Alert_Channel_Join.Type.CAN_NOT_JOIN, msg, null);
                                return;
                            }

                            // Any other failure status is used as a localization key for both the
                            // title and the body.
                            GameManager.Get().ShowAlertDefault(
                                Localization.Get(joinResult.status),
                                Localization.Get(joinResult.status),
                                Popup_Alert_Default.Type.TITLE_ONE_BUTTON, false, null, null);
                        }
                    }
                        break;
                    case Packet.Type.PlayerUpdated:
                    {
                        var m = Utility.GetExtensible<PlayerUpdated>(packet);
                        SetWallet_delegate(m.player.@base.gameMoney);
                    }
                        break;
                }
            }
        }

        /// <summary>
        /// Copies name, game money, VIP grade and jewels from the current player into the header
        /// labels and loads the avatar image.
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
        /// Sends a GetRooms request with no fields set.
        /// </summary>
        public void GetRooms()
        {
            Packet packet = new Packet();
            GetRooms param = new GetRooms();

            packet.type = Packet.Type.GetRooms;
            Utility.AppendValue(packet, param);
            GameClient.Get().SendPacket(packet);
        }

        /// <summary>
        /// Sends a join request for a specific room id and locks the screen until HandleEvent
        /// receives PDBossJoinRoomResult.
        /// </summary>
        public void JoinRoom(long id)
        {
            Packet packet = new Packet();
            PDBossJoinRoom param = new PDBossJoinRoom();

            packet.type = Packet.Type.PDBossJoinRoom;
            param.id = id;
            Utility.AppendValue(packet, param);
            GameClient.Get().SendPacket(packet);

            GameManager.Get().LockScreen();
        }

        /// <summary>
        /// Joins by channel and not by room: the room id is fixed at -1000 and the channel id is
        /// sent next to it.
        /// </summary>
        public void QuickJoin(long id)
        {
            Packet packet = new Packet();
            PDBossJoinRoom param = new PDBossJoinRoom();

            packet.type = Packet.Type.PDBossJoinRoom;
            param.id = -1000;
            param.channelId = id;
            Utility.AppendValue(packet, param);
            GameClient.Get().SendPacket(packet);

            GameManager.Get().LockScreen();

            // After sending, the chosen cell's entry limits are copied to this scene so the
            // PDBossJoinRoomResult handler can put the maximum into its message.
            var channelCell = list_channel.Find(obj => obj.channel_id == id);
            MaxEntryMoney = channelCell.MaxEntryMoney;
            MinEntryMoney = channelCell.MinEntryMoney;
        }

        public void OnQuickJoin()
        {
            JoinRoom(-1000);
        }

        public void OnChannelsTab()
        {
        }

        /// <summary>
        /// The tapped button's collider carries the channel id as custom data. long.Parse throws if
        /// that data is not a whole number.
        /// </summary>
        public void OnChannel()
        {
            var collider = UICamera.lastHit.collider;
            var b = long.Parse(Utility.GetCustomData(collider.gameObject));

            _filterChannel = b;
            RefreshRooms();
        }

        /// <summary>
        /// Fills a recycled room cell from filteredRooms at the given index, so the index must be
        /// below OnGetItemCount.
        /// </summary>
        public void OnUpdateItem(int index, GameObject go)
        {
            var cellRoom = go.GetComponent<Cell_RoomInfo>();

            // Even and odd rows get different background sprites, so rows alternate.
            if (index % 2 == 0)
            {
                cellRoom._imgBack.spriteName = "room_slot_00";
            }
            else
            {
                cellRoom._imgBack.spriteName = "room_slot_01";
            }

            cellRoom._labelNo.text = filteredRooms[index].id.ToString();
            var entry = filteredRooms[index].options.entryMin;
            cellRoom._labelEntry.text = string.Format("{0}", entry.BeautyMoney(true));
            var min = filteredRooms[index].options.minBat;
            var max = filteredRooms[index].options.maxBat;
            // A maximum bet of -1 is shown as "Unlimit". Example: min 100 and max -1 shows as the
            // formatted 100 followed by "/Unlimit".
            cellRoom._labelBet.text = string.Format("{0}/{1}", min.BeautyMoney(true),
                max != -1 ? max.BeautyMoney(true) : "Unlimit");
            cellRoom._labelPlayers.text = string.Format("{0}/{1}", filteredRooms[index].players.ToString(),
                filteredRooms[index].maxPlayers.ToString());

            cellRoom._longRoomNum = filteredRooms[index].id;

            cellRoom.scene = this;
        }

        /// <summary>
        /// Equal to filteredRooms.Count, which sets the valid index range for OnUpdateItem.
        /// </summary>
        public int OnGetItemCount()
        {
            return filteredRooms.Count;
        }
    }
}
