/*
 * Runs the table screen of a card game with betting rounds. It turns server packets into
 * room-state changes, maps room players onto seat decks arranged around the local player, sets up
 * or automatically takes betting actions when the local player's turn begins, and spawns and
 * tracks short-lived visual effects. Packets arrive through HandleEvent, which passes state
 * changes to HandleBeginState and seat changes to HandleUpdatedDecks. Those methods reset shared
 * fields such as max_callMoney, checkState and the pot, then forward the state to each visible
 * deck. A static singleton, set in Awake and cleared in OnDestroy, lets effect nodes and other
 * components reach the scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using dravira;

namespace Syribex
{
    /// <summary>
    /// The component also runs in the editor. Awake and Update therefore check
    /// Application.isPlaying before touching GameManager or the room, so in edit mode only the
    /// singleton gets assigned.
    /// </summary>
    [ExecuteInEditMode]
    public class Scene_Game : Scene_Base
    {
        /// <summary>
        /// Picks which branch of ShowEffect runs. Each EffectNode also stores it, so HideEffect can
        /// find effects of one kind on one deck.
        /// </summary>
        public enum EffectType
        {
            WINNER = 0,
            DRAW   = 1,
            LOSE   = 2,
            HIT    = 3,
            STAY   = 4,
            OPEN_ALL = 5,
            EMOTICON = 6,
            GENEALOGY_MY = 7,
            GENEALOGY_USER = 8,
            POK = 9,
            TONG = 10,
            POK_DECLARE = 11,
            CHAT = 12,
            ALL_IN = 13,
            DEALER_ALL_IN = 14,
            THROW_ICON_TOMATO = 15,
            THROW_ICON_BEER = 16,
            THROW_ICON_ROSE = 17,
            THROW_ICON_EGG = 18
        }
        #region -------------- EffectNode --------------------------
        /// <summary>
        /// Holds the record for one spawned effect. ShowEffect fills it and adds it to effectNodes.
        /// HideEffect, or the end of a fade-out tween, calls Destroy to drop both the object and
        /// the record.
        /// </summary>
        class EffectNode
        {
            public Cell_Deck deck;
            public EffectType type;
            public GameObject obj;
            /// <summary>
            /// Removes itself through the current singleton rather than through a stored list. It
            /// therefore relies on Scene_Game.Get() returning the scene that created it. A second
            /// call finds nothing to remove from the list.
            /// </summary>
            public void Destroy()
            {
                GameObject.Destroy(obj);
                Scene_Game.Get().effectNodes.Remove(this);
            }
        }
        #endregion

        /// <summary>
        /// Set in Awake, and cleared in OnDestroy only while it still points at this instance. A
        /// newer scene's instance is therefore not wiped when an older one is destroyed.
        /// </summary>
        public static Scene_Game singleton;

        public UILabel nameLabel;

        // Panels
        public Panel_Bet betPanel;
        public Panel_HitStay hitStayPanel;
        public Panel_Jackpot jackpotPanel;
        public JackpotLabel jackpotLabel;
        public Panel_CenterDock centerDockPanel;
        public Panel_Cutting cutPanel;

        public ShowCards showCards;

        /// <summary>
        /// Fetched from GameManager in Awake. When it is null, Awake and Start return early, so the
        /// panels are not configured. The state and deck members read room without their own null
        /// check.
        /// </summary>
        public Bet9Room room;
        
        /// <summary>
        /// Holds the seat slots. Index 0 is the local player's seat (see myDeck).
        /// HandleUpdatedDecks fills the other seats from the players listed after and before the
        /// local player in room.players.
        /// </summary>
        public Cell_Deck[] decks;

        public Sprite_Timer timerBar;
        /// <summary>
        /// While non-null, Update counts turnTimerDelta down by the frame time. Both fields are set
        /// back to null together once the delta reaches zero or below.
        /// </summary>
        public float? turnTimer = null;
        public float? turnTimerDelta = null;
        /// <summary>
        /// Threshold in seconds. The timer bar shows only while turnTimerDelta is below it, and the
        /// bar's fill is the remaining time divided by this value. At the initial -1 the delta
        /// would have to go below -1 to show the bar, but the countdown stops as soon as it reaches
        /// zero.
        /// </summary>
        public float turnMinTimer = -1;

        public UIButton leaveButton;
        public UILabel centerLabel;
        public UISprite centerSprite;

        public bool enableAutoHit = false;

        public GameObject startGameButton;
        public GameObject startGameBackground;

        public UIPanel effectPanel;
        public Panel_Chat emoticonPanel;

        public GameObject genealogyMy;
        public GameObject genealogyUser;

        public UISprite autoHitOnSprite;
        public UISprite autoHitOffSprite;

        // Common.
        public UIAtlas atlas;
        public Texture2D dataDefaultAvatar;
        public Texture2D dataConnectionLost;

        //MissionBox Timer
        public Sprite dataTimerSprite;
        public Sprite dataTimerDealerSprite;

        // Top Right
        public UISprite batterySprite;
        public UISprite antenaSprite;

        // JackpotBox
        public ParticleSystem jackpotParticle;
        public ParticleSystem jackpotBox;
        public ParticleSystem jackpotUser;
        public ParticleSystem key;
        public GameObject JackpotBoxLabel;

        public Cell_Mission_Box _MissionBox = null;

        //Mission Info
        public InGame_RoundEvent RoundEvent;
        [HideInInspector]
        public int[] dealerLeftOrders = new int[] {6, 5, 4, 3, 2, 1, 0};

        /// <summary>
        /// Reset to 0 when a game starts, when the room returns to WAITING and at GAME_END.
        /// </summary>
        public long max_callMoney = 0;
        public long max_raiseMoney = 0;
        /// <summary>
        /// Reset by EVENT_START_GAME, but not by WAITING. While above zero, Update shows the pot
        /// labels with its formatted value. At GAME_END it sets the size of the centre chip stack.
        /// </summary>
        public long total_beting_money = 0;
        public Cell_Center_Pot TablePot;
        //BJHand Help
        public Bet9_JokboTip handsTip;

        public TextAsset local_file;

        public GameObject refill_Chips;

        public DropDown_GameMenu gameMenu;

        /// <summary>
        /// Its game field switches the code between ALL-room behaviour and private-room behaviour:
        /// which scene to return to, the title text, who may start the game, and whether the
        /// mission box is updated. SetPrivateRoom always sets that field to SYRIBEX.
        /// </summary>
        public TPrivateRoom pRoomInfo = new TPrivateRoom();

        /// <summary>
        /// When true, the leave result also dispatches KICKOUT_FROM_GAMEROOM before the scene
        /// change.
        /// </summary>
        [HideInInspector] public bool isReservedExit = false;

        /// <summary>
        /// Stores the room state that was current when isCheck was last set to true. The value 0
        /// means cleared.
        /// </summary>
        int checkState = 0;
        
        /// <summary>
        /// Blocks a second in-game shop popup while one is open. The popup's callback clears it.
        /// </summary>
        bool isShowGameShop = false;

        #region -------------- Prefab -----------------------------
        public GameObject cardPrefab;
        public GameObject winnerEffectPrefab;
        public GameObject drawEffectPrefab;
        public GameObject loseEffectPrefab;
        public GameObject hitEffectPrefab;
        public GameObject stayEffectPrefab;
        public GameObject openAllEffectPrefab;
        public GameObject emoticonPrefab;
        public GameObject pokPrefab;
        public GameObject tongPrefab;
        public GameObject pokDeclarePrefab;
        public GameObject chatPrefab;
        public GameObject allInPrefab;
        public GameObject dealerAllInPrefab;
        public GameObject throwBeer;
        public GameObject throwBeerIcon;
        public GameObject throwRose;
        public GameObject throwRoseIcon;
        public GameObject throwTomato;
        public GameObject throwTomatoIcon;
        public GameObject throwEgg;
        public GameObject throwEggIcon;
        #endregion
        /// <summary>
        /// Lists every live effect registered by ShowEffect. HideEffect searches it by deck and
        /// type.
        /// </summary>
        List<EffectNode> effectNodes = new List<EffectNode>();

        #region -------------- Get/Set --------------------------
        static public Scene_Game Get()
        {
            return Scene_Game.singleton;
        }

        /// <summary>
        /// Scans decks for the seat whose player id equals the room's dealer id. A negative dealer
        /// id means no dealer and returns null without scanning.
        /// </summary>
        public Cell_Deck dealerDeck
        {
            get
            {
                if(room == null || room.dealerPlayerID < 0)
                    return null;
                foreach(Cell_Deck deck in decks)
                {
                    if(deck.tplayer != null && deck.tplayer.id == room.dealerPlayerID)
                        return deck;
                }
                return null;
            }
        }

        /// <summary>
        /// Finds the visible, non-folded seat with the largest positive gotMoney. For example,
        /// gotMoney of 0, 300, 300 and 500 across four seats returns the fourth. If every seat has
        /// 0, the result is null.
        /// </summary>
        public Cell_Deck winnerDeck
        {
            get
            {
                if(room == null)
                    return null;
                Cell_Deck tmpDeck = null;
                foreach(Cell_Deck deck in decks)
                {
                    if(deck.visible && deck.tplayer != null && deck.tplayer.game.gotMoney > 0 && !deck.isfolded)
                    {
                        if(tmpDeck == null)
                            tmpDeck = deck;
                        else
                        {
                            // Only a strictly larger amount replaces the current pick, so a tie
                            // keeps the earlier seat in decks.
                            if(tmpDeck.tplayer.game.gotMoney < deck.tplayer.game.gotMoney)
                                tmpDeck = deck;
                        }
                    }
                }
                return tmpDeck;
            }
        }

        /// <summary>
        /// Seat 0 belongs to the local player. HandleUpdatedDecks always feeds it room.myTPlayer.
        /// </summary>
        public Cell_Deck myDeck
        {
            get
            {
                return decks[0];
            }
        }

        /// <summary>
        /// Follows the order of room.orderedPlayers and skips players who have no seat. The array
        /// can therefore be shorter than the player list.
        /// </summary>
        public Cell_Deck[] orderedDecks
        {
            get
            {
                List<Cell_Deck> ret = new List<Cell_Deck>();
                foreach(Bet9Player player in room.orderedPlayers)
                {
                    Cell_Deck deck = GetDeckByID(player.id);
                    if(deck == null)
                        continue;
                    ret.Add(deck);
                }

                return ret.ToArray();
            }
        }

        /// <summary>
        /// Rejects negative ids up front, which matches the -1 that empty seats carry.
        /// </summary>
        public Cell_Deck GetDeckByID(long id)
        {
            if(id < 0)
                return null;
            foreach(Cell_Deck deck in decks)
            {
                if(deck.tplayer != null && deck.tplayer.id == id)
                    return deck;
            }
            return null;
        }

        /// <summary>
        /// True only in the two betting rounds, BETTING_1 and BETTING_LAST.
        /// </summary>
        public bool isBetState()
        {
            int state = room.state;
            if(state == Constants.Bet9RoomState.BETTING_1
            || state == Constants.Bet9RoomState.BETTING_LAST)
                return true;
            return false;
        }

        /// <summary>
        /// Covers CARD_DISTRIBUTE_1 and CARD_DISTRIBUTE_3 only. CARD_DISTRIBUTE_2 is the state in
        /// which HandleBeginState enables the cut panel.
        /// </summary>
        public bool isDistributeState
        {
            get
            {
                int state = room.state;
                if(state == Constants.Bet9RoomState.CARD_DISTRIBUTE_1
                || state == Constants.Bet9RoomState.CARD_DISTRIBUTE_3)
                    return true;
  
                return false;
            }
        }

        /// <summary>
        /// Returns every seat tied at HighestScore among players still in the hand: not folded,
        /// inGame, and with a positive totalBet. For example, scores 5, 7 and 7 return the two
        /// seats at 7. If no qualifying seat scores above 0, HighestScore is 0 and qualifying seats
        /// with score 0 are returned.
        /// </summary>
        public List<Cell_Deck> HighestDecks
        {
            get
            {
                if(room == null)
                    return null;

                List<Cell_Deck> highestDecks = new List<Cell_Deck>();
                int highestScore = HighestScore;
                
                foreach(Cell_Deck deck in decks)
                {
                    if(deck.tplayer != null && !deck.isfolded && deck.tplayer.game.totalBet > 0 && deck.tplayer.game.inGame
                    && highestScore == deck.tplayer.game.score)
                    {
                        highestDecks.Add(deck);
                    }
                }
                return highestDecks;
            }
        }

        /// <summary>
        /// Keeps a running maximum that starts at 0 and only rises on a strictly greater score, so
        /// the result is never below 0 and scores of 0 or less never change it.
        /// </summary>
        public int HighestScore
        {
            get
            {
                if(room == null)
                    return 0;

                Cell_Deck highestDeck = null;;
                int highestScore = 0;
                
                foreach(Cell_Deck deck in decks)
                {
                    if(deck.tplayer != null && !deck.isfolded && deck.tplayer.game.totalBet > 0 && deck.tplayer.game.inGame
                    && highestScore < deck.tplayer.game.score)
                    {
                        highestDeck = deck;
                        highestScore = deck.tplayer.game.score;
                    }
                }
                return highestScore;
            }
        }

        /// <summary>
        /// Reads true until it is set in the current state. Setting it to true records room.state,
        /// so it reads false until the state changes. Setting it to false stores 0, so it reads
        /// true unless room.state itself equals 0.
        /// </summary>
        public bool isCheck
        {
            get
            {
                if(checkState == room.state)
                {
                    return false;
                }

                return true;
            }
            set
            {
                if(value)
                {
                    checkState = room.state;
                }
                else
                {
                    checkState = 0;
                }
            }
        }


        /// <summary>
        /// Returns -1 when the local player has folded or is not in the hand. Otherwise it returns
        /// the card index chosen on the local seat.
        /// </summary>
        public int selectedCard
        {
            get
            {
                if(myDeck.isfolded || !room.myTPlayer.game.inGame)
                    return -1;
                return myDeck.cellCards.SelectedCardIndex();
            }
        }
        /// <summary>
        /// Returns 3 in the last betting round and 2 in every other state, including BETTING_1.
        /// </summary>
        public int AllowRaiseCount
        {
            get
            {
                if(room.state == Constants.Bet9RoomState.BETTING_1)
                    return 2;
                if(room.state == Constants.Bet9RoomState.BETTING_LAST)
                    return 3;
                return 2;
            }
        }
        #endregion

        #region -------------- Monobehaviour Events --------------------------
        /// <summary>
        /// The singleton is assigned before the isPlaying check, so edit-mode code can also reach
        /// the scene. The room is fetched before base.Awake runs. With no room, panel setup is
        /// skipped.
        /// </summary>
        public override void Awake()
        {
            Scene_Game.singleton = this;

            // In edit mode nothing below runs: no GameManager lookup and no changes to panels or
            // audio.
            if(!Application.isPlaying)
                return;

            this.room = GameManager.Get().bet9room;
            
            
            base.Awake();
            if(room == null)
                return;
            // Panels
            betPanel.isEnabled = false;
            cutPanel.isEnabled = false;
            
            // Effects
            Utility.SetActiveNGUI((MonoBehaviour) emoticonPanel, false);

            Utility.SetActiveNGUI(this.JackpotBoxLabel, false);

            Utility.SetActiveNGUI(this.jackpotUser.gameObject, false);
            Utility.SetActiveNGUI(this.key.gameObject, false);


            // Stops any music and this named effect before Start plays the entry sound and the
            // table music.
            this.StopMusic();
            this.StopFX("SE_Kaokay");
        }

        /// <summary>
        /// After the entry audio, replays the room's current state through HandleBeginState. The
        /// screen is thus built for whatever state the room is already in, the same way a
        /// state-change packet would build it.
        /// </summary>
        public override void Start()
        {
            base.Start();
            if(room == null)
                return;
            PlayFX("SE_Entry");
            PlayMusic("B_Kaokay");
            HandleBeginState(room.state);
        }

        /// <summary>
        /// Clears the static reference only when it still points here, so an instance created later
        /// is not wiped by this one.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if(Scene_Game.singleton == this)
            {
                Scene_Game.singleton = null;
            }
        }


        /// <summary>
        /// Runs each frame: handles the back key, counts down two cooldowns held on GameManager,
        /// drives the turn timer bar, and shows or hides the pot labels.
        /// </summary>
        void Update()
        {
            if(!Application.isPlaying)
            {
                return;
            }

            // The Escape key goes through OnBack, so it leaves the room the same way the leave
            // button does.
            if(Input.GetKeyDown(KeyCode.Escape))
            {
                OnBack();
            }

            // Each cooldown is reduced by the frame time while above zero, then set to exactly 0
            // on the next frame. For example, 0.05 with a 0.1 frame becomes -0.05, and the
            // following frame stores 0.
            float timeEmotion = GameManager.Get().dTimeEmotion;
            if(timeEmotion > 0)
            {
                timeEmotion -= Time.deltaTime;
                GameManager.Get().dTimeEmotion = timeEmotion;
            }
            else
            {
                GameManager.Get().dTimeEmotion = 0; 
            }

            float timeEmoticon = GameManager.Get().dTimeEmoticon;
            if(timeEmoticon > 0)
            {
                timeEmoticon -= Time.deltaTime;
                GameManager.Get().dTimeEmoticon = timeEmoticon;
            }
            else
            {
                GameManager.Get().dTimeEmoticon = 0; 
            }

            //Turn Timer
            if(turnTimer != null)
            {
                // The bar is visible only while the remaining time is below turnMinTimer.
                Utility.SetActiveNGUI(timerBar, turnTimerDelta < turnMinTimer);
                // Compares the threshold test before and after this frame's decrement, so SE_Timer
                // plays once, on the frame the countdown crosses turnMinTimer. For example, with a
                // threshold of 5, going from 5.01 to 4.99 plays it once.
                bool wasAboveMin = turnTimerDelta >= turnMinTimer;
                turnTimerDelta -= Time.deltaTime;
                if(wasAboveMin != (turnTimerDelta >= turnMinTimer))
                {
                    Scene_Game.Get().PlayFX("SE_Timer");
                }

                // The fill is the remaining time, clamped at 0, over the threshold. For example,
                // 2.5 seconds left with a threshold of 5 gives 0.5.
                timerBar.fillAmount = Mathf.Max((float) this.turnTimerDelta, 0f) / (float) this.turnMinTimer;
                // The shown seconds are the truncated remainder plus one, so 2.5 shows 3 and 0.2
                // shows 1.
                timerBar.time = (int) (float) turnTimerDelta + 1;

                // On expiry the bar is hidden, the timer sound stops, and both timer fields are
                // nulled by one chained assignment, which ends the countdown.
                if(turnTimerDelta <= 0)
                {
                    Utility.SetActiveNGUI(timerBar, false);
                    Scene_Game.Get().StopFX("SE_Timer");
                    this.turnTimerDelta = this.turnTimer = null;
                    
                }
            }
            else
            {
                Utility.SetActiveNGUI(timerBar, false);
                
            }

            

            // The pot labels follow total_beting_money every frame, so resetting it to 0 hides
            // them on the next Update.
            if(total_beting_money > 0)
            {
                
                Utility.SetActiveNGUI(TablePot.label_center_pot, true);
                Utility.SetActiveNGUI(TablePot.label_table, true);
                TablePot.label_center_pot.text =  Utility.BeautyMoney(total_beting_money, true);
                
            }
            else
            {
                Utility.SetActiveNGUI(TablePot.label_center_pot, false);
                Utility.SetActiveNGUI(TablePot.label_table, false);
                
            }

        }
        #endregion

        #region -------------- Events ------------------------
        /// <summary>
        /// The base class, then the room model, get each event before the scene's own handling
        /// below. The packet switch then reads room data such as the dealer id and the player list.
        /// </summary>
        public override void HandleEvent(GameEvent e)
        {
            base.HandleEvent(e);
            if(room != null)
            {
                room.HandleEvent(e);
            }
            // Maps latency to one of five antenna sprites: 5 or more shows antena_1, 4 to under 5
            // shows antena_2, down to under 2 which shows antena_5. For example, 3.5 gives
            // antena_3. The battery gauge refreshes on the same event.
            if(e.type == GameEventType.SOCKET_LATENCY_UPDATED)
            {
                if(GameClient.Get().latency >= 5f)
                {
                    antenaSprite.spriteName = "antena_1";
                }
                else if(GameClient.Get().latency >= 4f)
                {
                    antenaSprite.spriteName = "antena_2";
                }
                else if(GameClient.Get().latency >= 3f)
                {
                    antenaSprite.spriteName = "antena_3";
                }
                else if(GameClient.Get().latency >= 2f)
                {
                    antenaSprite.spriteName = "antena_4";
                }
                else
                {
                    antenaSprite.spriteName = "antena_5";
                }
                batterySprite.fillAmount = PlatformManager.GetBatteryLevel();
            }
            else if(e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                // Expects the packet as the first event argument.
                Packet packet = e.args[0] as Packet;

                switch(packet.type)
                {
                    case Packet.Type.Bet9RoomStateChanged:
                    {
                        // Uses the state carried in the packet. HandleBeginState then resets the
                        // panels and deck layout for it.
                        Bet9RoomStateChanged v = Utility.GetExtensible<Bet9RoomStateChanged>(packet);
                        HandleBeginState(v.room.state);
                    }
                    break;
                    case Packet.Type.Bet9UpdatedDecks:
                    {
                        HandleUpdatedDecks();
                    }
                    break;
                    case Packet.Type.Bet9FireRoomEvent:
                    {
                        Bet9FireRoomEvent ll = Utility.GetExtensible<Bet9FireRoomEvent>(packet);
                        if(ll.type == Constants.BetEvent.EVENT_SHUFFLED)
                        {
                            // For a shuffle, param1 carries the new dealer's player id. It is
                            // written into the room before the deck refresh so that the refresh
                            // uses it.
                            room.troom.dealerPlayerID = ll.param1;
                            HandleUpdatedDecks();
                        }
                        else if(ll.type == Constants.BetEvent.EVENT_START_GAME)
                        {
                            // A new game refreshes the seats, refills the cards in the centre
                            // dock, and zeroes the call limit and the pot, which hides the pot
                            // labels on the next frame.
                            HandleUpdatedDecks();
                            centerDockPanel.FillCardsInDeck();

                            max_callMoney = 0;
                            total_beting_money = 0;
                        }
                        else if(ll.type == Constants.BetEvent.EVENT_JACKPOT_WINNER)
                        {
                            // Resolves the jackpot winner from the room's players by id. If
                            // several entries match, the last one wins.
                            foreach(Bet9Player player in room.players)
                            {
                                if(player.id == ll.playerID)
                                {
                                    ll.player = player;
                                }
                            }
                            // With no matching player, the method returns before any deck receives
                            // the event.
                            if(ll.player == null)
                            {
                                return;
                            }
                        }
                        // Every branch below reaches only visible decks. The branches differ in
                        // whether the event is filtered by playerID and in which player object is
                        // passed on.
                        foreach(var deck in decks)
                        {
                            // Opening all cards goes to every visible deck, whatever playerID the
                            // event carries.
                            if(ll.type == Constants.BetEvent.EVENT_ANIM_ALL_OPEN)
                            {
                                if(deck.visible)
                                    deck.HandleRoomEvent(ll.type, ll.param1, ll.param2, ll.player);
                            }
                            else if(ll.type == Constants.BetEvent.EVENT_BET_INFO
                                || ll.type == Constants.BetEvent.EVENT_ANIM_PLAYER_BET)
                            {
                                if(deck.visible)
                                {
                                    // A playerID of -1 addresses every visible deck. Otherwise
                                    // only the seat with that player id is addressed.
                                    if(ll.playerID == -1 || deck.tplayer.id == ll.playerID)
                                    {
                                        // Bet events pass the matching player from the room
                                        // snapshot inside the event, not the scene's room. Find
                                        // returns null if that snapshot has no such player.
                                        Bet9Player tmpplayer = ll.room.players.Find((Bet9Player obj) => { return obj.id == deck.tplayer.id; });
                                        deck.HandleRoomEvent(ll.type, ll.param1, ll.param2, tmpplayer);
                                    }
                                }
                            }
                            else
                            {
                                // All other room events use the same -1 or player-id filter and
                                // pass the player attached to the event.
                                if(deck.visible)
                                {
                                    if(ll.playerID == -1 || deck.tplayer.id == ll.playerID)
                                        deck.HandleRoomEvent(ll.type, ll.param1, ll.param2, ll.player);
                                }
                            }
                        }
                    }
                    break;
                    case Packet.Type.Bet9BetResult:
                    {
                        Bet9BetResult v = Utility.GetExtensible<Bet9BetResult>(packet);
                        // A successful bet stops the timer warning sound. Any other status leaves
                        // it playing.
                        if(v.status == Constants.StatusCode.PS0000)
                        {
                            Scene_Game.Get().StopFX("SE_Timer");
                        }
                    }
                    break;
                    case Packet.Type.Bet9LeaveRoomResult:
                    {
                        // The leave result switches to the lobby or the lounge, and also
                        // dispatches a kick-out event first when an exit was reserved.
                        gatheringPackets = true;
                        if(isReservedExit)
                        {
                            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.KICKOUT_FROM_GAMEROOM, null, null));
                        }
                        // Leaving returns to the lobby for ALL rooms and to the private
                        // lounge otherwise.
                        if(pRoomInfo.game == Game.ALL)
                        {
                            GoScene("Scene_Lobby_Syribex");
                        }
                        else
                        {
                            GoScene("Scene_Private_Lounge");
                        }
                        
                    }
                    break;
                    case Packet.Type.Say:
                    {
                        Say v = Utility.GetExtensible<Say>(packet);
                        // The speech goes to the first seat holding the speaking player. The loop
                        // stops there.
                        foreach(var deck in decks)
                        {
                            if(deck.tplayer != null && deck.tplayer.id == v.playerID)
                            {
                                deck.Say(v.emoticonID, v.text);
                                break;
                            }
                        }
                    }
                    break;
                    case Packet.Type.Bet9PlayerJoined:
                    {
                        Bet9PlayerJoined v = Utility.GetExtensible<Bet9PlayerJoined>(packet);
                        Bet9Player p = v.player;
                    }
                    break;
                    case Packet.Type.JackpotUpdated:
                    {
                        JackpotUpdated up = Utility.GetExtensible<JackpotUpdated>(packet);
                        // The jackpot counter is updated from the amount in the packet.
                        jackpotLabel.UpdateNumber(up.jackpotMoney);
                    }
                    break;
                    case Packet.Type.ShowCenterLabel:
                    {
                        ShowCenterLabel up = Utility.GetExtensible<ShowCenterLabel>(packet);
                        // Centre-label packets show their text through the jackpot panel.
                        jackpotPanel.ShowText(up.text);
                    }
                    break;
                    case Packet.Type.AchievementNotice:
                    {
                        AchievementNotice notice = Utility.GetExtensible<AchievementNotice>(packet);
                        // Marks a new achievement on GameManager. The notice's own contents are
                        // not read here.
                        GameManager.Get().is_newAchieve = 1;
                    }
                    break;
                    case Packet.Type.Alert:
                    {
                        Alert msg = Utility.GetExtensible<Alert>(packet);
                        if(msg.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME)
                        {
                            // Mission round information is applied only once, while the round
                            // event has not loaded yet.
                            if(!this.RoundEvent.isLoaded)
                            {
                                this.RoundEvent.SetInfo(msg.args);
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the listed fields into the existing pRoomInfo instead of replacing it. Fields not
        /// listed keep their old values, and game is forced to SYRIBEX whatever the source says.
        /// </summary>
        void SetPrivateRoom(TPrivateRoom _new)
        {
            pRoomInfo.channel = _new.channel;
            pRoomInfo.curPlayCount = _new.curPlayCount;
            pRoomInfo.entryMinMoney = _new.entryMinMoney;
            pRoomInfo.game = Game.SYRIBEX;
            pRoomInfo.hostName = _new.hostName;
            pRoomInfo.hostPlayer = _new.hostPlayer;
            pRoomInfo.hostProfileImg = _new.hostProfileImg;
            pRoomInfo.id = _new.id;
            pRoomInfo.maxPlayCount = _new.maxPlayCount;
            pRoomInfo.minBet = _new.minBet;
            pRoomInfo.password = _new.password;
            pRoomInfo.title = _new.title;
        }

        /// <summary>
        /// Lays the room's player slots out around the local seat. Seat 0 gets the local player.
        /// Seats 1 upward get the slots after the local player's index. Seats from the last one
        /// downward get the slots before it. For example, with 7 seats and 7 slots and the local
        /// player at index 2, seats 1 to 4 take slots 3 to 6 and seats 6 and 5 take slots 1 and 0.
        /// Seats that neither pass reaches keep their previous visibility and player.
        /// </summary>
        void HandleUpdatedDecks()
        {
            if(room.troom.privateRoom != null)
            {
                SetPrivateRoom(room.troom.privateRoom);
            }

            // Works on a copy of the player list, so the loops index a fixed snapshot.
            List<Bet9Player> orderPlayers = new List<Bet9Player>(room.players);
            
            // If the local player is not in the list, IndexOf gives -1. The forward pass then
            // starts at slot 0 and the backward pass does nothing.
            int turnIdx = room.players.IndexOf(room.myTPlayer);

            // In WAITING every seat's player is cleared before the refill, including seat 0, which
            // is refilled on the next line.
            if(Scene_Game.Get().room.state == Constants.Bet9RoomState.WAITING)
            {
                foreach(Cell_Deck deck in decks)
                {
                    deck.tplayer = null;
                }
            }
            // Seat 0 is always given room.myTPlayer, whatever its index in the list.
            myDeck.HandleUpdatedDecks(room.myTPlayer);

            // The forward pass walks slots after the local player. Once idx runs past the list,
            // the remaining seats are skipped, not hidden.
            int idx = turnIdx + 1;

            for(int i = 1; i < decks.Length; ++i, ++idx)
            {
                Cell_Deck deck = decks[i];

                if(idx >= orderPlayers.Count)
                    continue;
                // A seat is shown only for a slot with a non-negative id. A negative id marks an
                // empty slot, and the seat is then cleared to -1 with no player.
                NGUITools.SetActive(deck.gameObject, idx < orderPlayers.Count && orderPlayers[idx].id >= 0);

                if(orderPlayers[idx].id < 0)
                {
                    deck.playerID = -1;
                    deck.tplayer = null;
                }
                else
                    deck.HandleUpdatedDecks(orderPlayers[idx]);
            }

            // The backward pass walks slots before the local player, from the highest seat down.
            // Seats reached after idx falls below 0 are skipped.
            idx = turnIdx - 1;
            for(int i = decks.Length - 1; i >= 1; --i, --idx)
            {
                Cell_Deck deck = decks[i];

                if(idx < 0)
                    continue;
                NGUITools.SetActive(deck.gameObject, idx >= 0 && orderPlayers[idx].id >= 0);

                if(orderPlayers[idx].id < 0)
                {
                    deck.playerID = -1;
                    deck.tplayer = null;
                }
                else
                    deck.HandleUpdatedDecks(orderPlayers[idx]);
            }


            // Private rooms title the table with NO. and the room id. ALL rooms use the room's
            // name.
            if(pRoomInfo.game != Game.ALL)
            {
                nameLabel.text = string.Format("NO.{0}", pRoomInfo.id);
            }
            else
            {
                nameLabel.text = room.troom.name;
            }
            //hostCrown/
            if(pRoomInfo.game == Game.ALL)
            {
                // In ALL rooms the start button is shown only to the dealer. In private rooms it
                // is shown only to the host. Both cases require the WAITING state and at least two
                // players.
                Utility.SetActiveNGUI(this.startGameBackground, room.isDealer && room.state == Constants.Bet9RoomState.WAITING && !(room.playerCount < 2));
                Utility.SetActiveNGUI(this.startGameButton, room.isDealer && room.state == Constants.Bet9RoomState.WAITING && !(room.playerCount < 2));
            }
            else
            {
                // The host check reads the local seat's player id, so seat 0 must already hold a
                // player.
                Utility.SetActiveNGUI(this.startGameBackground, pRoomInfo.hostPlayer == myDeck.tplayer.id && room.state == Constants.Bet9RoomState.WAITING && !(room.playerCount < 2));
                Utility.SetActiveNGUI(this.startGameButton, pRoomInfo.hostPlayer == myDeck.tplayer.id && room.state == Constants.Bet9RoomState.WAITING && !(room.playerCount < 2));
            }
        }

        /// <summary>
        /// Sends the leave request and changes scene at once, without waiting for the leave result.
        /// It also dispatches KICKOUT_FROM_GAMEROOM straight away.
        /// </summary>
        public void KickOut(bool _isAllin = false)
        {    
            PlayFX("SE_Exit");
            Packet packet = new Packet();
            Bet9LeaveRoom login = new Bet9LeaveRoom();
            packet.type = Packet.Type.Bet9LeaveRoom;
            Utility.AppendValue(packet, login);
            GameClient.Get().SendPacket(packet);
                  
            // Set before the scene change, the same as in the leave-result handler.
            gatheringPackets = true;
            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.KICKOUT_FROM_GAMEROOM, null, null));
            // The target scene follows the same ALL-or-private rule as the leave-result handler.
            if(pRoomInfo.game == Game.ALL)
                GoScene("Scene_Lobby_Syribex");
            else
                GoScene("Scene_Private_Lounge");
        }

        #endregion

        #region -------------- User Events --------------------------
        /// <summary>
        /// Sends the leave request and changes scene immediately. Unlike KickOut, it neither sets
        /// gatheringPackets nor dispatches the kick-out event.
        /// </summary>
        public void OnBack()
        {   
            PlayFX("SE_Exit");
            Packet packet = new Packet();
            Bet9LeaveRoom login = new Bet9LeaveRoom();
            packet.type = Packet.Type.Bet9LeaveRoom;
            Utility.AppendValue(packet, login);
            GameClient.Get().SendPacket(packet);
            if(pRoomInfo.game == Game.ALL)
                GoScene("Scene_Lobby_Syribex");
            else
                GoScene("Scene_Private_Lounge");
        }

        /// <summary>
        /// Sends the local player's betting action and shows it on the local seat before the server
        /// answers. Calls made when it is not the local player's turn are ignored.
        /// </summary>
        public void ApplyBet(long amount, int type)
        {
            if(!room.isMyTurn)
                return;

            Packet packet = new Packet();
            Bet9Bet bet = new Bet9Bet();
            packet.type = Packet.Type.Bet9Bet;
            
            if(type == Constants.BetEvent.EVENT_CALL)
            {
                // Call, check and raise send the amount and show it on the local seat through
                // myDeck.Bet.
                bet.betType = Bet9Bet.BetType.CALL;
                bet.amount = amount;
                myDeck.Bet(amount);
            }
            else if (type == Constants.BetEvent.EVENT_FOLD)
            {
                // A fold sends no amount, and the local seat is not changed here.
                bet.betType = Bet9Bet.BetType.FOLD;
            }
            else if(type == Constants.BetEvent.EVENT_CHECK)
            {
                bet.betType = Bet9Bet.BetType.CHECK;
                bet.amount = amount;
                myDeck.Bet(amount);
            }
            else if (type == Constants.BetEvent.EVENT_RAISE)
            {
                bet.betType = Bet9Bet.BetType.RAISE;
                bet.amount = amount;
                myDeck.Bet(amount);
            }
            // A type that matches none of the four still sends the packet, with betType and amount
            // as the new Bet9Bet holds them.
            Utility.AppendValue(packet, bet);
            GameClient.Get().SendPacket(packet);

            // Turns off the local seat's spotlight after acting.
            Utility.SetActiveNGUI(myDeck.spotLight, false);
        }

        /// <summary>
        /// Clears the selectable flag on every seat.
        /// </summary>
        public void DisableDeckSelects()
        {
            foreach(var it in decks)
            {
                it.selectable = false;
            }
        }

        /// <summary>
        /// Asks the server to open the chosen player's seat. It then raises MY_PLAYER_SELECTED_DECK
        /// through this scene's HandleEvent, so the base class and the room also receive it.
        /// </summary>
        public void SelectDeck(long playerID)
        {

            Packet packet = new Packet();
            DealerOpenPlayer open = new DealerOpenPlayer();
            open.playerID = playerID;
            packet.type = Packet.Type.DealerOpenPlayer;
            Utility.AppendValue(packet, open);
            GameClient.Get().SendPacket(packet);
            HandleEvent(new GameEvent(GameEventType.MY_PLAYER_SELECTED_DECK, playerID, null));
        }

        /// <summary>
        /// Hides the start button before sending the request, so it cannot be pressed again while
        /// waiting. HandleUpdatedDecks shows it again only under its WAITING conditions.
        /// </summary>
        public void OnStartGame()
        {
            Utility.SetActiveNGUI(this.startGameBackground, false);
            Utility.SetActiveNGUI(this.startGameButton, false);
            Packet packet = new Packet();
            Bet9StartGame open = new Bet9StartGame();
            packet.type = Packet.Type.Bet9StartGame;
            Utility.AppendValue(packet, open);
            GameClient.Get().SendPacket(packet);
        }

        public void OnEmoticon()
        {
            emoticonPanel.Show();
        }

        /// <summary>
        /// Opens the in-game shop once. The popup's result callback resets the guard so the shop
        /// can be opened again.
        /// </summary>
        public void OnInGameShop()
        {
            if(isShowGameShop)
                return;
            isShowGameShop = true;
            PlayFX("SE_Button");     
            Popup_InGame_Shop panel = GameManager.Get().ShowPopup("Popup_InGame_Shop") as Popup_InGame_Shop;
            panel.SetShopIDs(room.GetInGameShopIDs(), myDeck.tplayer, false);
            // The callback ignores the result value and only clears the guard.
            panel.Insert_callback(
                delegate(int result)
                {
                    isShowGameShop = false;
                }
            );
        }

        public void OnShowOption()
        {
            GameManager.Get().ShowPopup("Popup_GameOption");
        }
        #endregion

        #region -------------- Utility --------------------------
        public void UpdateJackpotPanel()
        {
            jackpotPanel.Refresh();
        }

        /// <summary>
        /// Spawns one effect and registers it in effectNodes. Movie-clip effects (WINNER, DRAW,
        /// LOSE, GENEALOGY_*, POK, TONG, ALL_IN, DEALER_ALL_IN) are driven by their clip settings.
        /// Fade effects (HIT, STAY, OPEN_ALL, EMOTICON, CHAT, POK_DECLARE) fade in over 0.1s, hold,
        /// fade out over 0.1s, then run the callback and destroy their node. Throw effects leave
        /// obj null and still register a node.
        /// </summary>
        public void ShowEffect(Cell_Deck deck, EffectType effect, GameObject baseObject, float scale = 1.0f, string param1 = null, EventDelegate.Callback callback = null)
        {
            GameObject obj = null;
            // The node is created first so the fade closures can capture it. Its fields are filled
            // at the end of the method, before any tween finishes.
            EffectNode node = new EffectNode();
            if(effect == EffectType.WINNER)
            {
                // WINNER, DRAW and LOSE copy the anchor's world position, then move 3 units down
                // in local space.
                obj = NGUITools.AddChild(effectPanel.gameObject, winnerEffectPrefab);
                obj.transform.position = baseObject.transform.position;
                // Only the local y changes. The local x stays where the world-position copy put
                // it.
                obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y-3);
                obj.transform.localScale = Vector3.one * scale;
                
                MovieClipController clip = obj.GetComponent<MovieClipController>();
                clip.validTime = 2.0f;
                clip.destroyWhenFinished = true;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.DRAW)
            {
                obj = NGUITools.AddChild(effectPanel.gameObject, drawEffectPrefab);
                obj.transform.position = baseObject.transform.position;
                obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y-3);
                obj.transform.localScale = Vector3.one * scale;
                
                MovieClipController clip = obj.GetComponent<MovieClipController>();
                clip.validTime = 2.0f;
                clip.destroyWhenFinished = true;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.LOSE)
            {
                obj = NGUITools.AddChild(effectPanel.gameObject, loseEffectPrefab);
                obj.transform.position = baseObject.transform.position;
                obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y-3);
                obj.transform.localScale = Vector3.one * scale;
                
                MovieClipController clip = obj.GetComponent<MovieClipController>();
                clip.validTime = 2.0f;
                clip.destroyWhenFinished = true;
                if(callback != null)
                    clip.AddOnFinished(callback);
            }
            else if(effect == EffectType.HIT 
                || effect == EffectType.STAY 
                || effect == EffectType.OPEN_ALL)
            {
                // HIT, STAY and OPEN_ALL differ only in prefab. They share the fade with a 1.0s
                // hold, about 1.2s in all.
                GameObject prefab = null;
                if(effect == EffectType.HIT)
                    prefab = hitEffectPrefab;
                else if(effect == EffectType.STAY)
                    prefab = stayEffectPrefab;
                else if(effect == EffectType.OPEN_ALL)
                    prefab = openAllEffectPrefab;
                
                obj = NGUITools.AddChild(effectPanel.gameObject, prefab);
                obj.transform.position = baseObject.transform.position;
                obj.transform.localScale = Vector3.one * scale;
                

                    

                
                // The first tween fades from 0 to 1 in 0.1s. Its finish callback starts the
                // fade-out.
                TweenAlpha tween = TweenAlpha.Begin(obj, 0.1f, 1);
                tween.from = 0;

                // The fade-out reuses the tween variable. Its own finish runs the caller's
                // callback before node.Destroy, so the callback runs while the node is still in
                // effectNodes.
                tween.AddOnFinished(delegate()
                {
                    tween = TweenAlpha.Begin(obj, 0.1f, 0f);
                    tween.delay = 1.0f;
                    tween.AddOnFinished(delegate()
                    {
                        if(callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });   

            }
            else if(effect == EffectType.EMOTICON)
            {
                // Emoticon and chat bubbles share one slot per seat: any existing emoticon or chat
                // on this deck is removed first.
                HideEffect(deck, EffectType.EMOTICON);
                HideEffect(deck, EffectType.CHAT);
                obj = NGUITools.AddChild(deck.gameObject, emoticonPrefab);
                UISprite sprite = obj.GetComponentInChildren<UISprite>();
                // For emoticons, param1 is the sprite name. The sprite is then sized to its pixel
                // dimensions.
                sprite.spriteName = param1;
                sprite.MakePixelPerfect();
                
                Utility.PlayTweens(obj);

                TweenAlpha tween = TweenAlpha.Begin(obj, 0.1f, 1);
                tween.from = 0;

                tween.AddOnFinished(delegate()
                {
                    tween = TweenAlpha.Begin(obj, 0.1f, 0f);
                    // Emoticons, chat and POK_DECLARE hold for 2.0s, against 1.0s for HIT, STAY
                    // and OPEN_ALL.
                    tween.delay = 2.0f;
                    tween.AddOnFinished(delegate()
                    {
                        if(callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });   
            }
            else if(effect == EffectType.GENEALOGY_MY)
            {
                // The rect is used only for its width (125) and height (30) as position offsets.
                Rect size = new Rect(0, 0, 125, 30);
                
                obj = NGUITools.AddChild(effectPanel.gameObject, genealogyMy);
                obj.transform.position = baseObject.transform.position;
                // When the cards are not right-aligned, the label moves left by the full width of
                // 125 and up by 15. Otherwise it moves left by only 8 and up by 15.
                if(!deck.cellCards.alignToRight)
                {
                    obj.transform.localPosition += new Vector3(-size.width, size.height/2.0f);
                }
                else
                {
                    obj.transform.localPosition += new Vector3(-8, size.height/2.0f);
                }

                MovieClipController clip = obj.GetComponent<MovieClipController>();

                // Plays three loops, then the clip destroys itself.
                clip.loops = 3;
                clip.destroyWhenFinished = true;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.GENEALOGY_USER)
            {
                // The other player's version uses a width of 100, and a 5-unit left shift for
                // right-aligned cards.
                Rect size = new Rect(0, 0, 100, 30);
                
                obj = NGUITools.AddChild(effectPanel.gameObject, genealogyUser);
                obj.transform.position = baseObject.transform.position;
                if(!deck.cellCards.alignToRight)
                {
                    obj.transform.localPosition += new Vector3(-size.width, size.height/2.0f);
                }
                else
                {
                    obj.transform.localPosition += new Vector3(-5, size.height/2.0f);
                }

                MovieClipController clip = obj.GetComponent<MovieClipController>();

                clip.loops = 3;
                clip.destroyWhenFinished = true;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.POK
                || effect == EffectType.TONG
                )
            {   
                
                // POK and TONG are parented to the seat and centred on its cards.
                obj = NGUITools.AddChild(deck.gameObject, (effect == EffectType.POK) ? pokPrefab : tongPrefab);
                obj.transform.position = deck.cellCards.centerPosition;
                obj.transform.localScale = Vector3.one * scale;
                
                MovieClipController clip = obj.GetComponent<MovieClipController>();

                clip.destroyWhenFinished = true;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }           
            }
            else if(effect == EffectType.ALL_IN)
            {
                // ALL_IN is parented to the card row at the three-card centre. It is shifted left
                // by half its width (55) and up by half its height plus 66, which is 17.5 + 66 =
                // 83.5.
                Vector3 size = new Vector3(110, 35);
                
                obj = NGUITools.AddChild(deck.cellCards.gameObject, allInPrefab);
                obj.transform.position = deck.cellCards.center3CardPosition;
                obj.transform.localPosition += new Vector3(-size.x/2.0f, size.y/2.0f + 66);
                obj.transform.localScale = Vector3.one * scale;
                

                MovieClipController clip = obj.GetComponent<MovieClipController>();
                    
                // Set to loop without end. No destroy-when-finished flag is set, unlike the other
                // clips.
                clip.loops = -1;
                clip.validTime = 5.0f;
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.DEALER_ALL_IN)
            {
                // The dealer's version is parented to the seat. It is shifted left by 55 and up by
                // 30 + 33 = 63.
                Vector3 size = new Vector3(110, 60);
                
                obj = NGUITools.AddChild(deck.gameObject, dealerAllInPrefab);
                obj.transform.position = deck.cellCards.center3CardPosition;
                obj.transform.localPosition += new Vector3(-size.x/2.0f, size.y/2.0f + 33);
                obj.transform.localScale = Vector3.one * scale;

                MovieClipController clip = obj.GetComponent<MovieClipController>();
                
                clip.loops = -1;
                clip.validTime = 5.0f;
                
                if(callback != null)
                {
                    clip.AddOnFinished(callback);
                }
            }
            else if(effect == EffectType.CHAT)
            {
                HideEffect(deck, EffectType.EMOTICON);
                HideEffect(deck, EffectType.CHAT);
                // The chat label width is capped at 200, and the bubble background is made 40
                // wider than the label. For example, a 260-wide text gives a 200 label and a 240
                // bubble.
                obj = NGUITools.AddChild(deck.gameObject, chatPrefab);
                UILabel label = Utility.Search(obj, "Label").GetComponent<UILabel>();
                label.text = param1;
                label.MakePixelPerfect();
                label.width = Math.Min(200, label.width);
                UI2DSprite panel = obj.GetComponent<UI2DSprite>();
                panel.width = label.width + 40;
                Utility.PlayTweens(obj);

                TweenAlpha tween = TweenAlpha.Begin(obj, 0.1f, 1);
                tween.from = 0;

                tween.AddOnFinished(delegate()
                {
                    tween = TweenAlpha.Begin(obj, 0.1f, 0f);
                    tween.delay = 2.0f;
                    tween.AddOnFinished(delegate()
                    {
                        if(callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });   
            }
            else if(effect == EffectType.POK_DECLARE)
            {
                // POK_DECLARE is parented to the seat but placed at the anchor's world position.
                obj = NGUITools.AddChild(deck.gameObject, pokDeclarePrefab);
                obj.transform.position = baseObject.transform.position;
                obj.transform.localScale = Vector3.one * scale;

                Utility.PlayTweens(obj);

                TweenAlpha tween = TweenAlpha.Begin(obj, 0.1f, 1);
                tween.from = 0;

                tween.AddOnFinished(delegate()
                {
                    tween = TweenAlpha.Begin(obj, 0.1f, 0f);
                    tween.delay = 2.0f;
                    tween.AddOnFinished(delegate()
                    {
                        if(callback != null)
                        {
                            callback();
                        }
                        node.Destroy();
                    });
                });   
            }
            else if(effect == EffectType.THROW_ICON_TOMATO|| effect == EffectType.THROW_ICON_BEER ||
                effect == EffectType.THROW_ICON_EGG ||
                effect == EffectType.THROW_ICON_ROSE)
            {
                // Each throw item pairs a flying icon prefab with an impact prefab. This branch
                // never assigns obj, so the node registered below holds no object.
                GameObject icon = null;
                GameObject icon2 = null;
                if(effect == EffectType.THROW_ICON_TOMATO)
                {
                    icon = throwTomatoIcon;
                    icon2 = throwTomato;
                }
                else if(effect == EffectType.THROW_ICON_BEER)
                {
                    icon = throwBeerIcon;
                    icon2 = throwBeer;
                }
                else if(effect == EffectType.THROW_ICON_EGG)
                {
                    icon = throwEggIcon;
                    icon2 = throwEgg;
                }
                else if(effect == EffectType.THROW_ICON_ROSE)
                {
                    icon = throwRoseIcon;
                    icon2 = throwRose;
                }
                // The seat passed in is where the flight starts, and baseObject is the target.
                AddThrowIcon(deck.gameObject, baseObject, icon, icon2);
                
            }
            Utility.SetActiveNGUI(obj, true);
            // Every branch reaches here, so each call adds exactly one node, whatever the effect
            // type.
            node.deck = deck;
            node.type = effect;
            node.obj = obj;
            effectNodes.Add(node);
        }
        /// <summary>
        /// Flies an icon from one object's world position to another's over 0.3s. On arrival it
        /// swaps the icon for an impact effect that destroys itself when its clip ends. The value
        /// returned is the flying icon, because the swap happens later inside the tween callback.
        /// </summary>
        GameObject AddThrowIcon(GameObject myDeck, GameObject targetDeck, GameObject iconPrefab, GameObject effectPrefab)
        {
            //Prefab 생성
            GameObject icon = NGUITools.AddChild(effectPanel.gameObject, iconPrefab);
            icon.transform.position = myDeck.transform.position;

            //애니메이션 후 삭제시키는 이벤트
            TweenPosition tween = TweenPosition.Begin(icon, 0.3f, targetDeck.transform.position);
            // The target is a world position, so the tween must run in world space.
            tween.worldSpace = true;
            // The start is set explicitly to the icon's current world position.
            tween.from = icon.transform.position;
            tween.AddOnFinished(delegate()
            {
                GameObject.Destroy(icon);
                icon = NGUITools.AddChild(effectPanel.gameObject, effectPrefab);
                icon.transform.position = targetDeck.transform.position;
                MovieClipController clip = icon.GetComponent<MovieClipController>();
                clip.destroyWhenFinished = true;
            });

            return icon;
        }

        /// <summary>
        /// Iterates over a copy, because node.Destroy removes entries from effectNodes. Changing a
        /// List while looping over it with foreach would throw.
        /// </summary>
        public void HideEffect(Cell_Deck deck, EffectType type)
        {
            foreach(EffectNode node in effectNodes.ToArray())
            {
                if(node.deck == deck && node.type == type)
                {
                    node.Destroy();
                }
            }
        }
        #endregion

        #region -------------- States --------------------------

        private void HandleEndState(int state)
        {
        }
        /// <summary>
        /// Applies a room state in this order: shared resets, a deck refresh, per-state handling,
        /// and finally forwarding to each visible deck. The refresh runs before the switch, so the
        /// branches below see the seats already filled.
        /// </summary>
        private void HandleBeginState(int state)
        {
            bool isInGame = room.myTPlayer.game.inGame;

            // The game menu is refreshed on every state change.
            gameMenu.Refresh();

            // The bet panel is disabled at the start of every state. Only the betting branches
            // enable it again.
            betPanel.isEnabled = false;

            centerDockPanel.HandleBeginState(state);
            // The refresh runs for every state. In CARD_DISTRIBUTE_3 the decks are refreshed a
            // second time below.
            HandleUpdatedDecks();

            Scene_Game.Get().StopFX("SE_Timer");
            Utility.SetActiveNGUI((MonoBehaviour) centerSprite, false);
            // The mission box is updated only in ALL rooms.
            if(this.pRoomInfo.game == Game.ALL)
            {
                this._MissionBox.Bet9HandleBeginState(state, myDeck);
            }


            switch(state)
            {
                // WAITING clears the centre text, auto-hit, the centre dock, the table pot, the
                // check marker and the call and raise limits. total_beting_money is left as it is.
                case Constants.Bet9RoomState.WAITING:
                    centerLabel.text = string.Empty;
                    enableAutoHit = false;
                    centerDockPanel.Reset();
                        
                    TablePot.Reset();
                    TablePot.center_pot.Reset();
                        
                    isCheck = false;
                    max_callMoney = 0;
                    max_raiseMoney = 0;
                    break;
                // GAME_END collects chips, reveals the hands, then builds the centre pot at 0.3s
                // and shows the winner at 0.8s.
                case Constants.Bet9RoomState.GAME_END:  
                    Get().PlayFX("SE_Chip");
                    // Counts the contenders still standing: visible, not folded, in the hand and
                    // with a seat id.
                    int ShowDeck_Number = 0;
                    foreach(var it in decks)
                    {
                        if(it != null && it.isfolded == false && it.visible == true
                        && it.tplayer.game.inGame && it.playerID >= 0)
                        {
                            ++ShowDeck_Number;
                        }
                    }
                    // Chips are gathered from every visible in-game seat, folded ones included.
                    // ShowDeck gets true only when exactly one contender remains, and false when
                    // there are none or several.
                    foreach(var deck in decks)
                    {
                        if(deck != null && deck.visible && deck.tplayer.game.inGame)
                        {
                            deck.cellBet.GatheringChips();
                            if(ShowDeck_Number != 1)
                            {
                                deck.ShowDeck(false);
                            }
                            else
                            {
                                deck.ShowDeck(true);
                            }
                        }
                    }

                    // After 0.3s the centre chips are built from the pot and centred. For example,
                    // a total width of 121 gives x = -60, because integer division truncates.
                    CoroutineManager.PerformWithDelay(
                        delegate()
                        {
                            TablePot.center_pot.MakeChip(total_beting_money, true);
                            int CenterTotalChipWidth = TablePot.center_pot.GetTotalWidth();
                            TablePot.center_pot.transform.localPosition = new Vector3(-CenterTotalChipWidth/2, 00);

                        }, 0.3f
                    );
                    // After 0.8s the winner is shown only when more than one contender reached
                    // showdown. winnerDeck may still be null if no seat has positive gotMoney.
                    CoroutineManager.PerformWithDelay(
                        delegate()
                        {
                            if(ShowDeck_Number > 1)
                            {
                                showCards.SetWinner(this.winnerDeck);
                            }
                        }, 0.8f
                    );
                    Get().PlayFX("SE_ResultTurn");
                    max_callMoney = 0;
                    max_raiseMoney = 0;
                    betPanel.Reset();
                    
                    handsTip.Reset();

                    UpdateJackpotPanel();
                    // At the end of a game, seats of disconnected players are emptied (-1, no
                    // player).
                    foreach(var it in decks)
                    {
                        if(it != null)
                        {
                            if(it.tplayer != null && it.tplayer.game.disconnected)
                            {
                                it.playerID = - 1;
                                it.tplayer = null;
                            }
                        }
                    }
                    break;
                
                case Constants.Bet9RoomState.CARD_DISTRIBUTE_1:
                    Get().PlayFX("SE_Startgame");
                    betPanel.UpdateState(state);
                    break;

                // BETTING_1 auto-posts blinds on the local player's turn. At bettingCount 0 it
                // sends a check for the small blind amount, and at 1 a check for the big blind
                // amount. Later turns fold when folding is enabled, and otherwise call.
                case Constants.Bet9RoomState.BETTING_1:
                    
                    centerDockPanel.HideCardsOnDealer();
                    // Both blind checks require that it is the local player's turn and that fewer
                    // than two bets have been made in the room.
                    if(room.turnPlayerID == room.myTPlayer.id
                    && room.troom.bettingCount < 2)
                    {
                        if(room.troom.bettingCount == 0)
                        {
                            ApplyBet(room.options.smallBat, Constants.BetEvent.EVENT_CHECK);
                            myDeck.isSmBlind = true;
                        }
                        else if(room.troom.bettingCount == 1)
                        {
                            ApplyBet(room.options.bigBat, Constants.BetEvent.EVENT_CHECK);
                            myDeck.isBigBlind = true;
                        }
                    }

                    // From the third bet onward, entering this state on the local player's turn
                    // triggers fold first, then call, depending on which buttons the panel has
                    // enabled.
                    if(room.turnPlayerID == room.myTPlayer.id
                    && room.troom.bettingCount > 1)
                    {
                        if(betPanel.isEnable_fold)
                        {
                            betPanel.OnFold();
                        }
                        else if(betPanel.isEnable_call)
                        {
                            betPanel.OnCall();
                        }
                    }

                    // The panel comes back only for a player still in the hand, and only when
                    // their table money is zero or more.
                    if(room.myTPlayer.game.inGame && ! myDeck.isfolded) 
                    {
                        betPanel.isEnabled = (room.myTPlayer.game.tableMoney >= 0);
                    }
                    break;

                // The cut panel is offered only to a player still in the hand. Automatic betting
                // is reset here.
                case Constants.Bet9RoomState.CARD_DISTRIBUTE_2:
                    if(room.myTPlayer.game.inGame && ! myDeck.isfolded)
                    {
                        cutPanel.isEnabled = true;
                    }

                    betPanel.Reset_AutoBet();
                    break;

                // The decks are refreshed again, cutting is closed, the local card buttons and
                // panel are removed, and the new card is dealt from the centre after 1 second.
                case Constants.Bet9RoomState.CARD_DISTRIBUTE_3:
                {
                    HandleUpdatedDecks();
                    betPanel.UpdateState(state);
                    cutPanel.isEnabled = false;
                    myDeck.cellCards.EnableButton(false);
                    myDeck.cellCards.RemovePanel();

                    CoroutineManager.PerformWithDelay(
                    delegate()
                    {
                        centerDockPanel.Distribute_NewCard();
                    }, 1.0f);
                }
                    break;

                // On the local player's turn, entering the last betting round folds first or else
                // calls, using the same order as BETTING_1.
                case Constants.Bet9RoomState.BETTING_LAST:
                {
                    if(room.turnPlayerID == room.myTPlayer.id)
                    {
                        if(betPanel.isEnable_fold)
                        {
                            betPanel.OnFold();
                        }
                        else if(betPanel.isEnable_call)
                        { 
                            betPanel.OnCall();
                        }
                    }
                    
                    // In a non-ALL room with two players, the bet panel is re-enabled even
                    // after my all-in effect has played. Otherwise an all-in blocks the panel for
                    // the last bet.
                    if(pRoomInfo.game != Game.ALL && room.gamePlayerCount == 2)
                    {
                        // In this case the all-in flag on the local seat is not checked.
                        if(room.myTPlayer.game.inGame && ! myDeck.isfolded) 
                        {
                            betPanel.isEnabled = (room.myTPlayer.game.tableMoney >= 0);
                        }
                    }
                    else
                    {
                        // Here a local seat that has shown its all-in effect keeps the panel
                        // disabled.
                        if(room.myTPlayer.game.inGame && !myDeck.isfolded && !myDeck.isAllinEffect) 
                        {
                            betPanel.isEnabled = (room.myTPlayer.game.tableMoney >= 0);
                        }
                    }
                };  break;
                
                // Opening the cards closes the cut panel.
                case Constants.Bet9RoomState.CARD_OPEN_1:
                    {
                    cutPanel.isEnabled = false;
                    }
                    break;
            }

            // Visible seats get the state last, after the scene has set up its panels and layout
            // for it.
            foreach(Cell_Deck deck in decks)
            {
                if(deck != null && deck.visible)
                {
                    deck.HandleBeginState(state);
                }
            }
        }
        #endregion
    }
}
