/*
 * Drives the in-game baccarat screen. Unity lifecycle methods set up the room, deck and sound
 * state. HandleEvent then takes socket and player events, forwards each one to the room, and sends
 * each packet type to the table, bet panel, own deck or a popup. Every room state change goes
 * through HandleBeginState, which refreshes decks and footer tallies and runs the per-state sounds
 * and card actions. The isFirst flag tells the first state seen after entering apart from later
 * ones. Effects spawned through ShowEffect are tracked in effectNodes so HideEffect can remove
 * them by deck and type.
 */
using UnityEngine;
using DG.Tweening;
using System;
using System.Collections.Generic;

namespace Baccara
{
    [ExecuteInEditMode]
    public class Scene_Game : Scene_Base
    {
        /// <summary>
        /// Set in Awake even when not playing, because the class runs in edit mode. Get() and
        /// EffectNode.Destroy reach the scene through this field.
        /// </summary>
        public static Scene_Game singleton;

        public UICamera uiCamera;
        public Panel_Baccara_Table panelTable;
        public Baccara_MyDeck myDeck;
        public Panel_Bet betPanel;
        /// <summary>
        /// Index 0 is used as the player deck and index 1 as the banker deck, so the array needs at
        /// least two entries.
        /// </summary>
        public Bac_Deck[] decks;

        [HideInInspector]
        public string highestPlayerBetImg = string.Empty;
        [HideInInspector]
        public string highestBankerBetImg = string.Empty;

        #region UI Var
        public UISprite sprite_cardDeck;
        public UISprite sprite_cardHole;
        public Cell_Cards indicateCards;
        public GameObject indicateBack;
        public UISprite batterySprite;
        public UISprite antenaSprite;
        public UILabel RoomNoLabel;
        public ParticleSystem key;
        public UIPanel effectPanel;
        public GameObject genealogyMy;
        public GameObject genealogyUser;
        public Baccara_Score_Card scoreBoard;
        /// <summary>
        /// Set when a room event of type 6 arrives. It is read and cleared only in states 6, 11 and
        /// 14 of HandleBeginState, where it delays the card action by 3 seconds.
        /// </summary>
        [HideInInspector]
        public bool indicatedAppear = false;
        [HideInInspector]
        public BacRoom room;

        /// <summary>
        /// Both highest-bet flags are cleared when the room enters state 0.
        /// </summary>
        [HideInInspector]
        public bool ishighestPlayerBet;
        [HideInInspector]
        public bool ishighestBankerBet;
        #endregion

        #region UI Var_FootBar
        public UILabel label_shu;//Left Bottom
        public UILabel label_round;
        public UILabel label_playerWin;
        public UILabel label_bankerWin;
        public UILabel label_tieWin;
        public UILabel label_playerPair;
        public UILabel label_bankerPair;

        public UIButton leaveButton;
        #endregion

        public UIAtlas atlas;
        public Texture2D dataDefaultAvatar;
        public Texture2D dataConnectionLost;

        public Cell_Mission_Box _MissionBox;
        public InGame_RoundEvent RoundEvent;
        public Panel_Chat emoticonPanel;
        /// <summary>
        /// Stays true once the shop has been opened automatically in state 17, so that prompt opens
        /// at most once per scene instance.
        /// </summary>
        bool subAllined = false;
        #region Prefab
        public GameObject refill_Chips;
        /// <summary>
        /// Guards OnInGameShop against a second popup; it is cleared only in that popup's close
        /// callback.
        /// </summary>
        bool isShowGameShop = false;

        public GameObject obj_baccaratInfo;
        public GameObject cardPrefab;
        public GameObject winnerEffectPrefab;
        public GameObject drawEffectPrefab;
        public GameObject loseEffectPrefab;
        public GameObject hitEffectPrefab;
        public GameObject stayEffectPrefab;
        public GameObject openAllEffectPrefab;
        #region 이모티콘
        public GameObject emoticonPrefab;
        public GameObject pokPrefab;
        public GameObject tongPrefab;
        public GameObject pokDeclarePrefab;
        public GameObject chatPrefab;
        public GameObject allInPrefab;
        public GameObject dealerAllInPrefab;
        #endregion
        public GameObject throwBeer;
        public GameObject throwBeerIcon;
        public GameObject throwRose;
        public GameObject throwRoseIcon;
        public GameObject throwTomato;
        public GameObject throwTomatoIcon;
        public GameObject throwEgg;
        public GameObject throwEggIcon;
        #endregion

        public static Scene_Game Get()
        {
            return singleton;
        }

        #region Get/Set
        /// <summary>
        /// Reads and writes straight through to the room's own player, so room and room.myTPlayer
        /// must be set before use.
        /// </summary>
        public long mygameMoney
        {
            get { return room.myTPlayer.@base.gameMoney; }
            set { room.myTPlayer.@base.gameMoney = value; }
        }

        public Bac_Deck PlayerDeck
        {
            get { return decks[0]; }
        }
        public Bac_Deck BankerDeck
        {
            get { return decks[1]; }
        }
        #endregion

        #region Lifecycle function
        /// <summary>
        /// Stores the singleton before the play-mode check, so editor instances register too. When
        /// no room exists on GameManager, it stops after base.Awake and leaves the UI untouched.
        /// </summary>
        public override void Awake()
        {
            singleton = this;
            if (!Application.isPlaying) return;

            room = GameManager.Get().bacRoom;
            base.Awake();
            if (room == null) return;
            uiCamera.eventType = UICamera.EventType.UI_2D;
            // isFirst is turned back on here so the first HandleBeginState after entering shows
            // the wait-for-next-round state instead of mid-round animations.
            this.isFirst = true;
            Utility.SetActiveNGUI(this.key.gameObject, false);
            this.indicateBack.SetActive(false);
            panelTable.obj_WaitNextRound.SetActive(false);

            // Both decks are cleared so no cards from an earlier visit stay visible before the
            // first deck update.
            PlayerDeck.Reset();
            BankerDeck.Reset();

            this.StopMusic();
            this.StopFX("SE_Baccarat");
            this.PlayFX("SE_Entry");
            this.PlayMusic("B_Baccarat");
        }

        /// <summary>
        /// Resets every table sub-panel, then replays the room's current state through
        /// HandleBeginState, which also clears isFirst.
        /// </summary>
        public override void Start()
        {
            base.Start();
            if (room == null) return;

            panelTable.PlayerBetInfo.Reset();
            panelTable.BankerBetInfo.Reset();
            panelTable.TieBetInfo.Reset();
            panelTable.winnerEffect.Reset();
            panelTable.bacAnnouncement.Reset();
            panelTable.BacOtherPlayer.Reset();
            panelTable.obj_TotalLabel.SetActive(false);

            HandleBeginState(room.state);
        }

        /// <summary>
        /// Tweens the score board to the local origin over half a second. Several buttons test
        /// localPosition.y == 0 to ignore input while the board sits there.
        /// </summary>
        public void ShowScoreBoard()
        {
            PlayFX("SE_Button");
            scoreBoard.transform.DOLocalMove(Vector3.zero, 0.5f);
            scoreBoard.Refresh();
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
            // Clears the static only when it still points to this instance, so an instance that
            // has already taken over the field keeps it.
            if (singleton == this) singleton = null;
        }

        /// <summary>
        /// Escape goes to OnBack. The two shared cooldowns on GameManager are then counted down by
        /// frame time.
        /// </summary>
        void Update()
        {
            if (!Application.isPlaying) return;
            if (Input.GetKeyDown(KeyCode.Escape)) OnBack();
            #region 이모지 지연시간 감소
            float value = GameManager.Get().dTimeEmotion;
            // A value can dip below zero for one frame: for example 0.01 minus a 0.016 frame gives
            // -0.006. The else branch sets it back to 0 on the next frame.
            if (value > 0)
            {
                value -= Time.deltaTime;
                GameManager.Get().dTimeEmotion = value;
            }
            else
                GameManager.Get().dTimeEmotion = 0;
            #endregion
            #region 채팅 지연시간 감소
            float value2 = GameManager.Get().dTimeEmoticon;
            if (value2 > 0)
            {
                value2 -= Time.deltaTime;
                GameManager.Get().dTimeEmoticon = value2;
            }
            else
                GameManager.Get().dTimeEmoticon = 0;
            #endregion
        }

        #endregion


        /// <summary>
        /// The base class and the room see each event before the scene's own handling below, so
        /// room-level handling of an event comes first.
        /// </summary>
        public override void HandleEvent(GameEvent e)
        {
            base.HandleEvent(e);

            if (room != null)
            {
                room.HandleEvent(e);
            }

            if (e.type == GameEventType.SOCKET_LATENCY_UPDATED)
            {
                // Picks the antenna icon from the highest threshold reached. A latency of 4.5
                // fails the 5.0 test and passes 4.0, giving antena_2; anything under 2.0 gives
                // antena_5. The battery fill is refreshed on the same event.
                if (GameClient.Get().latency >= 5.0f)
                    antenaSprite.spriteName = "antena_1";
                else if (GameClient.Get().latency >= 4.0f)
                    antenaSprite.spriteName = "antena_2";
                else if (GameClient.Get().latency >= 3.0f)
                    antenaSprite.spriteName = "antena_3";
                else if (GameClient.Get().latency >= 2.0f)
                    antenaSprite.spriteName = "antena_4";
                else
                    antenaSprite.spriteName = "antena_5";
                batterySprite.fillAmount = PlatformManager.GetBatteryLevel();
            }
            else if (e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                dravira.Packet p = e.args[0] as dravira.Packet;
                switch (p.type)
                {
                    case dravira.Packet.Type.BacRoomStateChanged:
                        dravira.BacRoomStateChanged roomStateChanged = Utility.GetExtensible<dravira.BacRoomStateChanged>(p);
                        // The state comes from the packet, while HandleBeginState reads decks and
                        // tallies from room.
                        HandleBeginState(roomStateChanged.room.state);
                        break;
    
                    case dravira.Packet.Type.BacUpdatedDecks:
                        // Passes isFirst, so a deck update before the first state change is
                        // treated like an initial sync.
                        HandleUpdatedDecks(isFirst);
                        break;
                    case dravira.Packet.Type.BacBettingSummary:
                        dravira.BacBettingSummary summary = Utility.GetExtensible<dravira.BacBettingSummary>(p);
                        // The table draws the summary, and the two highest-bet images are kept on
                        // the scene for other readers.
                        panelTable.DisplayBacBettingSummary(summary.betInfo, summary.highestPlayerBetImg, summary.highestBankerBetImg);
                        highestPlayerBetImg = summary.highestPlayerBetImg;
                        highestBankerBetImg = summary.highestBankerBetImg;
                        break;
                    case dravira.Packet.Type.BacBetResult:
                        dravira.BacBetResult betResult = Utility.GetExtensible<dravira.BacBetResult>(p);
                        // Only a PS0000 status stores the bets in the bet panel; any other status
                        // is ignored here.
                        if (betResult.status == Constants.PtoS_ReqCode.PS0000)
                        {
                            betPanel.SaveTheBettingResult(betResult.bets);
                        }
                        break;
                    case dravira.Packet.Type.BacIndicateCard:

                        break;
                    case dravira.Packet.Type.BacBurnCard:
                        dravira.BacBurnCard burnCard = Utility.GetExtensible<dravira.BacBurnCard>(p);
                        panelTable.CardBurn(burnCard.burnCard, burnCard.discardCard);
                        break;

                    case dravira.Packet.Type.BacFireRoomEvent:
                        {
                            dravira.BacFireRoomEvent fireRoomEvent = Utility.GetExtensible<dravira.BacFireRoomEvent>(p);
                            // Type 3 goes to both the bet panel and the table. Type 6 only sets
                            // indicatedAppear for HandleBeginState to consume later.
                            if (fireRoomEvent.type == 3)
                            {
                                betPanel.HandleRoomEvent(fireRoomEvent.type, fireRoomEvent.param1, fireRoomEvent.param2, fireRoomEvent.player);
                                panelTable.HandleRoomEvent(fireRoomEvent.type, fireRoomEvent.param1, fireRoomEvent.param2, fireRoomEvent.player);
                            }
                            else if (fireRoomEvent.type == 6)
                            {
                                indicatedAppear = true;
                            }
                            else if (fireRoomEvent.type == 30)
                            {
                                // Type 30 reaches the own deck only while the score board is away
                                // from the local origin.
                                if (scoreBoard.transform.localPosition.y != 0)
                                {
                                    myDeck.HandleRoomEvent(fireRoomEvent.type, fireRoomEvent.param1, fireRoomEvent.param2, fireRoomEvent.player);
                                }
                            }
                            else if (fireRoomEvent.type == 31 || fireRoomEvent.type == 100)
                            {
                                // Types 31 and 100 are handled only when the event's player is the
                                // local player. The player object is looked up in the room copy
                                // carried by the event, and Find yields null when no id matches.
                                dravira.BacPlayer _player = fireRoomEvent.room.players.Find(obj => obj.id == fireRoomEvent.playerID);
                                if (fireRoomEvent.playerID == room.myTPlayer.id)
                                {
                                    myDeck.HandleRoomEvent(fireRoomEvent.type, fireRoomEvent.param1, fireRoomEvent.param2, _player);
                                }
                            }
                        }
                        break;
                    case dravira.Packet.Type.ShopInfoResult:
                        // The shop info reply opens the in-game shop; the isShowGameShop guard
                        // there stops duplicates.
                        OnInGameShop();
                        break;
                    case dravira.Packet.Type.BacPlayerJoined:
                        dravira.BacPlayerJoined bacPlayerJoined = Utility.GetExtensible<dravira.BacPlayerJoined>(p);
                        dravira.BacPlayer newPlayer = bacPlayerJoined.player;
                        break;
                    case dravira.Packet.Type.BacPlayerLeft:
                        dravira.BacPlayerLeft bacPlayerLeft = Utility.GetExtensible<dravira.BacPlayerLeft>(p);
                        break;
                    case dravira.Packet.Type.Alert:
						dravira.Alert alert = Utility.GetExtensible<dravira.Alert>(p);
                        if (alert.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME)
                        {
                            // 인게임 이벤트
                            if (!RoundEvent.isLoaded)
                            {
                                RoundEvent.SetInfo(alert.args);
                            }
                        }
                        else if (string.IsNullOrEmpty(alert.id))
                        {
                            // PS0040 returns from HandleEvent before the popup, so this alert
                            // shows no dialog and does not leave the room.
                            if (alert.text == Constants.PtoS_ReqCode.PS0040)
                            {
                                // 퇴장 or 관찰자 처리
                                return;
                            }
                            // The camera switches to 3D events while the alert is up. Whatever
                            // button is pressed, the callback sends BacLeaveRoom and loads the
                            // baccarat lobby.
                            uiCamera.eventType = UICamera.EventType.UI_3D;
                            GameManager.Get().ShowAlertGry(Localization.Get(alert.text), delegate (int result)
                             {
                                 Get().PlayFX("SE_Exit");
                                 dravira.Packet packet = new dravira.Packet();
                                 dravira.BacLeaveRoom bacLeaveRoom = new dravira.BacLeaveRoom();
                                 packet.type = dravira.Packet.Type.BacLeaveRoom;
                                 Utility.AppendValue<dravira.BacLeaveRoom>(packet, bacLeaveRoom);
                                 GameClient.Get().SendPacket(packet);
                                 GoScene("Scene_Lobby_Baccara");
                             });
                        }
                        break;
                    case dravira.Packet.Type.Say:
                        dravira.Say say = Utility.GetExtensible<dravira.Say>(p);
                        // Only chat sent by the local player is shown, and only on the local
                        // player's deck.
                        if (room.myTPlayer.id != say.playerID) break;
                        myDeck.Say(say.emoticonID, say.text);
                        break;
                    case dravira.Packet.Type.JackpotUpdated:
                        dravira.JackpotUpdated jackpotUpdated = Utility.GetExtensible<dravira.JackpotUpdated>(p);

                        break;
                    case dravira.Packet.Type.AchievementNotice:
                        dravira.AchievementNotice achievementNotice = Utility.GetExtensible<dravira.AchievementNotice>(p);

                        // Sets a flag on GameManager; nothing else in this scene reads the notice
                        // content.
                        GameManager.Get().is_newAchieve = 1;
                        break;
                }
            }
            else if (e.type == GameEventType.MY_PLAYER_UPDATED)
            {
                // Refreshes the own-deck display from the room's current player object.
                myDeck.UpdateMyInfo(room.myTPlayer);
            }
        }
        /// <summary>
        /// True from Awake until the end of the first HandleBeginState. While it is set, states 3,
        /// 6, 11 and 14 show the wait panel instead of sounds or card actions, and deck updates are
        /// passed the first-time flag.
        /// </summary>
        public bool isFirst = true;

        /// <summary>
        /// Refreshes the own player info, room name and both card decks from room.troom. It expects
        /// room.myTPlayer to be an element of room.players, because the index found here is used
        /// directly.
        /// </summary>
        void HandleUpdatedDecks(bool _isFirst)
        {
            List<dravira.BacPlayer> players = new List<dravira.BacPlayer>(room.players);
            int idx = room.players.IndexOf(room.myTPlayer);

			// In state 16 the own info is refreshed only on the first sync. In every other state
			// it is refreshed on each update.
			if (room.state != 16)
            {
                myDeck.UpdateMyInfo(players[idx]);
            }
            else
            {
                if (_isFirst)
                    myDeck.UpdateMyInfo(players[idx]);
            }
            RoomNoLabel.text = room.troom.name;

            // In states 17 and 0 the decks are left as they are; in those cases state 0 resets
            // them in HandleBeginState.
            if (room.state != 17 && room.state != 0)
            {
                decks[0].HandleUpdatedDecks(room.troom.playerDecks, _isFirst);
                decks[1].HandleUpdatedDecks(room.troom.bankerDecks, _isFirst);
            }
        }

        #region Scene Button
        /// <summary>
        /// Does nothing while any popup is open or the score board is shown. Otherwise it asks for
        /// confirmation.
        /// </summary>
        public void OnBack()
        {
            if (GameManager.Get().HasPopup()) return;
            if (scoreBoard.transform.localPosition.y == 0) return;
            PlayFX("SE_Button");
            uiCamera.eventType = UICamera.EventType.UI_3D;
            GameManager.Get().ShowAlertDefault
                (Localization.Get("P00044"), Localization.Get("P00045"), 
                Popup_Alert_Default.Type.NO_TITLE, 
                false,
                null,
                delegate(int result){
                    // Any result other than 1 counts as cancel and only restores 2D camera events.
                    // A result of 1 sends BacLeaveRoom, then switches to the lobby scene.
                    if (result != 1)
                    {
                        this.uiCamera.eventType = UICamera.EventType.UI_2D;
                        return;
                    }
                    Get().PlayFX("SE_Exit");
                    dravira.Packet p = new dravira.Packet();
                    dravira.BacLeaveRoom params1 = new dravira.BacLeaveRoom();
                    p.type = dravira.Packet.Type.BacLeaveRoom;
                    Utility.AppendValue<dravira.BacLeaveRoom>(p, params1);

                    GameClient.Get().SendPacket(p);
                    GoScene("Scene_Lobby_Baccara");
            });
        }

        /// <summary>
        /// Opens the profile popup and requests the local player's record. The screen is locked
        /// until that reply is handled, and the popup callback restores 2D camera events.
        /// </summary>
        public void OnProfile()
        {
            if (scoreBoard.transform.localPosition.y == 0) return;
            PlayFX("SE_Button");
            this.uiCamera.eventType = UICamera.EventType.UI_3D;
            var profile = GameManager.Get().ShowPopup("Popup_Profile") as Popup_Profile;
            profile.Insert_callback(delegate(int result)
            {
                this.uiCamera.eventType = UICamera.EventType.UI_2D;
            });

            RequestList_delegate(dravira.Packet.Type.PdPlayerRecord, GameManager.Get().myPlayer.id);
            GameManager.Get().LockScreen();
        }

        // 상대방 패 확인 
        public void SelectDeck(long playerID)
        {
            dravira.Packet p = new dravira.Packet();
            dravira.DealerOpenPlayer params1 = new dravira.DealerOpenPlayer();
            params1.playerID = playerID;
            p.type = dravira.Packet.Type.DealerOpenPlayer;
            Utility.AppendValue<dravira.DealerOpenPlayer>(p, params1);

            GameClient.Get().SendPacket(p);
            this.HandleEvent(new GameEvent(GameEventType.MY_PLAYER_SELECTED_DECK, playerID));
        }

        public void OnEmoticon()
        {
            PlayFX("SE_Button");
            emoticonPanel.Show();
        }

        /// <summary>
        /// The flag is set before the popup opens and cleared in its callback, so repeated taps or
        /// a ShopInfoResult while it is open do nothing. Shop ids and the local player come from
        /// the room.
        /// </summary>
        public void OnInGameShop()
        {
            if (isShowGameShop)
                return;
            if (scoreBoard.transform.localPosition.y == 0) return;
            isShowGameShop = true;
            this.uiCamera.eventType = UICamera.EventType.UI_3D;
            PlayFX("SE_Button");

            var popup = GameManager.Get().ShowPopup("Popup_InGame_Shop") as Popup_InGame_Shop;
            popup.SetShopIDs(room.GetInGameShopIDs(), room.myTPlayer, false);
            popup.Insert_callback(delegate (int result)
            {
                this.uiCamera.eventType = UICamera.EventType.UI_2D;
                isShowGameShop = false;
            });
        }

        /// <summary>
        /// Opens the option popup with 3D camera events and returns to 2D in its close callback.
        /// </summary>
        public void OnShowOption()
        {
            if (scoreBoard.transform.localPosition.y == 0) return;
            PlayFX("SE_Button");
            this.uiCamera.eventType = UICamera.EventType.UI_3D;
            var popup = GameManager.Get().ShowPopup("Popup_GameOption");
            popup.Insert_callback(delegate(int result)
            {
                this.uiCamera.eventType = UICamera.EventType.UI_2D;
            });
        }

        /// <summary>
        /// Slides the info panel to x = 0 over one second; nothing here moves it back.
        /// </summary>
        public void OnShowBaccaratInfo()
        {
            if (scoreBoard.transform.localPosition.y == 0) return;
            PlayFX("SE_Button");
            this.obj_baccaratInfo.transform.DOLocalMoveX(0f, 1f);
        }
        #endregion

        public void UpdateJackpotPanel()
        {
        }

        #region Effect

        /// <summary>
        /// Builds one effect on effectPanel or on a deck child and records it as an EffectNode, so
        /// HideEffect can find it later by deck and type. The node's fields are filled after the
        /// branch, but the fade callbacks that destroy it run later, so they see the filled node.
        /// </summary>
        public void ShowEffect(Baccara_MyDeck deck,  EffectType effect, GameObject baseObject, float scale = 1, string param1 = null, EventDelegate.Callback callback = null)
        {
            GameObject effectObj = null;
            EffectNode node = new EffectNode();

            // The result animations are placed at baseObject's world position, moved 3 local units
            // down, scaled, and left to the movie clip, which destroys itself after its finish.
            // The optional callback runs on that finish.
            if (effect == EffectType.WINNER)
            {
                effectObj = NGUITools.AddChild(effectPanel.gameObject, winnerEffectPrefab);
                effectObj.transform.position = baseObject.transform.position;
                effectObj.transform.localPosition = new Vector2(effectObj.transform.localPosition.x, effectObj.transform.localPosition.y - 3);
                effectObj.transform.localScale = Vector3.one * scale;

                MovieClipController movieclip = effectObj.GetComponent<MovieClipController>();
                movieclip.validTime = 2;
                movieclip.destroyWhenFinished = true;
                if (callback != null)
                {
                    movieclip.AddOnFinished(callback);
                }
            }
            else if (effect == EffectType.DRAW)
            {
                effectObj = NGUITools.AddChild(effectPanel.gameObject, drawEffectPrefab);
                effectObj.transform.position = baseObject.transform.position;
                effectObj.transform.localPosition = new Vector2(effectObj.transform.localPosition.x, effectObj.transform.localPosition.y - 3);
                effectObj.transform.localScale = Vector3.one * scale;

                MovieClipController movieclip = effectObj.GetComponent<MovieClipController>();
                movieclip.validTime = 2;
                movieclip.destroyWhenFinished = true;
                if (callback != null)
                {
                    movieclip.AddOnFinished(callback);
                }
            }
            else if (effect == EffectType.LOSE)
            {
                effectObj = NGUITools.AddChild(effectPanel.gameObject, loseEffectPrefab);
                effectObj.transform.position = baseObject.transform.position;
                effectObj.transform.localPosition = new Vector2(effectObj.transform.localPosition.x, effectObj.transform.localPosition.y - 3);
                effectObj.transform.localScale = Vector3.one * scale;

                MovieClipController movieclip = effectObj.GetComponent<MovieClipController>();
                movieclip.validTime = 2;
                movieclip.destroyWhenFinished = true;
                if (callback != null)
                {
                    movieclip.AddOnFinished(callback);
                }
            }
            else if (effect == EffectType.HIT || effect == EffectType.STAY || effect == EffectType.OPEN_ALL)
            {
                GameObject effectPrefab = null;
                if (effect == EffectType.HIT)
                    effectPrefab = hitEffectPrefab;
                else if (effect == EffectType.STAY)
                    effectPrefab = stayEffectPrefab;
                else if (effect == EffectType.OPEN_ALL)
                    effectPrefab = openAllEffectPrefab;

                effectObj = NGUITools.AddChild(effectPanel.gameObject, effectPrefab);
                effectObj.transform.position = baseObject.transform.position;
                effectObj.transform.localScale = Vector3.one * scale;

                TweenAlpha tween2 = TweenAlpha.Begin(effectObj, 0.1f, 1);
                tween2.from = 0;
                tween2.AddOnFinished(delegate () {
                    tween2 = TweenAlpha.Begin(effectObj, 0.1f, 0);
                    tween2.delay = 1;
                    tween2.AddOnFinished(delegate () {
                        if (callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });
            }
                else if (effect == EffectType.EMOTICON)
                {
                // Any existing emoticon or chat bubble on the same deck is removed first, so a
                // deck shows at most one of them. The sprite name comes from param1.
                HideEffect(deck, EffectType.EMOTICON);
                HideEffect(deck, EffectType.CHAT);
                effectObj = NGUITools.AddChild(deck.label_name.gameObject, emoticonPrefab);
                UISprite sprite = effectObj.GetComponentInChildren<UISprite>() as UISprite;
                sprite.spriteName = param1;
                sprite.MakePixelPerfect();
                Utility.PlayTweens(effectObj);

                // Same fade chain as above but with a 2 s hold, about 2.2 s visible in all.
                TweenAlpha sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 1);//3
                sprite_tween.from = 0;
                sprite_tween.AddOnFinished(delegate () {
                    sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 0);//3
                    sprite_tween.delay = 2;
                    sprite_tween.AddOnFinished(delegate () {
                        if (callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });
            }
                else if (effect == EffectType.CHAT)
                {
                HideEffect(deck, EffectType.EMOTICON);
                HideEffect(deck, EffectType.CHAT);
                // The chat text is capped at 120 wide and the bubble gets 40 more. A label
                // measured at 200 becomes 120 with a 160 bubble; one at 80 keeps 80 with a 120
                // bubble.
                effectObj = NGUITools.AddChild(deck.label_name.gameObject, chatPrefab);
                UILabel label = Utility.Search(effectObj, "Label").GetComponent<UILabel>();
                label.text = param1;
                label.MakePixelPerfect();
                label.width = Math.Min(120, label.width);
                UI2DSprite sprite = effectObj.GetComponent<UI2DSprite>();
                sprite.width = label.width + 40;
                Utility.PlayTweens(effectObj);

                TweenAlpha sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 1);//3
                sprite_tween.from = 0;
                sprite_tween.AddOnFinished(delegate () {
                    sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 0);//3
                    sprite_tween.delay = 2;
                    sprite_tween.AddOnFinished(delegate () {
                        if (callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });
            }
                else if (effect == EffectType.POK_DECLARE)
                {
                // Parented to the deck itself rather than the effect panel, and placed at
                // baseObject's world position, with the same 2 s fade chain.
                effectObj = NGUITools.AddChild(deck.gameObject, pokDeclarePrefab);
                effectObj.transform.position = baseObject.transform.position;
                effectObj.transform.localScale = Vector3.one * scale;
                Utility.PlayTweens(effectObj);

                TweenAlpha sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 1);//3
                sprite_tween.from = 0;
                sprite_tween.AddOnFinished(delegate () {
                    sprite_tween = TweenAlpha.Begin(effectObj, 0.1f, 0);//3
                    sprite_tween.delay = 2;
                    sprite_tween.AddOnFinished(delegate () {
                        if (callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });
            }
            else if (effect == EffectType.THROW_ICON_TOMATO)
            {
                // Throw effects fly from this deck's avatar to baseObject; AddThrowIcon creates
                // and removes its own objects.
                AddThrowIcon(deck.avatarImage.gameObject, baseObject, throwTomatoIcon, throwTomato);
            }
            else if (effect == EffectType.THROW_ICON_BEER)
            {
                AddThrowIcon(deck.avatarImage.gameObject, baseObject, throwBeerIcon, throwBeer);
            }
            else if (effect == EffectType.THROW_ICON_EGG)
            {
                AddThrowIcon(deck.avatarImage.gameObject, baseObject, throwEggIcon, throwEgg);
            }
            else if (effect == EffectType.THROW_ICON_ROSE)
            {
                AddThrowIcon(deck.avatarImage.gameObject, baseObject, throwRoseIcon, throwRose);
            }
            // Activation runs for every branch, and the node is recorded even for the throw
            // effects, whose effectObj stays unset.
            Utility.SetActiveNGUI(effectObj, true);

            node.deck = deck;
            node.type = effect;
            node.obj = effectObj;
            effectNodes.Add(node);
        }

        /// <summary>
        /// Tweens the icon in world space for 0.3 s from the sender's position to the target. On
        /// arrival it destroys the icon and spawns the impact animation at the target, which
        /// removes itself once its clip ends.
        /// </summary>
        private GameObject AddThrowIcon(GameObject myDeck, GameObject targetDeck, GameObject iconPrefab, GameObject effectPrefab)
        {
            var icon = NGUITools.AddChild(effectPanel.gameObject, iconPrefab);
            icon.transform.position = myDeck.transform.position;
            var tweenPosition = TweenPosition.Begin(icon, 0.3f, targetDeck.transform.position);
            tweenPosition.worldSpace = true;
            tweenPosition.from = icon.transform.position;
            tweenPosition.AddOnFinished(delegate () {
                GameObject.Destroy(icon);

                // 날아가는 icon 없애고 effect 추가
                var effect = NGUITools.AddChild(effectPanel.gameObject, effectPrefab);
                effect.transform.position = targetDeck.transform.position;
                MovieClipController movieclip = effect.GetComponent<MovieClipController>();
                movieclip.destroyWhenFinished = true;
            });
            return icon;
        }

        public void HideEffect(Baccara_MyDeck deck, EffectType type)
        {
            // Iterates over a copy because EffectNode.Destroy removes entries from effectNodes;
            // removing from the list during a direct foreach would throw.
            foreach (EffectNode node in effectNodes.ToArray())
            {
                if (node.deck == deck && node.type == type)
                {
                    node.Destroy();
                }
            }
        }
        public enum EffectType
        {
            WINNER,
            DRAW,
            LOSE,
            HIT,
            STAY,
            OPEN_ALL,
            EMOTICON,
            GENEALOGY_MY,
            GENEALOGY_USER,
            POK,
            TONG,
            POK_DECLARE,
            CHAT,
            ALL_IN,
            DEALER_ALL_IN,
            THROW_ICON_TOMATO,
            THROW_ICON_BEER,
            THROW_ICON_ROSE,
            THROW_ICON_EGG
        }

        private class EffectNode
        {
            public Baccara_MyDeck deck;
            public EffectType type;
            public GameObject obj;
            /// <summary>
            /// Removes itself through Get(), so it relies on the singleton still being this scene
            /// when a delayed tween finishes.
            /// </summary>
            public void Destroy()
            {
                GameObject.Destroy(obj);
                Get().effectNodes.Remove(this);
            }
        }

        private List<EffectNode> effectNodes = new List<EffectNode>();

        #endregion

        #region HandleRoomEvent
        void HandleEndState(int state)
        {

        }

        /// <summary>
        /// Runs on every room state change and once from Start. It syncs decks, bet panel, table
        /// and footer tallies, then acts on the specific state and clears isFirst at the end.
        /// </summary>
        void HandleBeginState(int state)
        {
            HandleUpdatedDecks(isFirst);
			this.betPanel.UpdateState(state, isFirst);
            this.panelTable.UpdateState(state);
			// The round label is the number of score board entries.
			this.label_shu.text = room.troom.disPlayShu;
			this.label_round.text = room.troom.scoreBoards.Count.ToString();

			// Each tally counts score board entries whose score is in the listed set, so one entry
			// can count in several. For example, a score of 211 counts as a banker win, a player
			// pair and a banker pair, while 300 counts only as a tie.
			List<dravira.BacScoreBoard> playerWin = room.troom.scoreBoards.FindAll(obj => obj.score == 100 || obj.score == 110 || obj.score == 101 || obj.score == 111);
			this.label_playerWin.text = playerWin.Count.ToString();
			List<dravira.BacScoreBoard> bankerWin = room.troom.scoreBoards.FindAll(obj => obj.score == 200 || obj.score == 210 || obj.score == 201 || obj.score == 211);
			this.label_bankerWin.text = bankerWin.Count.ToString();
			List<dravira.BacScoreBoard> tieWin = room.troom.scoreBoards.FindAll(obj => obj.score == 300 || obj.score == 310 || obj.score == 301 || obj.score == 311);
			this.label_tieWin.text = tieWin.Count.ToString();

			List<dravira.BacScoreBoard> playerPair = room.troom.scoreBoards.FindAll(obj => obj.score == 101 || obj.score == 111 || obj.score == 201 || obj.score == 211 || obj.score == 301 || obj.score == 311);
			this.label_playerPair.text = playerPair.Count.ToString();
			List<dravira.BacScoreBoard> bankerPair = room.troom.scoreBoards.FindAll(obj => obj.score == 110 || obj.score == 111 || obj.score == 210 || obj.score == 211 || obj.score == 310 || obj.score == 311);
			this.label_bankerPair.text = bankerPair.Count.ToString();
			// The score board gets the same strings as the footer labels so both views agree.
			scoreBoard.RefreshRoundInfo(room.troom.disPlayShu
										, room.troom.scoreBoards.Count.ToString()
										, playerWin.Count.ToString()
										, bankerWin.Count.ToString()
										, tieWin.Count.ToString()
										, playerPair.Count.ToString()
										, bankerPair.Count.ToString());
			scoreBoard.UpdateState(state);

			// The timer sound is stopped on every state change before any new sound starts.
			Get().StopFX("SE_Timer");
			switch (state)
			{
				case 0:
					string msg = string.Empty;
					foreach (dravira.BacPlayer player in room.players)
					{
						msg += player.id + ",";
					}
					// State 0 clears both decks and the highest-bet flags.
					PlayerDeck.Reset();
					BankerDeck.Reset();
					ishighestPlayerBet = false;
					ishighestBankerBet = false;
					break;
				case 17:
					panelTable.bacAnnouncement.SetAnnouncement(false, null);
					panelTable.obj_WaitNextRound.SetActive(false);
					// Opens the shop once per scene when the player still has money but no more
					// than the room's subAllinMoney. With subAllinMoney 1000, a balance of 800
					// opens it, while 0 or 1200 does not.
					if (!subAllined && room.subAllinMoney >= room.myTPlayer.@base.gameMoney && room.myTPlayer.@base.gameMoney > 0)
					{
						OnInGameShop();
						subAllined = true;
					}
					break;
				case 1:
					Get().PlayFX("SE_Shuffle");
					break;
				case 2:
					Get().PlayFX("SE_Start_Burn");
					break;
				case 3:
					// On the first state seen after entering, the table shows the wait panel
					// instead of playing the turn sound.
					if (!isFirst)
					{
						PlayFX("SE_Myturn");
					}
					else
					{
						panelTable.obj_WaitNextRound.SetActive(true);
					}
					break;
				case 6:
					// If a type 6 event came first, the indicate action plays, and after 3 s the
					// announcement is cleared and the cards are dealt. Without that event the
					// cards are dealt at once. On first entry only the wait panel shows.
					if (indicatedAppear && !isFirst)
					{
						indicatedAppear = false;
						panelTable.IndicateCardAction();
						CoroutineManager.PerformWithDelay(delegate () { panelTable.bacAnnouncement.SetAnnouncement(false, null); panelTable.FillCardsInDeck(); }, 3);
					}
					else if (!isFirst)
					{
						panelTable.bacAnnouncement.SetAnnouncement(false, null);
						panelTable.FillCardsInDeck();
					}
					else
					{
						panelTable.obj_WaitNextRound.SetActive(true);
					}
					break;
				case 11:
					// Same three-way choice as state 6, but opening the player deck's last card.
					if (indicatedAppear && !isFirst)
					{
						indicatedAppear = false;
						panelTable.IndicateCardAction();
						CoroutineManager.PerformWithDelay(delegate () { panelTable.bacAnnouncement.SetAnnouncement(false, null); PlayerDeck.OpenLastCard(); }, 3);
					}
					else if (!isFirst)
					{
						panelTable.bacAnnouncement.SetAnnouncement(false, null);
						PlayerDeck.OpenLastCard();
					}
					else
					{
						panelTable.obj_WaitNextRound.SetActive(true);
					}
					break;
				case 14:
					// Same three-way choice again, here opening the banker deck's last card.
					if (indicatedAppear && !isFirst)
					{
						indicatedAppear = false;
						panelTable.IndicateCardAction();
						CoroutineManager.PerformWithDelay(delegate () { panelTable.bacAnnouncement.SetAnnouncement(false, null); BankerDeck.OpenLastCard(); }, 3);
					}
					else if (!isFirst)
					{
						panelTable.bacAnnouncement.SetAnnouncement(false, null);
						BankerDeck.OpenLastCard();
					}
					else
					{
						panelTable.obj_WaitNextRound.SetActive(true);
					}
					break;
				case 16:
					string str = string.Empty;
					foreach (dravira.BacBetType.BetType type2 in room.troom.winBetTypes) str += type2 + ":";
					break;

				case 15:
					break;
			}
			// Cleared after the switch, so every later state and deck update is handled as a live
			// change.
			isFirst = false;
		}
        #endregion
    }
}
