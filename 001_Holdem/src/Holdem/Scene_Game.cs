/*
 * Runs the poker table screen by binding the shared room model to a ring of seat views
 * (Cell_Deck), reacting to server packets and room state changes, counting down the turn timer,
 * and spawning short-lived visual effects. Awake publishes the singleton and takes the room from
 * GameManager. Start draws the community cards and replays the current state through
 * HandleBeginState. HandleEvent forwards every event to the room model before reading it, then
 * dispatches on packet type. HandleBeginState reseats players through HandleUpdatedDecks, runs the
 * per-state logic and finally forwards the state to each visible seat. ShowEffect records its
 * objects in effectNodes so HideEffect can remove them by seat and type.
 */
using System;
using System.Collections.Generic;
using dravira;
using UnityEngine;

namespace Holdem
{
	[ExecuteInEditMode]
	public class Scene_Game : Scene_Base
	{
		/// <summary>
		/// Set in Awake, even in the editor, and cleared in OnDestroy only while it still points at
		/// this instance, so Get returns null when no table scene exists.
		/// </summary>
		public static Scene_Game singleton;
		public UILabel nameLabel;
		public Panel_Bet betPanel;
		public Panel_HitStay hitStayPanel;
		public Panel_Jackpot jackpotPanel;
		public JackpotLabel jackpotLabel;
		public Panel_CenterDock centerDockPanel;
		public ShowCards showCards;
		/// <summary>
		/// Taken from GameManager in Awake while playing. When it is null, Awake and Start stop
		/// early and no table setup runs.
		/// </summary>
		public HoldemRoom room;
		/// <summary>
		/// Seat views. Index 0 is always the local player (see myDeck). HandleUpdatedDecks places
		/// the other players relative to the local player's position in room.players.
		/// </summary>
		public Cell_Deck[] decks;
		public Sprite_Timer timerBar;
		/// <summary>
		/// A non-null value means a countdown is running. Update decrements turnTimerDelta each
		/// frame and sets both fields back to null once the delta reaches zero.
		/// </summary>
		public float? turnTimer = null;
		public float? turnTimerDelta = null;
		/// <summary>
		/// Threshold and scale for the timer bar. The bar shows only while the remaining time is
		/// below this value, and its fill is remaining divided by this value. For example, with 5
		/// and a delta of 2.5, the fill is 0.5.
		/// </summary>
		public float turnMinTimer = -1;
		public UIButton leaveButton;
		public UILabel centerLabel;
		public UISprite centerSprite;

		[HideInInspector]
		public int[] dealerLeftOrders = new int[] { 6, 5, 4, 3, 2, 1, 0 };

		/// <summary>
		/// Cleared at the start of every hand (state 0).
		/// </summary>
		public bool enableAutoHit;
		public GameObject startGameButton;
		public GameObject startGameBackground;
		public UIPanel effectPanel;
		public Panel_Chat emoticonPanel;
		public GameObject genealogyMy;
		public GameObject genealogyUser;
		public UISprite autoHitOnSprite;
		public UISprite autoHitOffSprite;
		public UIAtlas atlas;
		public Texture2D dataDefaultAvatar;
		public Texture2D dataConnectionLost;
		public Sprite dataTimerSprite;
		public Sprite dataTimerDealerSprite;
		public UISprite batterySprite;
		public UISprite antenaSprite;
		/// <summary>
		/// Dealer id saved when a hand ends (state 16). On public tables the start button stays
		/// hidden until the room's dealer differs from this value.
		/// </summary>
		[HideInInspector]
		public long lastDealer = -1;
		[HideInInspector]
		public long lastRanker = -1;
		public ParticleSystem jackpotParticle;
		public ParticleSystem jackpotBox;
		public ParticleSystem jackpotUser;
		public ParticleSystem AJE_OhNo;
		public ParticleSystem AJE_Great;
		public ParticleSystem AJE_Yes;
		public ParticleSystem key;
		public GameObject JackpotBoxLabel;
		public Cell_Mission_Box _MissionBox;
		public InGame_RoundEvent RoundEvent;
		[HideInInspector]
		public long max_callMoney;
		[HideInInspector]
		public long total_beting_money;
		public Cell_Center_Pot TablePot;
		public Holdem_JokboTip handsTip;
		public CommunityCard CommCards;
		public TextAsset local_file;
		public GameObject refill_Chips;
		/// <summary>
		/// Kept as one instance and filled field by field by SetPrivateRoom. Its game value decides
		/// the leave destination and the room title: Game.ALL means the lobby and the room name,
		/// anything else means the private lounge and "NO.{id}".
		/// </summary>
		public TPrivateRoom pRoomInfo = new TPrivateRoom();

		public GameObject obj_ShowDown;

		/// <summary>
		/// The four indicator labels that gameState toggles, one visible at a time.
		/// </summary>
		public UILabel state1;
		public UILabel state2;
		public UILabel state3;
		public UILabel state4;

		public DropDown_GameMenu gameMenu;
		[HideInInspector]
		public bool isReservedExit;

		[HideInInspector]
		public bool isSideMoney;
		/// <summary>
		/// Room state captured by the isCheck setter. Zero means nothing is captured.
		/// </summary>
		private int checkState;
		[HideInInspector]
		public bool isShowDownDisplaied;
		[HideInInspector]
		public bool isShowDown;

		/// <summary>
		/// Guards OnInGameShop against opening a second shop popup. It is cleared only by that
		/// popup's callback.
		/// </summary>
		bool isShowGameShop;

		/// <summary>
		/// Selects the branch taken in ShowEffect. EffectNode also stores it so HideEffect can
		/// match by kind.
		/// </summary>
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

		/// <summary>
		/// Links a spawned effect object to the seat and effect kind that created it. Destroy
		/// removes the object and then deletes the node from the singleton's effectNodes list, so
		/// it relies on Scene_Game.Get() being the scene that registered it.
		/// </summary>
		private class EffectNode
		{
			public Cell_Deck deck;
			public EffectType type;
			public GameObject obj;

			public void Destroy()
			{
				GameObject.Destroy(this.obj);

				Scene_Game.Get().effectNodes.Remove(this);
			}
		}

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

		/// <summary>
		/// Every node ShowEffect registers. Nodes leave the list through EffectNode.Destroy.
		/// </summary>
		private List<EffectNode> effectNodes = new List<EffectNode>();

		public static Scene_Game Get()
		{
			return Scene_Game.singleton;
		}

		/// <summary>
		/// State 0 hides all four labels, and states 1 to 4 show only the matching label. Any other
		/// value leaves the labels as they are.
		/// </summary>
		public void gameState(int state)
		{
			if (state == 0)
			{
				state1.alpha = state2.alpha = state3.alpha = state4.alpha = 0;
			}
			else if (state == 1)
			{
				state2.alpha = state3.alpha = state4.alpha = 0;
				state1.alpha = 1;
			}
			else if (state == 2)
			{
				state1.alpha = state3.alpha = state4.alpha = 0;
				state2.alpha = 1;
			}
			else if (state == 3)
			{
				state1.alpha = state2.alpha = state4.alpha = 0;
				state3.alpha = 1;
			}
			else if (state == 4)
			{
				state1.alpha = state2.alpha = state3.alpha = 0;
				state4.alpha = 1;
			}
		}

		/// <summary>
		/// Scans seated, in-game, unfolded players and returns true at the first whose jokboName
		/// equals one of the eight listed codes. It returns false when none matches or no name is
		/// set.
		/// </summary>
		public bool isBigJokbo
		{
			get
			{
				
				foreach (Cell_Deck deck in decks)
				{
					if (deck.tplayer != null && deck.tplayer.game.inGame && !deck.isfolded)
					{
						if (deck.tplayer.game.jokboName != null)
						{
							if (deck.tplayer.game.jokboName == "PS0208" || deck.tplayer.game.jokboName == "PS0230" || deck.tplayer.game.jokboName == "PS0209" || deck.tplayer.game.jokboName == "PS0210" || deck.tplayer.game.jokboName == "PS0207" ||deck.tplayer. game.jokboName == "PS0211" || deck.tplayer.game.jokboName == "PS0212" || deck.tplayer.game.jokboName == "PS0231")
							{
								return true;
							}
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Returns null with no room, with a negative dealerPlayerID, or when no seat holds the
		/// dealer.
		/// </summary>
		public Cell_Deck dealerDeck
		{
			get
			{
				if (room == null || room.dealerPlayerID < 0)
				{
					return null;
				}

				foreach (Cell_Deck deck in decks)
				{
					if (deck.tplayer != null && deck.tplayer.id == room.dealerPlayerID)
					{
						return deck;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Collects every live seat, meaning seated, unfolded, in game and with totalBet above
		/// zero, whose score equals HighestScore. Scores 300, 300 and 120 yield the two 300 seats.
		/// If no live seat scores above 0, the list holds the live seats scoring exactly 0.
		/// </summary>
		public List<Cell_Deck> HighestDecks
		{
			get
			{
				if (room == null)
				{
					return null;
				}

				List<Cell_Deck> temp = new List<Cell_Deck>();
				int highestScore = HighestScore;
				foreach (Cell_Deck deck in decks)
				{
					if (deck.tplayer != null && !deck.isfolded && deck.tplayer.game.totalBet > 0 && deck.tplayer.game.inGame && highestScore == deck.tplayer.game.score)
					{
						temp.Add(deck);
					}
				}
				return temp;
			}
		}

		/// <summary>
		/// Starts at 0 and rises only on a strictly greater score among live seats, so zero or
		/// negative scores leave the result at 0. It returns 0 when there is no room.
		/// </summary>
		public int HighestScore
		{
			get
			{
				if (room == null)
				{
					return 0;
				}

				Cell_Deck highestDeck = null;
				int highestScore = 0;
				foreach (Cell_Deck deck in decks)
				{
					if (deck.tplayer != null && !deck.isfolded && deck.tplayer.game.totalBet > 0 && deck.tplayer.game.inGame && highestScore < deck.tplayer.game.score)
					{
						highestDeck = deck;
						highestScore = deck.tplayer.game.score;
					}
				}

				return highestScore;
			}
		}

		/// <summary>
		/// Counts seats that pass the same live filter used by HighestScore and HighestDecks.
		/// </summary>
		public int AlivePlayerNum
		{
			get
			{
				int alivePlayer = 0;

				foreach (Cell_Deck deck in decks)
				{
					if (deck.tplayer != null && !deck.isfolded && deck.tplayer.game.inGame && deck.tplayer.game.totalBet > 0)
					{
						alivePlayer += 1;
					}
				}

				return alivePlayer;
			}
		}

		/// <summary>
		/// Picks the visible, unfolded seat with the largest gotMoney above zero. Because the
		/// comparison is strict, a tie keeps the seat that comes first in decks. It returns null
		/// with no room or no winner.
		/// </summary>
		public Cell_Deck winnerDeck
		{
			get
			{
				if (room == null)
				{
					return null;
				}

				Cell_Deck ret = null;
				foreach (Cell_Deck deck in decks)
				{
					if (deck.visible && deck.tplayer != null && deck.tplayer.game.gotMoney > 0 && !deck.isfolded)
					{
						if (ret == null)
						{
							ret = deck;
						}
						else if (ret.tplayer.game.gotMoney < deck.tplayer.game.gotMoney)
						{
							ret = deck;
						}
					}
				}
				return ret;
			}
		}

		public Cell_Deck myDeck
		{
			get
			{
				return decks[0];
			}
		}

		/// <summary>
		/// Lists seats in the order of room.orderedPlayers and skips players without a seat. It
		/// requires room to be set.
		/// </summary>
		public Cell_Deck[] orderedDecks
		{
			get
			{
				List<Cell_Deck> ret = new List<Cell_Deck>();
				foreach (HdPlayer player in room.orderedPlayers)
				{
					Cell_Deck deck = GetDeckByID(player.id);
					if (deck == null)
					{
						continue;
					}

					ret.Add(deck);
				}

				return ret.ToArray();
			}
		}

		/// <summary>
		/// Negative ids return null at once, so empty seats with playerID -1 are never matched.
		/// </summary>
		public Cell_Deck GetDeckByID(long id)
		{
			if (id < 0)
			{
				return null;
			}
			foreach (Cell_Deck deck in decks)
			{
				if (deck.tplayer != null && deck.tplayer.id == id)
				{
					return deck;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns true only for room states 2, 6, 10 and 14, the states HandleBeginState treats as
		/// betting rounds.
		/// </summary>
		public bool isBetState()
		{
			switch (room.state)
			{
				case 2:
				case 6:
				case 10:
				case 14:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true only for states 4, 8 and 12, the same states that play the flop, turn and
		/// river voices.
		/// </summary>
		public bool isDistributeState
		{
			get
			{
				switch (room.state)
				{
					case 4:
					case 8:
					case 12:
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The getter returns true unless the captured state equals the current room state. Setting
		/// true captures the current state, so it reads false until the state changes. For example,
		/// setting it at state 6 gives false, and it gives true again at state 10. Setting false
		/// stores 0.
		/// </summary>
		public bool isCheck
		{
			get
			{
				if (checkState == room.state) return false;
				return true;
			}
			set
			{
				if (value == true)
				{
					checkState = room.state;

				}
				else
				{
					checkState = 0;
				}
			}
		}

		public override void Awake()
		{
			// Assigned before the play-mode check so that ExecuteInEditMode instances also publish
			// themselves.
			Scene_Game.singleton = this;

			if (!Application.isPlaying)
			{
				return;
			}

			// The room is read before base.Awake runs. The remaining setup hides effects and
			// overlays and resets showdown flags for a fresh table.
			this.room = GameManager.Get().hdroom;

			base.Awake();

			if (this.room == null)
			{
				return;
			}
			
			this.betPanel.isEnabled = false;

			Utility.SetActiveNGUI(emoticonPanel, false);
			Utility.SetActiveNGUI(JackpotBoxLabel, false);
			Utility.SetActiveNGUI(jackpotUser.gameObject, false);
			Utility.SetActiveNGUI(AJE_Great.gameObject, false);
			Utility.SetActiveNGUI(AJE_OhNo.gameObject, false);
			Utility.SetActiveNGUI(AJE_Yes.gameObject, false);
			Utility.SetActiveNGUI(key.gameObject, false);

			gameState(0);

			Utility.SetActiveNGUI(obj_ShowDown, false);
			isShowDown = false;
			isSideMoney = false;
			isShowDownDisplaied = false;
			StopMusic();
			StopFX("SE_Holdem");
		}

		public override void Start()
		{
			// Draws the existing community cards with true, then replays the current room state,
			// so a player entering mid-hand sees the table as it stands.
			base.Start();
			if (this.room == null)
			{
				return;
			}

			PlayFX("SE_Entry");
			PlayMusic("B_Holdem");


			CommCards.HandleUpdatedDecks(this.room.troom.communityDecks, true);
			this.HandleBeginState(this.room.state);
		}

		public override void OnDestroy()
		{
			base.OnDestroy();

			// Clears the singleton only if a newer scene has not already replaced it.
			if (Scene_Game.singleton == this)
			{
				Scene_Game.singleton = null;
			}
		}

		void Update()
		{
			if (!Application.isPlaying)
			{
				return;
			}

			if (Input.GetKeyDown(KeyCode.Escape))
			{
				this.OnBack();
			}

			// Emotion and emoticon cooldowns live on GameManager. Each frame lowers a positive
			// cooldown by the frame time, and a zero or negative value is stored back as 0.
			float dTimeEmotion = GameManager.Get().dTimeEmotion;
			if (dTimeEmotion > 0)
			{
				dTimeEmotion -= Time.deltaTime;
				GameManager.Get().dTimeEmotion = dTimeEmotion;
			}
			else
			{
				GameManager.Get().dTimeEmotion = 0f;
			}

			float dTimeEmoticon = GameManager.Get().dTimeEmoticon;
			if (dTimeEmoticon > 0)
			{
				dTimeEmoticon -= Time.deltaTime;
				GameManager.Get().dTimeEmoticon = dTimeEmoticon;
			}
			else
			{
				GameManager.Get().dTimeEmoticon = 0f;
			}

			if (this.turnTimer != null)
			{
				// The bar shows while the remaining time is under turnMinTimer.
				Utility.SetActiveNGUI(this.timerBar, this.turnTimerDelta != null && this.turnTimerDelta.GetValueOrDefault() < this.turnMinTimer);
				// isNGUI and stateChanged capture the bar-hidden condition before and after this
				// frame's decrement. SE_Timer plays on the frame the remaining time drops below
				// turnMinTimer.
				bool isNGUI = this.turnTimerDelta != null && this.turnTimerDelta.GetValueOrDefault() >= this.turnMinTimer;
				this.turnTimerDelta = this.turnTimerDelta - Time.deltaTime;
				bool stateChanged = this.turnTimerDelta != null && this.turnTimerDelta.GetValueOrDefault() >= this.turnMinTimer;
				if (isNGUI != stateChanged)
				{
					Scene_Game.Get().PlayFX("SE_Timer");
				}
				// Fill is clamped at 0 from below. The displayed seconds are the truncated
				// remaining time plus one, so 3.4 shows 4 and -0.2 shows 1.
				this.timerBar.fillAmount = Mathf.Max(this.turnTimerDelta.Value, 0) / this.turnMinTimer;
				this.timerBar.time = (int)(this.turnTimerDelta.Value) + 1;
				// At zero or below the countdown ends. Both fields become null, so the else branch
				// keeps the bar hidden afterwards.
				if (this.turnTimerDelta != null && this.turnTimerDelta.GetValueOrDefault() <= 0)
				{
					Utility.SetActiveNGUI(this.timerBar, false);
					Scene_Game.Get().StopFX("SE_Timer");
					this.turnTimer = this.turnTimerDelta = null;
				}
			}
			else
			{
				Utility.SetActiveNGUI(this.timerBar, false);
			}

			if (total_beting_money > 0)
			{
				Utility.SetActiveNGUI(TablePot.label_center_pot, true);
				Utility.SetActiveNGUI(TablePot.label_table, true);
				TablePot.label_center_pot.text = Utility.BeautyMoney(total_beting_money, true);
			}
			else 
			{
				Utility.SetActiveNGUI(TablePot.label_center_pot, false);
				Utility.SetActiveNGUI(TablePot.label_table, false);
			}
		}

		public override void HandleEvent(GameEvent e)
		{
			// The room model handles the event before the scene, so the packet cases below read
			// state that has already been updated.
			base.HandleEvent(e);

			if (this.room != null)
			{
				this.room.HandleEvent(e);
			}

			if (e.type == GameEventType.SOCKET_LATENCY_UPDATED)
			{
				// Latency maps to five signal sprites. For example, 3.5 selects antena_3 and
				// anything under 2.0 selects antena_5. The battery fill refreshes on the same
				// event.
				if (GameClient.Get().latency >= 5.0f)
				{
					antenaSprite.spriteName = "antena_1";
				}
				else if (GameClient.Get().latency >= 4.0f)
				{
					antenaSprite.spriteName = "antena_2";
				}
				else if (GameClient.Get().latency >= 3.0f)
				{
					antenaSprite.spriteName = "antena_3";
				}
				else if (GameClient.Get().latency >= 2.0f)
				{
					antenaSprite.spriteName = "antena_4";
				}
				else
				{
					antenaSprite.spriteName = "antena_5";
				}

				this.batterySprite.fillAmount = PlatformManager.GetBatteryLevel();
			}
			else if (e.type == GameEventType.SOCKET_GOT_PACKET)
			{
				Packet packet = e.args[0] as Packet;
				switch (packet.type)
				{
					case Packet.Type.HdRoomStateChanged:
						{
							HdRoomStateChanged parsed = Utility.GetExtensible<HdRoomStateChanged>(packet);
							this.HandleBeginState(parsed.room.state);
							break;
						}
					case Packet.Type.HdUpdatedDecks:
						{
							this.HandleUpdatedDecks();
							break;
						}
					case Packet.Type.HdFireRoomEvent:
						{
							HdFireRoomEvent parsed = Utility.GetExtensible<HdFireRoomEvent>(packet);
							// Type 13 carries a new dealer id in param1, and the seats are redrawn
							// so dealer markers follow it.
							if (parsed.type == 13)
							{
								this.room.troom.dealerPlayerID = parsed.param1;
								this.HandleUpdatedDecks();
							}
							else if (parsed.type == 1)
							{
								this.HandleUpdatedDecks();
								centerDockPanel.FillCardsInDeck();
								max_callMoney = 0;
								total_beting_money = 0;
							}
							else if (parsed.type == (int)dravira.HdRoomEvent.Type.TYPE_REFUND)
							{
								foreach (dravira.HdPlayer orderInfo in this.room.players)
								{
									if (orderInfo.id == parsed.playerID)
									{
										parsed.player = orderInfo;
									}
								}

								if (parsed.player == null)
								{
									break;
								}
								
							}
								
							// Type 17 reaches every visible seat regardless of playerID. Rebuy and
							// all-in-recovered events use each seat's own entry from the packet's
							// room. Other types pass parsed.player. A playerID of -1 addresses all
							// visible seats.
							foreach (Cell_Deck deck in decks)
							{
								if (parsed.type == 17)
								{
									if (deck.visible)
									{
										deck.HandleRoomEvent(parsed.type, parsed.param1, parsed.param2, parsed.player);
									}
								}
								else if (parsed.type == (int)dravira.HdRoomEvent.Type.TYPE_REBUY || parsed.type == (int)dravira.HdRoomEvent.Type.TYPE_ALLIN_RECOVERED)
								{
									if (deck.visible)
									{
										if (parsed.playerID == -1 || deck.tplayer.id == parsed.playerID)
										{
											HdPlayer player = parsed.room.players.Find(obj => obj.id == deck.tplayer.id);
											deck.HandleRoomEvent(parsed.type, parsed.param1, parsed.param2, player);
										}
									}
								}
								else
								{
									if (deck.visible)
									{
										if (parsed.playerID == -1 || deck.tplayer.id == parsed.playerID)
										{
											deck.HandleRoomEvent(parsed.type, parsed.param1, parsed.param2, parsed.player);
										}
									}
								}
							}
							break;
						}
					case Packet.Type.HdBetResult:
						{
							HdBetResult parsed = Utility.GetExtensible<HdBetResult>(packet);
							// Any status other than "PS0000" leaves the timer sound running.
							if (parsed.status == "PS0000")
							{
								Get().StopFX("SE_Timer");
							}
							break;
						}
					case Packet.Type.HdLeaveRoomResult:
						{
							// Once the server confirms the leave, the scene changes and the
							// destination follows pRoomInfo.game.
							gatheringPackets = true;
							if (this.isReservedExit)
							{
								GameManager.Get().DispatchEvent(new GameEvent(GameEventType.KICKOUT_FROM_GAMEROOM));
							}

							if (pRoomInfo.game == Game.ALL)
							{
								this.GoScene("Scene_Lobby_Holdem");
							}
							else
							{
								this.GoScene("Scene_Private_Lounge");
							}
							break;
						}
					case Packet.Type.HdPlayerJoined:
						{
							HdPlayerJoined parsed = Utility.GetExtensible<HdPlayerJoined>(packet);
							HdPlayer player = parsed.player;
							break;
						}
					case Packet.Type.Say:
						{
							Say parsed = Utility.GetExtensible<Say>(packet);
							// Only the first seat with the speaker's id receives the message.
							foreach (Cell_Deck deck in decks)
							{
								if (deck.tplayer != null &&  deck.tplayer.id == parsed.playerID)
								{
									deck.Say(parsed.emoticonID, parsed.text);
									break;
								}
							}
							break;
						}
					case Packet.Type.JackpotUpdated:
						{
							JackpotUpdated parsed = Utility.GetExtensible<JackpotUpdated>(packet);
							jackpotLabel.UpdateNumber(parsed.jackpotMoney);
							break;
						}
					case Packet.Type.ShowCenterLabel:
						{
							ShowCenterLabel label = Utility.GetExtensible<ShowCenterLabel>(packet);
							jackpotPanel.ShowText(label.text);
							break;
						}
					case Packet.Type.AchievementNotice:
						{
							// The mission box is refreshed with -1, and the new-achievement flag
							// is set on GameManager.
							_MissionBox.SetMissionBox(-1);
							GameManager.Get().is_newAchieve = 1;
							break;
						}
					case Packet.Type.Alert:
						{
							Alert parsed = Utility.GetExtensible<Alert>(packet);

							// In-game round events are applied only while RoundEvent has not
							// loaded one yet, so later alerts of that id are ignored.
							if (parsed.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME && RoundEvent.isLoaded == false)
							{
								RoundEvent.SetInfo(parsed.args);
							}
							break;
						}
				}
			}
		}

		/// <summary>
		/// Updates the existing pRoomInfo instead of replacing it and always sets game to HOLDEM.
		/// After that, leaving goes to the private lounge and the title shows "NO.{id}".
		/// </summary>
		private void SetPrivateRoom(TPrivateRoom _new)
		{
			this.pRoomInfo.channel = _new.channel;
			this.pRoomInfo.curPlayCount = _new.curPlayCount;
			this.pRoomInfo.entryMinMoney = _new.entryMinMoney;
			this.pRoomInfo.game = Game.HOLDEM;
			this.pRoomInfo.hostName = _new.hostName;
			this.pRoomInfo.hostPlayer = _new.hostPlayer;
			this.pRoomInfo.hostProfileImg = _new.hostProfileImg;
			this.pRoomInfo.id = _new.id;
			this.pRoomInfo.maxPlayCount = _new.maxPlayCount;
			this.pRoomInfo.minBet = _new.minBet;
			this.pRoomInfo.password = _new.password;
			this.pRoomInfo.title = _new.title;
		}

		/// <summary>
		/// Clears every seat, gives seat 0 the local player, then fills the rest in two passes. The
		/// forward pass puts the players after me into seats 1, 2, and so on. The backward pass
		/// puts the players before me into the last seat, then the one before it, and so on. With 5
		/// players, myIdx 2 and 7 seats: seats 1 and 2 get players 3 and 4, and seats 6 and 5 get
		/// players 1 and 0.
		/// </summary>
		private void HandleUpdatedDecks()
		{
			if (this.room.troom.privateRoom != null)
			{
				SetPrivateRoom(this.room.troom.privateRoom);
			}
				
			List<HdPlayer> players = new List<HdPlayer>(this.room.players);
			// If the local player is not in the list, IndexOf gives -1 and the forward pass starts
			// from player 0.
			int myIdx = this.room.players.IndexOf(this.room.myTPlayer);
			foreach (Cell_Deck deck in decks)
			{
				deck.tplayer = null;
			}

			this.myDeck.HandleUpdatedDecks(this.room.myTPlayer);
			int playerOrder = myIdx + 1;
			for (int i = 1; i < this.decks.Length; ++i, ++playerOrder)
			{
				Cell_Deck deck = this.decks[i];
				// Seats that neither pass reaches keep their previous active state but already
				// have tplayer cleared.
				if (playerOrder >= players.Count)
				{
					continue;
				}
				NGUITools.SetActive(deck.gameObject, !(playerOrder >= players.Count || players[playerOrder].id < 0));

				// A negative id marks an empty slot. That seat is deactivated and reset to
				// playerID -1.
				if (players[playerOrder].id < 0)
				{
					deck.playerID = -1;
					deck.tplayer = null;
				}
				else
				{
					deck.HandleUpdatedDecks(players[playerOrder]);
				}
			}

			playerOrder = myIdx - 1;
			for (int i = (decks.Length - 1); i >= 1; --i, --playerOrder)
			{
				Cell_Deck deck = this.decks[i];
				if (playerOrder < 0)
				{
					continue;
				}
				NGUITools.SetActive(deck.gameObject, !(playerOrder < 0 || players[playerOrder].id < 0));

				if (players[playerOrder].id < 0)
				{
					deck.playerID = -1;
					deck.tplayer = null;
				}
				else
				{
					deck.HandleUpdatedDecks(players[playerOrder]);
				}
			}

			nameLabel.text = (pRoomInfo.game != Game.ALL) ? string.Format("NO.{0}", pRoomInfo.id) : this.room.troom.name;
			// Public tables offer the start button to the dealer only when the room is idle (state
			// 0), has at least two players and the dealer has changed since lastDealer. Private
			// tables offer it to the host under the same state and player-count rules.
			if (pRoomInfo.game == Game.ALL)
			{
				Utility.SetActiveNGUI(startGameBackground, lastDealer != room.dealerPlayerID &&
			this.room.isDealer && this.room.state == 0 && this.room.playerCount >= 2);

				Utility.SetActiveNGUI(startGameButton, lastDealer != room.dealerPlayerID &&
					this.room.isDealer && this.room.state == 0 && this.room.playerCount >= 2);
			}
			else
			{
				Utility.SetActiveNGUI(startGameBackground, pRoomInfo.hostPlayer == this.myDeck.tplayer.id &&
					this.room.state == 0 && this.room.playerCount >= 2);

				Utility.SetActiveNGUI(startGameButton, pRoomInfo.hostPlayer == this.myDeck.tplayer.id &&
					this.room.state == 0 && this.room.playerCount >= 2);
			}
			
			// Showdown is re-evaluated only in states 4, 8 and 12.
			if (this.room.state == 4 || this.room.state == 8 || this.room.state == 12)
			{
				Check_ShowDown();
			}
				
			
			// The inactive-overlay check makes this run once per showdown. After 0.8s it reveals
			// every live hand that is not already showing.
			if (this.isShowDown && !obj_ShowDown.activeSelf)
			{
				this.PlayFX("V_Showdown");
				Utility.SetActiveNGUI(obj_ShowDown, true);
				CoroutineManager.PerformWithDelay(delegate ()
				{
					foreach (Cell_Deck deck in decks)
					{
						if (deck.tplayer != null && !deck.showingDeck && deck.tplayer.game.inGame && deck.tplayer.game.totalBet > 0 && !deck.isfolded)
						{
							deck.ShowDeck(false);
						}

					}
				}, 0.8f);
			}
		}
			
		/// <summary>
		/// Showdown holds when at most one live player can still act, meaning not all-in, while
		/// more than one is live. For example, with 3 live players and 2 all-in, 1 can act and 3
		/// are live, so it is true. States up to 1 and from 15 upward always give false.
		/// </summary>
		private void Check_ShowDown()
		{
			if (this.room.state <= 1 || this.room.state >= 15)
			{
				this.isShowDown = false;
				return;
			}

			int alivenot_AllIn = 0;
			foreach (Cell_Deck deck in decks)
			{
				if (deck.tplayer != null && deck.tplayer.game.inGame && !deck.isAllinEffect && !deck.isfolded)
				{
					alivenot_AllIn += 1;
				}
			}

			int alive = 0;
			foreach (Cell_Deck deck in decks)
			{
				if (deck.tplayer != null && deck.tplayer.game.inGame && !deck.isfolded)
				{
					alive += 1;
				}
			}

			if (alivenot_AllIn <= 1 && alive > 1)
			{
				this.isShowDown = true;
			}
			else
			{
				this.isShowDown = false;
			}
		}

		/// <summary>
		/// Like OnBack, this sends HdLeaveRoom and changes scene at once. It also sets
		/// gatheringPackets and dispatches KICKOUT_FROM_GAMEROOM before leaving.
		/// </summary>
		public void KickOut()
		{
			Get().PlayFX("SE_Exit");
			
			Packet packet = new Packet();
			HdLeaveRoom myUpdate = new HdLeaveRoom();
			packet.type = Packet.Type.HdLeaveRoom;
			Utility.AppendValue(packet, myUpdate);
			GameClient.Get().SendPacket(packet);
			this.gatheringPackets = true;

			GameManager.Get().DispatchEvent (new GameEvent (GameEventType.KICKOUT_FROM_GAMEROOM));

			if (pRoomInfo.game == Game.ALL)
			{
				this.GoScene("Scene_Lobby_Holdem");
			}
			else
			{
				this.GoScene("Scene_Private_Lounge");
			}
		}

		/// <summary>
		/// Sends the leave request and navigates immediately without waiting for HdLeaveRoomResult.
		/// </summary>
		public void OnBack()
		{
			Get().PlayFX("SE_Exit");
			Packet packet = new Packet();
			HdLeaveRoom myUpdate = new HdLeaveRoom();
			packet.type = Packet.Type.HdLeaveRoom;
			Utility.AppendValue(packet, myUpdate);
			GameClient.Get().SendPacket(packet);

			if (pRoomInfo.game == Game.ALL)
			{
				this.GoScene("Scene_Lobby_Holdem");
			}
			else
			{
				this.GoScene("Scene_Private_Lounge");
			}
		}

		/// <summary>
		/// Does nothing unless the room reports my turn. The bet is drawn locally on my seat before
		/// the packet is sent, and my spotlight is hidden afterwards.
		/// </summary>
		public void ApplyBet(long amount, int type)
		{
			if (!room.isMyTurn)
			{
				return;
			}
			Packet packet = new Packet();
			HdBet parsed = new HdBet();
			packet.type = Packet.Type.HdBet;

			// Type 3 = call, 2 = fold (sent with no amount and no local bet), 4 = raise, 5 = check.
			// Any other value sends a bet with default fields.
			if (type == 3)
			{
				parsed.betType = HdBet.BetType.CALL;
				parsed.amount = amount;
				this.myDeck.Bet(amount);
			}
			else if (type == 2)
			{
				parsed.betType = HdBet.BetType.FOLD;
			}
			else if (type == 4)
			{
				parsed.betType = HdBet.BetType.RAISE;
				parsed.amount = amount;
				this.myDeck.Bet(amount);
			}
			else if (type == 5)
			{
				parsed.betType = HdBet.BetType.CHECK;
				parsed.amount = amount;
				this.myDeck.Bet(amount);
			}

			Utility.AppendValue(packet, parsed);
			GameClient.Get().SendPacket(packet);
			Utility.SetActiveNGUI(myDeck.spotLight, false);
		}

		public void DisableDeckSelects()
		{
			foreach (Cell_Deck deck in decks)
			{
				deck.selectable = false;
			}
		}

		/// <summary>
		/// The start controls are hidden before the request goes out, so a second tap cannot send
		/// it again.
		/// </summary>
		public void OnStartGame()
		{
			Utility.SetActiveNGUI(startGameBackground, false);
			Utility.SetActiveNGUI(startGameButton, false);

			Packet packet = new Packet();
			HdStartGame parsed = new HdStartGame();
			packet.type = Packet.Type.HdStartGame;
			Utility.AppendValue(packet, parsed);
			GameClient.Get().SendPacket(packet);
		}

		public void OnEmoticon()
		{
			this.emoticonPanel.Show();
		}

		/// <summary>
		/// The flag is raised before the popup opens and lowered only by the popup's result
		/// callback.
		/// </summary>
		public void OnInGameShop()
		{
			if (isShowGameShop)
				return;
			isShowGameShop = true;

			this.PlayFX("SE_Button");
			Popup_InGame_Shop popup = GameManager.Get().ShowPopup("Popup_InGame_Shop") as Popup_InGame_Shop;
			popup.SetShopIDs(this.room.GetInGameShopIDs(), this.myDeck.tplayer, false);
			popup.Insert_callback(delegate(int result){
				isShowGameShop = false;
			});
		}

		public void OnShowOption()
		{
			GameManager.Get().ShowPopup("Popup_GameOption");
		}

		public void UpdateJackpotPanel()
		{
			this.jackpotPanel.Refresh();
		}

		/// <summary>
		/// Creates at most one effect object per call, wraps it in an EffectNode with the seat and
		/// type, and registers it. Tween-based kinds fade in over 0.1s, hold, fade out over 0.1s,
		/// then run the callback and destroy their node. MovieClipController kinds rely on the
		/// clip's own lifetime and finish callback.
		/// </summary>
		public void ShowEffect(Cell_Deck deck, EffectType effect, GameObject baseObject, float scale = 1f, string param1 = null, EventDelegate.Callback callback = null)
		{
			GameObject obj = null;
			EffectNode node = new EffectNode();

			if (effect == EffectType.WINNER)
			{
				// Winner, draw and lose banners sit at baseObject, 3 local units lower, and
				// destroy themselves after their 2s valid time.
				obj = NGUITools.AddChild(effectPanel.gameObject, winnerEffectPrefab);
				obj.transform.position = baseObject.transform.position;
				obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3f);
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.validTime = 2f;
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.DRAW)
			{
				obj = NGUITools.AddChild(effectPanel.gameObject, drawEffectPrefab);
				obj.transform.position = baseObject.transform.position;
				obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3);
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.validTime = 2f;
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.LOSE)
			{
				obj = NGUITools.AddChild(effectPanel.gameObject, loseEffectPrefab);
				obj.transform.position = baseObject.transform.position;
				obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3);
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.validTime = 2f;
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.HIT || effect == EffectType.STAY || effect == EffectType.OPEN_ALL)
			{
				GameObject instPrefab = null;
				if (effect == EffectType.HIT)
				{
					instPrefab = this.hitEffectPrefab;
				}
				else if (effect == EffectType.STAY)
				{
					instPrefab = this.stayEffectPrefab;
				}
				else if (effect == EffectType.OPEN_ALL)
				{
					instPrefab = this.openAllEffectPrefab;
				}

				obj = NGUITools.AddChild(effectPanel.gameObject, instPrefab);
				obj.transform.position = baseObject.transform.position;
				obj.transform.localScale = Vector3.one * scale;

				{
					TweenAlpha effectComponent = TweenAlpha.Begin(obj, 0.1f, 1f);
					effectComponent.from = 0f;
					effectComponent.AddOnFinished(delegate ()
					{
						effectComponent = TweenAlpha.Begin(obj, 0.1f, 0f);
						effectComponent.delay = 1f;
						effectComponent.AddOnFinished( () =>
						{
							if (callback != null)
							{
								callback();
							}
							node.Destroy();
						});
					});
				}
			}
			else if (effect == EffectType.EMOTICON)
			{
				// Any emoticon or chat bubble already on this seat is removed first, so a seat
				// shows one bubble at a time. param1 is the sprite name, and the bubble holds for
				// 2s.
				HideEffect(deck, EffectType.EMOTICON);
				HideEffect(deck, EffectType.CHAT);

				obj = NGUITools.AddChild(deck.gameObject, emoticonPrefab);

				UISprite spriteWidget = obj.GetComponentInChildren<UISprite>();
				spriteWidget.spriteName = param1;
				spriteWidget.MakePixelPerfect();

				Utility.PlayTweens(obj);
				{
					TweenAlpha effectComponent = TweenAlpha.Begin(obj, 0.1f, 1f);
					effectComponent.from = 0f;
					effectComponent.AddOnFinished(delegate ()
					{
						effectComponent = TweenAlpha.Begin(obj, 0.1f, 0f);
						effectComponent.delay = 2f;
						effectComponent.AddOnFinished( () =>
						{
							if (callback != null)
							{
								callback();
							}
							node.Destroy();
						});
					});
				}
			}
			else if (effect == EffectType.GENEALOGY_MY)
			{
				// When the seat's cards are not right-aligned, the label shifts left by the rect
				// width, 125 here. Otherwise it shifts left by 8. Either way it moves up half the
				// height, and the clip plays 3 loops.
				Rect rc = new Rect(0, 0, 125, 30);
				obj = NGUITools.AddChild(effectPanel.gameObject, genealogyMy);
				obj.transform.position = baseObject.transform.position;
				if (!deck.cellCards.alignToRight)
				{
					obj.transform.localPosition += new Vector3(-rc.width, rc.height / 2);
				}
				else
				{
					obj.transform.localPosition += new Vector3(-8, rc.height / 2);
				}
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.loops = 3;
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.GENEALOGY_USER)
			{
				// The same placement as GENEALOGY_MY with a 100 wide rect and a right-aligned
				// shift of 5.
				Rect rc = new Rect(0, 0, 100, 30);
				obj = NGUITools.AddChild(effectPanel.gameObject, genealogyUser);
				obj.transform.position = baseObject.transform.position;
				if (!deck.cellCards.alignToRight)
				{
					obj.transform.localPosition += new Vector3(-rc.width, rc.height / 2);
				}
				else
				{
					obj.transform.localPosition += new Vector3(-5, rc.height / 2);
				}
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.loops = 3;
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.POK || effect == EffectType.TONG)
			{
				GameObject prefab = effect == EffectType.POK ? pokPrefab : tongPrefab;

				obj = NGUITools.AddChild(deck.gameObject, prefab);
				obj.transform.position = deck.cellCards.centerPosition;
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.destroyWhenFinished = true;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.ALL_IN)
			{
				// The badge loops until its 5s valid time ends. Its offset is (-55, 17.5) plus (0,
				// 66), which puts it at (-55, 83.5) from the three-card centre.
				Vector3 size = new Vector3(110, 35);

				obj = NGUITools.AddChild(deck.cellCards.gameObject, allInPrefab);
				obj.transform.position = deck.cellCards.center3CardPosition;
				obj.transform.localPosition += new Vector3(-size.x / 2, size.y / 2) + new Vector3(0, 66);
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.loops = -1;
				effectComponent.validTime = 5f;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.DEALER_ALL_IN)
			{
				// The dealer variant is parented to the seat itself, with offset (-55, 30) plus
				// (0, 33), giving (-55, 63).
				Vector3 size = new Vector3(110, 60);

				obj = NGUITools.AddChild(deck.gameObject, dealerAllInPrefab);
				obj.transform.position = deck.cellCards.center3CardPosition;
				obj.transform.localPosition += new Vector3(-size.x / 2, size.y / 2) + new Vector3(0, 33);
				obj.transform.localScale = Vector3.one * scale;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.loops = -1;
				effectComponent.validTime = 5f;
				if (callback != null)
				{
					effectComponent.AddOnFinished(callback);
				}
			}
			else if (effect == EffectType.CHAT)
			{
				HideEffect(deck, EffectType.EMOTICON);
				HideEffect(deck, EffectType.CHAT);

				// move from 'deck' to 'deck -> (*chat) -> chatPrefab' to mask the effect node when turn-over
				obj = NGUITools.AddChild(deck.gameObject, new GameObject());

				// append masking only
				UIPanel panel = obj.GetComponent<UIPanel>();
				if (panel == null)
				{
					panel = obj.AddComponent<UIPanel>();
				}
				panel.depth = 1100; // over deck widget-depth max(1000)

				GameObject chatObj = NGUITools.AddChild(obj, chatPrefab);
				UILabel label = Utility.Search(chatObj, "Label").GetComponent<UILabel>();
				label.text = param1;
				label.MakePixelPerfect();
				// The label width is capped at 200 and the background is 40 wider. A 260 wide text
				// becomes 200 with a 240 background.
				label.width = Math.Min(200, label.width); // maximum width is 200px
				UI2DSprite bg = chatObj.GetComponent<UI2DSprite>();
				bg.width = label.width + 40;

				Utility.PlayTweens(chatObj);
				{
					TweenAlpha effectComponent = TweenAlpha.Begin(chatObj, 0.1f, 1f);
					effectComponent.from = 0f;
					effectComponent.AddOnFinished(delegate ()
					{
						effectComponent = TweenAlpha.Begin(chatObj, 0.1f, 0f);
						effectComponent.delay = 2f;
						effectComponent.AddOnFinished( () =>
						{
							if (callback != null)
							{
								callback();
							}
							node.Destroy();
						});
					});
				}
			}
			else if (effect == EffectType.POK_DECLARE)
			{
				// The declaration appears at baseObject and holds 2s between fades.
				obj = NGUITools.AddChild(deck.gameObject, pokDeclarePrefab);
				obj.transform.position = baseObject.transform.position;
				obj.transform.localScale = Vector3.one * scale;

				Utility.PlayTweens(obj);
				{
					TweenAlpha effectComponent = TweenAlpha.Begin(obj, 0.1f, 1f);
					effectComponent.from = 0f;
					effectComponent.AddOnFinished(delegate ()
					{
						effectComponent = TweenAlpha.Begin(obj, 0.1f, 0f);
						effectComponent.delay = 2f;
						effectComponent.AddOnFinished( () =>
						{
							if (callback != null)
							{
								callback();
							}
							node.Destroy();
						});
					});
				}
			}
			else if (effect == EffectType.THROW_ICON_TOMATO)
			{
				// Throw effects are built by AddThrowIcon, which handles its own objects, so obj
				// stays unassigned in these branches.
				AddThrowIcon(deck.gameObject, baseObject, throwTomatoIcon, throwTomato);
			}
			else if (effect == EffectType.THROW_ICON_BEER)
			{
				AddThrowIcon(deck.gameObject, baseObject, throwBeerIcon, throwBeer);
			}
			else if (effect == EffectType.THROW_ICON_EGG)
			{
				AddThrowIcon(deck.gameObject, baseObject, throwEggIcon, throwEgg);
			}
			else if (effect == EffectType.THROW_ICON_ROSE)
			{
				AddThrowIcon(deck.gameObject, baseObject, throwRoseIcon, throwRose);
			}

			// Registering the node after the branches lets HideEffect find effects by seat and
			// type later.
			Utility.SetActiveNGUI(obj, true);

			node.deck = deck;
			node.type = effect;
			node.obj = obj;
			this.effectNodes.Add(node);
		}

		/// <summary>
		/// Flies the icon from the sender's seat to the target seat in 0.3s in world space. When
		/// the flight ends, the icon is destroyed and the impact clip spawns at the target and
		/// destroys itself. The returned object is the flying icon.
		/// </summary>
		private GameObject AddThrowIcon(GameObject myDeck, GameObject targetDeck, GameObject iconPrefab, GameObject effectPrefab)
		{
			GameObject obj = NGUITools.AddChild(effectPanel.gameObject, iconPrefab);
			obj.transform.position = myDeck.transform.position;
			TweenPosition tween = TweenPosition.Begin(obj, 0.3f, targetDeck.transform.position);
			tween.worldSpace = true;
			tween.from = obj.transform.position;
			tween.AddOnFinished(() =>
			{
				Destroy (obj);
				obj = NGUITools.AddChild(effectPanel.gameObject, effectPrefab);
				obj.transform.position = targetDeck.transform.position;
				MovieClipController effectComponent = obj.GetComponent<MovieClipController>();
				effectComponent.destroyWhenFinished = true;
			});
			return obj;
		}

		public void HideEffect(Cell_Deck deck, EffectType type)
		{
			// Iterates over a copy because node.Destroy removes entries from effectNodes during
			// the loop.
			foreach (EffectNode node in effectNodes.ToArray())
			{
				if (node.deck == deck && node.type == type)
				{
					node.Destroy();
				}
			}
		}

		void HandleEndState(int state)
		{
		}

		/// <summary>
		/// Runs in a fixed order: refresh the menu, disable the bet panel, update the centre dock,
		/// reseat players (which can set isShowDown), stop the timer sound, run the state branch,
		/// then notify each visible seat. The state branches read isShowDown, so reseating must
		/// come first.
		/// </summary>
		void HandleBeginState(int state)
		{
			bool inGame = this.room.myTPlayer.game.inGame;
			this.gameMenu.Refresh();
			this.betPanel.isEnabled = false;

			this.centerDockPanel.HandleBeginState(state);
			this.HandleUpdatedDecks();

			Get().StopFX("SE_Timer");
			Utility.SetActiveNGUI(this.centerSprite, false);

			if (pRoomInfo.game == Game.ALL)
			{
				// Mission tracking runs only on public tables.
				_MissionBox.HoldemHandleBeginState(state, this.myDeck);
			}

			switch (state)
			{
				case 0:
					{
						// State 0 clears pot, community cards, check capture, showdown and ranking
						// flags for a new hand.
						this.centerLabel.text = string.Empty;
						enableAutoHit = false;
						centerDockPanel.Reset();
						TablePot.Reset();
						TablePot.center_pot.Reset();
						total_beting_money = 0;
						this.isCheck = false;
						CommCards.Reset();
						this.gameState(0);
						Utility.SetActiveNGUI(this.obj_ShowDown, false);
						this.isShowDown = false;
						this.isSideMoney = false;
						this.lastRanker = -1;
					
						break;
					}
				case 15:
					{
						// Outside a showdown, seats are revealed after 2s. ShowDeck receives true
						// only when exactly one live player remains.
						this.betPanel.Reset_AutoBet();
						if(!isShowDown)
							CoroutineManager.PerformWithDelay(delegate()
							{
								int alive = 0;
								foreach (Cell_Deck deck in this.decks)
								{
									if(deck != null && !deck.isfolded && deck.visible && deck.tplayer.game.inGame && deck.playerID >= 0)
									{
										alive += 1;
									}
								}

								foreach (Cell_Deck deck in this.orderedDecks)
								{
									if (deck.tplayer != null && deck != null && deck.visible && deck.tplayer.game.inGame)
									{
										if (alive != 1)
											deck.ShowDeck(false);
										else
										{
											deck.ShowDeck(true);
										}
									}
								}
							}, 2f);
					
						break;
					}
				case 16:
					{
						// Chips are gathered into the pot and hands are revealed. ShowDeck again
						// receives true only when a single live player remains.
						Get().PlayFX("SE_Chip");
						// 패스하지 않은 인원중에 한명이면 잘 보이도록 돌림.
						int ShowDeck_Number = 0;
						foreach (Cell_Deck deck in this.decks)
						{
							if(deck != null && !deck.isfolded && deck.visible && deck.tplayer.game.inGame && deck.playerID >= 0)
							{
								ShowDeck_Number += 1;
							}
						}
						foreach (Cell_Deck deck in this.decks)
						{
							if (deck != null && deck.visible && deck.tplayer.game.inGame)
							{
								deck.cellBet.GatheringChips();
								if (ShowDeck_Number != 1)
									deck.ShowDeck(false);
								else
								{
									deck.ShowDeck(true);
								}
							}
						}

						// The extra 0.5s applies when showCards accepts the winner's hand name.
						// Pot chips appear 0.8s after the winner display starts.
						float delay = 0f;
						if (winnerDeck != null)
						{
							delay = showCards.CheckCards(winnerDeck.tplayer.game.jokboName) ? 0.5f : 0f;
						}

						CoroutineManager.PerformWithDelay(delegate ()
						{
							TablePot.center_pot.MakeChip(total_beting_money, true);
							
							int total_width = TablePot.center_pot.GetTotalWidth();
							// Shifting left by half the chip row's width centres it. For example,
							// a width of 120 gives x = -60, and integer division turns 121 into
							// -60 as well.
							TablePot.center_pot.transform.localPosition = new Vector3(-(total_width / 2), 0,0);
						}, delay + 0.8f);

						CoroutineManager.PerformWithDelay(delegate ()
						{
							// The winner display runs only when more than one hand is live.
							if (ShowDeck_Number > 1)
							{
								showCards.SetWinner(winnerDeck, 2.5f);
							}
						}, delay);
						
						max_callMoney = 0;
						betPanel.Reset();
						handsTip.Reset();
						UpdateJackpotPanel();
						this.gameState(0);
						Utility.SetActiveNGUI(this.obj_ShowDown, false);
						this.isShowDown = false;
						this.isShowDownDisplaied = false;
						this.lastDealer = this.room.troom.dealerPlayerID;

						// Disconnected players are unseated only once the hand has ended.
						foreach (Cell_Deck deck in this.decks)
						{
							if (deck != null && deck.tplayer != null && deck.tplayer.game.disconnected)
							{
								deck.playerID = -1;
								deck.tplayer = null;
							}
						}
						break;
					}
				case 1:
					{
						// State 1 plays the game start, change and pre-flop sounds.
						Get().PlayFX("SE_Startgame");
						PlayFX("SE_Change");
						PlayFX("V_PreFlop");
						break;
					}
				case 4:
				case 8:
				case 12:
					{
						// States 4, 8 and 12 play the flop, turn and river voices respectively.
						PlayFX("SE_Change");

						if(state == 4)
							PlayFX("V_Flop");
						else if(state == 8)
							PlayFX("V_Turn");
						else if(state == 12)
							PlayFX("V_River");

						betPanel.Reset_AutoBet();
						// The bet panel and community cards update after 0.3s unless a showdown is
						// running that has not been displayed yet.
						if (!isShowDown || isShowDownDisplaied)
						{
							betPanel.UpdateState(state);
							CoroutineManager.PerformWithDelay(delegate ()
							{
								this.CommCards.HandleUpdatedDecks(this.room.troom.communityDecks, false);
							}, 0.3f);
						}
						break;
					}
				case 2:
				case 6:
				case 10:
				case 14:
					{
						// The dealer's centre cards are hidden at every betting round.
						this.centerDockPanel.HideCardsOnDealer();
						// The opening bets in state 2 are posted automatically when the turn is
						// mine. bettingCount 0 posts the small blind and 1 the big blind, both as
						// a raise of the configured amount.
						if (room.turnPlayerID == room.myTPlayer.id && room.troom.bettingCount < 2 && room.state == 2)
						{
							if (room.troom.bettingCount == 0)
							{
								this.ApplyBet(room.options.smallBat, 4);
								myDeck.isSmBlind = true;
							}
							else if (room.troom.bettingCount == 1)
							{
								this.ApplyBet(room.options.bigBat, 4);
								myDeck.isBigBlind = true;
							}
						}
						else if (room.turnPlayerID == room.myTPlayer.id && (room.troom.bettingCount > 1 || room.state >= 6))
						{
							if (betPanel.isEnable_fold)
							{
								betPanel.OnFold();
							}
							else if (betPanel.isEnable_call)
							{
								betPanel.OnCall();
							}
						}
							
						// Private two-player games enable the panel for an in-game, unfolded
						// player even when all-in or in showdown. Every other table also requires
						// no all-in and no showdown. Both require tableMoney of at least zero.
						if (pRoomInfo.game != Game.ALL && this.room.gamePlayerCount == 2)
						{
							if (this.room.myTPlayer.game.inGame && !this.myDeck.isfolded)
							{
								bool active = this.room.myTPlayer.game.tableMoney >= 0;
								this.betPanel.isEnabled = active;
								
							}
						}											
						else if (this.room.myTPlayer.game.inGame && !this.myDeck.isfolded && !this.myDeck.isAllinEffect && !isShowDown)
						{
							bool active = this.room.myTPlayer.game.tableMoney >= 0;
							this.betPanel.isEnabled = active;
						}
	
						break;
					}
			}

			// Seats receive the state last, after the scene's own handling for that state.
			foreach (Cell_Deck deck in this.decks)
			{
				if (deck != null && deck.visible)
				{
					deck.HandleBeginState(state);
				}
			}
		}
	}
}
