/*
 * Drives the in-game card table screen as a scene-wide singleton. It maps the room's players onto
 * seat decks, with the local player always at decks[0]. Incoming socket packets become seat,
 * jackpot, label and scene changes, and player actions (bet, leave, start, dealer open) go out as
 * packets. Each RoomStateChanged packet runs through HandleBeginState, which resets the panels,
 * rebuilds the seats with HandleUpdatedDecks, runs that state's logic and then passes the state on
 * to every visible deck. Spawned effects are tracked in effectNodes so HideEffect can remove them
 * by deck and type, and pRoomInfo.game chooses between public-room and private-room behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using dravira;


[ExecuteInEditMode]
public class Scene_Game : Scene_Base {
	/// <summary>
	/// Set in Awake even outside play mode and cleared in OnDestroy only by the instance that owns
	/// it; nested EffectNode code and many methods here reach the scene through Get() rather than
	/// this.
	/// </summary>
	public static Scene_Game singleton;
	public static Scene_Game Get() { return singleton; }
	
	public UILabel nameLabel;
	public Panel_Bet betPanel;
	public Panel_HitStay hitStayPanel;
	public Panel_Jackpot jackpotPanel;
	public JackpotLabel jackpotLabel;
	public Panel_CenterDock centerDockPanel;
	public Room room;
	public Cell_Deck[] decks;
	public Sprite_Timer timerBar;
	/// <summary>
	/// The turn countdown is active while turnTimer is non-null. Update decrements turnTimerDelta
	/// each frame and sets both back to null once the delta reaches zero.
	/// </summary>
	public float? turnTimer;
	public float? turnTimerDelta;
	public UIButton leaveButton;
	public UILabel centerLabel;
	public GameObject centerMessage;
	public UILabel centerLabelMessage;
	public bool enableAutoHit;
	public GameObject startGameButton;
	public GameObject startGameBackground;
	public UIPanel effectPanel;
	public Panel_Chat emoticonPanel;
	public GameObject genealogyMy;
	public GameObject genealogyUser;
	[HideInInspector]
	public int[] dealerLeftOrders = new int[] { 6, 5, 4, 3, 2, 1, 0 };
	public UISprite autoHitOnSprite;
	public UISprite autoHitOffSprite;
	/// <summary>
	/// Threshold in seconds used by Update: the timer bar is shown only while turnTimerDelta is
	/// below it, and the bar's fill is the remaining time divided by it.
	/// </summary>
	public float turnMinTimer = -1f;
	public UIAtlas atlas;
	public Texture2D dataDefaultAvatar;
	public Texture2D dataConnectionLost;
	public Sprite dataTimerSprite;
	public Sprite dataTimerDealerSprite;
	
	public UISprite batterySprite;
	public UISprite antenaSprite;
	
	public ParticleSystem jackpotParticle;
	public ParticleSystem jackpotBox;
	public GameObject JackpotBoxLabel;
	public ParticleSystem jackpotUser;
	public ParticleSystem key;
	public Cell_Mission_Box _MissionBox;

	public InGame_RoundEvent RoundEvent;
	public jokboTip handsTip;
	/// <summary>
	/// Filled by SetPrivateRoom. Its game field is compared with Game.ALL throughout to pick the
	/// public-room paths: lobby return, mission box, dealer start button and inactivity leave.
	/// </summary>
	public TPrivateRoom pRoomInfo = new TPrivateRoom();
	public GameObject refill_Chips;
	public DropDown_GameMenu gameMenu;

	[HideInInspector]
	public bool isReservedExit;

	[HideInInspector]
	public bool isReservedKickOut;

	[HideInInspector]
	public long NextHostUserID;
	/// <summary>
	/// Keeps a second in-game shop popup from opening; the popup's callback clears it.
	/// </summary>
	private bool isShowGameShop;

	/// <summary>
	/// Searches the seats for the one holding room.dealerPlayerID. It returns null when there is no
	/// room, when the dealer id is negative or when no seated deck matches.
	/// </summary>
	public Cell_Deck dealerDeck {
		get {
			if ( this.room == null || room.dealerPlayerID < 0 ) return null;
			foreach( Cell_Deck deck in this.decks ) {
				if ( deck.tplayer  != null && deck.tplayer.id == room.dealerPlayerID ) return deck;
			}
			return null;
		}
	}

	/// <summary>
	/// HandleUpdatedDecks always seats the local player in decks[0], so this index is the local
	/// player's seat.
	/// </summary>
	public Cell_Deck myDeck { get { return this.decks[0]; } }

	// decks list arranged by play order
	public Cell_Deck[] orderedDecks {
		// Follows room.orderedPlayers and skips players who have no seat, so the array can be
		// shorter than the player list.
		get {
			List<Cell_Deck> decks = new List<Cell_Deck>();					
			foreach (TPlayer player in room.orderedPlayers){				
				Cell_Deck deck = GetDeckByID(player.id);
				if(deck == null) continue;
				decks.Add(deck);				
			}
			return decks.ToArray();
		}
	}

	public Cell_Deck GetDeckByID(long id) {
		// Empty seats carry playerID -1 and a null tplayer, so a negative id never matches a seat
		// and returns null straight away.
		if ( id < 0 ) return null;
		foreach( Cell_Deck deck in this.decks ) {
			if ( deck.tplayer != null && deck.tplayer.id == id ) return deck;
		}
		return null;
	}
	
	public override void Awake() {
		// Assigned before the isPlaying check so Get() works in edit mode too, since the class
		// runs under ExecuteInEditMode.
		singleton = this;
		if ( ! Application.isPlaying ) return;
		// The room is taken from GameManager before base.Awake runs. When there is none, the panel
		// setup below is skipped and Start returns early too.
		this.room = GameManager.Get().room;
		base.Awake();
		
		if ( this.room == null ) return;
		
		this.betPanel.isEnabled = false;
		Utility.SetActiveNGUI( this.emoticonPanel, false );
		
		Utility.SetActiveNGUI(jackpotUser.gameObject, false);
		Utility.SetActiveNGUI(key.gameObject, false);
		StopMusic();
		StopFX("SE_Pokdeng");
	}

	public override void Start() {
		base.Start();
		
		// Start ends by running HandleBeginState on the room's current state, so a player joining
		// mid-round gets the panels and seats for that state, not only for later state changes.
		if ( this.room == null ) return;
		PlayFX("SE_Entry");
		PlayMusic("B_Pokdeng");
		GameManager.Get().RequestList(Packet.Type.ShopInfo, 0);
		this.HandleBeginState( room.state );
	}

	public override void OnDestroy() {
		base.OnDestroy();
		if ( singleton == this ) singleton = null;
	}

	private void Update () {
		if ( ! Application.isPlaying ) return;
		if ( Input.GetKeyDown( KeyCode.Escape ) ) OnBack();
		
		// Two shared cooldowns kept on GameManager are counted down here by frame time and clamped
		// to zero once they run out.
		float emotionTime = GameManager.Get().dTimeEmotion;
		if ( emotionTime > 0 ) {
			emotionTime -= Time.deltaTime;
			GameManager.Get().dTimeEmotion = emotionTime;
		} else {
			GameManager.Get().dTimeEmotion = 0;
		}

		float emoticonTime = GameManager.Get().dTimeEmoticon;
		if ( emoticonTime > 0 ) {
			emoticonTime -= Time.deltaTime;
			GameManager.Get().dTimeEmoticon = emoticonTime;
		} else {
			GameManager.Get().dTimeEmoticon = 0;
		}
		
		if ( this.turnTimer != null ) {
			// Example with turnMinTimer 5: a delta of 4.99 shows the bar with fill 4.99/5 ≈ 0.998
			// and a label of (int)4.99 + 1 = 5.
			Utility.SetActiveNGUI( this.timerBar, this.turnTimerDelta != null && this.turnTimerDelta < this.turnMinTimer );
			// Both flags test "at or above the threshold", before and after this frame's
			// decrement. They differ only on the frame the delta crosses turnMinTimer (say 5.01 to
			// 4.99), so SE_Timer starts once at that moment.
			bool wasLessThanMin = this.turnTimerDelta != null && this.turnTimerDelta >= this.turnMinTimer;
			this.turnTimerDelta -= Time.deltaTime;
			bool isLessThanMin = this.turnTimerDelta != null && this.turnTimerDelta >= this.turnMinTimer;
			if ( wasLessThanMin != isLessThanMin ) Scene_Game.Get().PlayFX("SE_Timer");
			this.timerBar.fillAmount = Mathf.Max( this.turnTimerDelta.Value, 0 ) / this.turnMinTimer;
			this.timerBar.time = (int)this.turnTimerDelta.Value + 1;
			// At zero the bar is hidden, the tick sound stops and both timer fields are cleared,
			// so the else branch keeps the bar hidden until a new turn timer is set.
			if ( this.turnTimerDelta != null && this.turnTimerDelta <= 0 ) {
				Utility.SetActiveNGUI( this.timerBar, false );
				Scene_Game.Get().StopFX("SE_Timer");
				turnTimer = turnTimerDelta = null;
			}
		} else {
			Utility.SetActiveNGUI( this.timerBar, false );
		}
	}

	public override void HandleEvent( GameEvent e ) {
		// Every event reaches the base scene, the room model and the hit/stay panel before this
		// scene's own handling. This includes the local events raised by SelectDeck.
		base.HandleEvent( e );
		if ( this.room != null ) this.room.HandleEvent(e);
		
		this.hitStayPanel.HandleEvent(e);
		if ( e.type == GameEventType.SOCKET_LATENCY_UPDATED ) {
			// The latency is mapped to a signal icon: under 2 gives antena_5, [2,3) gives
			// antena_4, [3,4) gives antena_3, [4,5) gives antena_2, and anything else (5 or more)
			// gives antena_1. For example, 3.5 shows antena_3.
			if(GameClient.Get().latency < 5 && GameClient.Get().latency >= 4){
				antenaSprite.spriteName = "antena_2";
			} else if(GameClient.Get().latency < 4 && GameClient.Get().latency >= 3) {
				antenaSprite.spriteName = "antena_3";
			} else if(GameClient.Get().latency < 3 && GameClient.Get().latency >= 2) {
				antenaSprite.spriteName = "antena_4";
			} else if(GameClient.Get().latency < 2) {
				antenaSprite.spriteName = "antena_5";
			} else {
				antenaSprite.spriteName = "antena_1";
			}
			
			batterySprite.fillAmount = PlatformManager.GetBatteryLevel();
		} else if ( e.type == GameEventType.SOCKET_GOT_PACKET ) {
			Packet packet = (Packet)e.args[0];
			switch ( packet.type ) {
				case Packet.Type.RoomStateChanged: {
					RoomStateChanged body = Utility.GetExtensible<RoomStateChanged>( packet );
					// Every server state change goes through HandleBeginState, which also rebuilds
					// the seats.
					this.HandleBeginState( body.room.state );
					break;
				}
				case Packet.Type.UpdatedDecks: {
					this.HandleUpdatedDecks();
					break;
				}
				case Packet.Type.FireRoomEvent: {
					FireRoomEvent body = Utility.GetExtensible<FireRoomEvent>( packet );
					if ( body.type == (int)Constants.Room.EventType.AUTO_HIT ) {
						if ( body.playerID == this.myDeck.playerID ) this.hitStayPanel.MarkAsAutoHit();
					} else if ( body.type == (int)Constants.Room.EventType.ASSIGN_DEALER ) {
						// The new dealer id is written into the room before the seats are rebuilt,
						// so dealerDeck and the seats' dealer state reflect the change.
						this.room.troom.dealerPlayerID = body.param1;
						this.HandleUpdatedDecks();
					} else if ( body.type == (int)Constants.Room.EventType.CHANGED_ROOM_NAME ) {
						this.HandleUpdatedDecks();
						this.centerDockPanel.FillCardsInDeck();
					} else if ( body.type == (int)Constants.Room.EventType.CHARGE_CHIP) {
						// The charging player is resolved from the live player list. If none
						// matches, the whole handler returns and no deck gets the event.
						foreach ( TPlayer player in this.room.players ) {
							if ( player.id == body.playerID ) {
								body.player = player;
								break;
							}
						}
						if ( body.player == null ) {
							return;
						}
					}
					foreach ( Cell_Deck deck in this.decks ) {
						// A playerID of -1 sends the event to every visible deck; any other value
						// targets one seat. Result events pass the player from the packet's own
						// room snapshot, while other events pass body.player.
						if ( body.type == (int)Constants.Room.EventType.RESULT_SCORE ||  body.type == (int)Constants.Room.EventType.RESULT_MONEY ) {
							if ( deck.visible ) {
								if ( body.playerID == -1 || deck.tplayer.id == body.playerID ) {
									TPlayer result = body.room.players.Find( obj => obj.id == deck.tplayer.id );
									deck.HandleRoomEvent(body.type, body.param1, body.param2, result);
								}
							}
						} else {
							if ( deck.visible ) {
								if ( body.playerID == -1 || deck.tplayer.id == body.playerID ) {
									deck.HandleRoomEvent(body.type, body.param1, body.param2, body.player);
								}
							}
						}
					}
					break;
				}
				case Packet.Type.Say: {
					Say body = Utility.GetExtensible<Say>( packet );
					foreach ( Cell_Deck deck in this.decks ) {
						if ( deck.tplayer == null || deck.tplayer.id != body.playerID ) continue;
						deck.Say(body.emoticonID, body.text);
						break;
					}
					break;
				}
				case Packet.Type.AlertList: {
					break;
				}
				case Packet.Type.JackpotUpdated: {
					JackpotUpdated body = Utility.GetExtensible<JackpotUpdated>( packet );
					this.jackpotLabel.UpdateNumber( body.jackpotMoney );
					break;
				}
				case Packet.Type.Alert: {
					Alert body = Utility.GetExtensible<Alert>( packet );
					if (body.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME && !RoundEvent.isLoaded)
						RoundEvent.SetInfo(body.args);
					
					break;
				}
				case Packet.Type.LeaveRoomResult: {
					// gatheringPackets is set on the base scene before the scene change.
					this.gatheringPackets = true;
					if ( isReservedKickOut ) {
						GameManager.Get().DispatchEvent( new GameEvent(GameEventType.KICKOUT_FROM_GAMEROOM, null, null ) );
					}
					// Public rooms return to the lobby and private rooms return to the private
					// lounge. KickOut, OnBack and the END_ROUND exit use the same choice.
					if ( pRoomInfo.game == Game.ALL ) {
						Scene_Game.Get().GoScene( "Scene_Lobby" );
					} else {
						Scene_Game.Get().GoScene( "Scene_Private_Lounge" );
					}
					
					break;
				}
				case Packet.Type.ShowCenterLabel: {
					ShowCenterLabel body = Utility.GetExtensible<ShowCenterLabel>( packet );
					jackpotPanel.ShowText(body.text);
					break;
				}
				case Packet.Type.AchievementNotice : {
					GameManager.Get().is_newAchieve = 1;
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Copies the room fields one by one into the existing pRoomInfo and forces game to POKDENG,
	/// which switches the scene's public-room checks (game == Game.ALL) to their private-room
	/// branches.
	/// </summary>
	void SetPrivateRoom( TPrivateRoom _new ) {
		pRoomInfo.channel = _new.channel;
		pRoomInfo.curPlayCount = _new.curPlayCount;
		pRoomInfo.entryMinMoney = _new.entryMinMoney;
		pRoomInfo.game = Game.POKDENG;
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
	/// Seats players relative to the local player. decks[0] gets me, decks[1] onward get the
	/// players after me in room.players order, and decks from the last one backward get the players
	/// before me.
	/// </summary>
	private void HandleUpdatedDecks() {
		if ( this.room.troom.privateRoom != null ) SetPrivateRoom(this.room.troom.privateRoom);
		List<TPlayer> cells = new List<TPlayer>(this.room.players);
		int playerIndex = this.room.players.IndexOf( this.room.myTPlayer );
		// In the WAITING state every seat is cleared first, so players who left do not stay drawn on
		// a seat nobody fills again.
		if ( Scene_Game.Get().room.state == (int)Room.State.WAITING ) {
			foreach( Cell_Deck cell in decks ) {
				cell.tplayer = null;
			}
		}
		this.myDeck.HandleUpdatedDecks( this.room.myTPlayer );
		int rightIndex = playerIndex + 1;
		for ( int i = 1; i < decks.Length; i++, rightIndex++ ) {
			Cell_Deck cell = decks[i];
			if ( rightIndex >= cells.Count ) continue;
			// A list entry with a negative id is an empty slot: its seat is hidden and its player
			// references are cleared instead of being filled.
			NGUITools.SetActive( cell.gameObject, rightIndex < cells.Count && cells[ rightIndex ].id >= 0 );
			if ( cells[ rightIndex ].id < 0 ) {
				cell.playerID = -1;
				cell.tplayer = null;
			} else {
				cell.HandleUpdatedDecks( cells[ rightIndex ] );
			}
		}
		int leftIndex = playerIndex - 1;
		for ( int i = this.decks.Length - 1; i >= 1; i--, leftIndex-- ) {
			Cell_Deck cell = decks[i];
			if ( leftIndex < 0 ) continue;
			NGUITools.SetActive( cell.gameObject, leftIndex >= 0 && cells[ leftIndex ].id >= 0 );
			if ( cells[ leftIndex ].id < 0 ) {
				cell.playerID = -1;
				cell.tplayer = null;
			} else {
				cell.HandleUpdatedDecks( cells[ leftIndex ] );
			}
		}
		// A private room shows its number instead of the room name. SetPrivateRoom sets game to
		// POKDENG, so any room that has privateRoom data takes this branch.
		this.nameLabel.text = pRoomInfo.game != Game.ALL ? string.Format("NO.{0}", pRoomInfo.id) : this.room.troom.name;
		if ( pRoomInfo.game == Game.ALL ) {
			// In a public room the dealer sees the start button only while the room state is 0 and
			// at least two players are present. In a private room the host player gets it instead,
			// under the same conditions.
			Utility.SetActiveNGUI( this.startGameBackground, this.room.isDealer && this.room.state == 0 && this.room.playerCount >= 2 );
			Utility.SetActiveNGUI( this.startGameButton, this.room.isDealer && this.room.state == 0 && this.room.playerCount >= 2 );
		} else {
			Utility.SetActiveNGUI( this.startGameBackground, pRoomInfo.hostPlayer == myDeck.tplayer.id && this.room.state == 0 && this.room.playerCount >= 2 );
			Utility.SetActiveNGUI( this.startGameButton, pRoomInfo.hostPlayer == myDeck.tplayer.id && this.room.state == 0 && this.room.playerCount >= 2 );
		}
		// Refreshed last so the hit/stay panel reads the seats as they are after this rebuild.
		this.hitStayPanel.Refresh();
	}
	
	/// <summary>
	/// Unlike OnBack, this also sets gatheringPackets and dispatches KICKOUT_FROM_GAMEROOM right
	/// away, without waiting for LeaveRoomResult.
	/// </summary>
	public void KickOut() {
		Scene_Game.Get().PlayFX("SE_Exit");
		Packet packet = new Packet();
		LeaveRoom body = new LeaveRoom();
		packet.type = Packet.Type.LeaveRoom;
		Utility.AppendValue( packet, body );
		GameClient.Get().SendPacket(packet);
		this.gatheringPackets = true;
		GameManager.Get().DispatchEvent( new GameEvent(GameEventType.KICKOUT_FROM_GAMEROOM, null, null ) );
		if ( pRoomInfo.game == Game.ALL ) {
			Scene_Game.Get().GoScene("Scene_Lobby");
		} else {
			Scene_Game.Get().GoScene("Scene_Private_Lounge");
		}
	}

	/// <summary>
	/// Also reached through the Escape key in Update. It sends LeaveRoom and changes scene without
	/// any confirmation.
	/// </summary>
	public void OnBack() {
		Scene_Game.Get().PlayFX("SE_Exit");
		Packet packet = new Packet();
		LeaveRoom body = new LeaveRoom();
		packet.type = Packet.Type.LeaveRoom;
		Utility.AppendValue( packet, body );
		GameClient.Get().SendPacket(packet);
		if ( pRoomInfo.game == Game.ALL ) {
			Scene_Game.Get().GoScene("Scene_Lobby");
		} else {
			Scene_Game.Get().GoScene("Scene_Private_Lounge");
		}
	}

	public void ApplyBet( long amount ) {
		PlayFX("SE_Chip");
		// The bet panel is switched off before sending; in the code shown, only the next BET state
		// in HandleBeginState can switch it back on.
		this.betPanel.isEnabled = false;
		Packet packet = new Packet();
		Bet body = new Bet();
		body.amount = amount;
		packet.type = Packet.Type.Bet;
		Utility.AppendValue( packet, body );
		GameClient.Get().SendPacket(packet);
		// Placing a bet counts as an action and resets the inactivity count checked at END_ROUND.
		this.ResetPlayerActionCnt();
	}

	public void ResetPlayerActionCnt() {
		// END_ROUND makes a public-room player leave once this count exceeds 3, so any caller that
		// resets it delays that exit.
		this.myDeck.playerNonActionCnt = 0;
	}

	public void DisableDeckSelects() {
		foreach( Cell_Deck deck in this.decks ) deck.selectable = false;
	}

	public void SelectDeck( long playerID ) {
		Packet packet = new Packet();
		DealerOpenPlayer body = new DealerOpenPlayer();
		body.playerID = playerID;
		packet.type = Packet.Type.DealerOpenPlayer;
		Utility.AppendValue( packet, body );
		GameClient.Get().SendPacket(packet);
		// After asking the server to open this player's cards, the choice is also fed locally
		// through HandleEvent, so the room and hit/stay panel see MY_PLAYER_SELECTED_DECK.
		this.HandleEvent( new GameEvent(GameEventType.MY_PLAYER_SELECTED_DECK, playerID, null ) );
	}

	public void OnStartGame() {
		Packet packet = new Packet();
		StartGame body = new StartGame();
		packet.type = Packet.Type.StartGame;
		Utility.AppendValue( packet, body );
		GameClient.Get().SendPacket(packet);
	}

	public void OnEmoticon() {
		this.emoticonPanel.Show();
	}
	
	public void OnInGameShop() {
		if(isShowGameShop) return;
		isShowGameShop = true;
		
		Scene_Game.Get().PlayFX("SE_Button");
		
		Popup_InGame_Shop dialog = GameManager.Get().ShowPopup("Popup_InGame_Shop") as Popup_InGame_Shop;
		// The shop is built from the room's in-game shop ids, with the local player's seat data.
		dialog.SetShopIDs(this.room.GetInGameShopIDs(), this.myDeck.tplayer, false);
		dialog.Insert_callback((int result)=>{
			isShowGameShop = false;
		});
	}

	public void OnShowOption() {
		GameManager.Get().ShowPopup("Popup_GameOption");
	}
	
	public void UpdateJackpotPanel() {
		this.jackpotPanel.Refresh();
	}

    public enum EffectType {
        WINNER, DRAW, LOSE, HIT, STAY, OPEN_ALL, EMOTICON, GENEALOGY_MY, GENEALOGY_USER, POK, TONG, POK_DECLARE, CHAT,
        ALL_IN, DEALER_ALL_IN,
		THROW_ICON_TOMATO, THROW_ICON_BEER, THROW_ICON_ROSE, THROW_ICON_EGG,
    }

	/// <summary>
	/// Links a spawned effect object to its deck and type so HideEffect can find it. Destroy
	/// removes the node from the singleton's list, so a node must belong to the live scene.
	/// </summary>
	private class EffectNode {
		public Cell_Deck deck;
		public Scene_Game.EffectType type;
		public GameObject obj;
		
		public void Destroy() {
			GameObject.Destroy( this.obj );
			Scene_Game.Get().effectNodes.Remove( this );
		}
	}
	private List<EffectNode> effectNodes = new List<EffectNode>();
	
	public GameObject cardPrefab, winnerEffectPrefab, drawEffectPrefab, loseEffectPrefab, hitEffectPrefab, stayEffectPrefab, openAllEffectPrefab, emoticonPrefab,
		pokPrefab, tongPrefab, pokDeclarePrefab, chatPrefab, allInPrefab, dealerAllInPrefab,
		throwBeer, throwBeerIcon, throwRose, throwRoseIcon, throwTomato, throwTomatoIcon, throwEgg, throwEggIcon;

    /// <summary>
    /// Spawns the prefab for one effect type and records it as an EffectNode. Movie-clip effects
    /// end through their controller. Fade effects fade in over 0.1s, hold, fade out over 0.1s, then
    /// run the callback and remove their own node.
    /// </summary>
    public void ShowEffect( Cell_Deck deck, EffectType effect, GameObject baseObject, float scale = 1f, string param1 = null, EventDelegate.Callback callback = null ) {
        GameObject result = null;
		EffectNode node = new EffectNode();
        if ( effect == EffectType.WINNER ) {
			result = NGUITools.AddChild( this.effectPanel.gameObject, this.winnerEffectPrefab );
			result.transform.position = baseObject.transform.position;
			// The result effect is placed on baseObject's world position and then lowered 3 local
			// units.
			result.transform.localPosition = new Vector2( result.transform.localPosition.x, result.transform.localPosition.y - 3f );
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.validTime = 2f;
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
        } else if ( effect == EffectType.DRAW ) {
			result = NGUITools.AddChild( this.effectPanel.gameObject, this.drawEffectPrefab );
			result.transform.position = baseObject.transform.position;
			result.transform.localPosition = new Vector2( result.transform.localPosition.x, result.transform.localPosition.y - 3f );
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.validTime = 2f;
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
        } else if ( effect == EffectType.LOSE ) {
			result = NGUITools.AddChild( this.effectPanel.gameObject, this.loseEffectPrefab );
			result.transform.position = baseObject.transform.position;
			result.transform.localPosition = new Vector2( result.transform.localPosition.x, result.transform.localPosition.y - 3f );
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.validTime = 2f;
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
        } else if ( effect == EffectType.HIT || effect == EffectType.STAY || effect == EffectType.OPEN_ALL ) {
			GameObject prefab = null;
			if ( effect == EffectType.HIT ) prefab = this.hitEffectPrefab;
			else if ( effect == EffectType.STAY ) prefab = this.stayEffectPrefab;
			else if ( effect == EffectType.OPEN_ALL ) prefab = this.openAllEffectPrefab;
			result = NGUITools.AddChild( this.effectPanel.gameObject, prefab );
			result.transform.position = baseObject.transform.position;
			result.transform.localScale = Vector3.one * scale;
			// HIT, STAY and OPEN_ALL hold for 1s between the fades; EMOTICON, CHAT and POK_DECLARE
			// hold for 2s.
			TweenAlpha ta = TweenAlpha.Begin( result, 0.1f, 1f );
			ta.from = 0f;
			ta.AddOnFinished( delegate {
				ta = TweenAlpha.Begin( result, 0.1f, 0f );
				ta.delay = 1f;
				ta.AddOnFinished( () => {
					if ( callback != null ) callback();
					// The lambda captures node, whose fields are filled at the end of ShowEffect,
					// long before the fade-out finishes.
					node.Destroy();
				} );
			} );
        } else if ( effect == EffectType.EMOTICON ) {
			// Any existing emoticon or chat bubble on this deck is removed first, so a deck shows
			// one bubble at a time; the CHAT branch does the same.
			HideEffect( deck, EffectType.EMOTICON );
			HideEffect( deck, EffectType.CHAT );
			result = NGUITools.AddChild( deck.gameObject, this.emoticonPrefab );
			UISprite world = result.GetComponent<UISprite>();
			world.spriteName = param1;
			world.MakePixelPerfect();
			Utility.PlayTweens( result );
			TweenAlpha ta = TweenAlpha.Begin( result, 0.1f, 1f );
			ta.from = 0f;
			ta.AddOnFinished( delegate {
				ta = TweenAlpha.Begin( result, 0.1f, 0f );
				ta.delay = 2f;
				ta.AddOnFinished( () => {
					if ( callback != null ) callback();
					node.Destroy();
				} );
				
			} );
        } else if ( effect == EffectType.GENEALOGY_MY ) {
			Rect area = new Rect(0f, 0f, 125f, 30f);
			result = NGUITools.AddChild( this.effectPanel.gameObject, this.genealogyMy );
			result.transform.position = baseObject.transform.position;
			// When the deck's cards are not right-aligned, the label moves left by the full area
			// width (125 here, 100 for users); otherwise it moves by a small fixed 8 (or 5). In
			// both cases it rises by half the height, 15.
			if ( ! deck.cellCards.alignToRight ) result.transform.localPosition += new Vector3( -area.width, area.height / 2f );
			else result.transform.localPosition += new Vector3( -8, area.height / 2f );
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.loops = 3;
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
        } else if ( effect == EffectType.GENEALOGY_USER ) {
			Rect area = new Rect(0f, 0f, 100f, 30f);
			result = NGUITools.AddChild( this.effectPanel.gameObject, this.genealogyUser );
			result.transform.position = baseObject.transform.position;
			if ( ! deck.cellCards.alignToRight ) result.transform.localPosition += new Vector3( -area.width, area.height / 2f );
			else result.transform.localPosition += new Vector3( -5, area.height / 2f );
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.loops = 3;
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
        } else if ( effect == EffectType.POK || effect == EffectType.TONG ) {
            result = NGUITools.AddChild(deck.gameObject, effect == EffectType.POK ? this.pokPrefab : this.tongPrefab);
			result.transform.position = deck.cellCards.centerPosition;
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.destroyWhenFinished = true;
			if ( callback != null ) controller.AddOnFinished( callback );
		} else if ( effect == EffectType.ALL_IN) {
			Vector3 size = new Vector3( 110, 35);
			result = NGUITools.AddChild(deck.gameObject, this.allInPrefab);
			result.transform.position = deck.cellCards.center3CardPosition;
			// With size 110×35 the offset is (-55, 17.5 + 33 = 50.5); the dealer branch below,
			// with height 60, gives (-55, 63).
			result.transform.localPosition += new Vector3( -size.x / 2f, size.y /2f + 33f ); // 33 is common factor
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			// Loops without end, so the 5s validTime is what ends the clip.
			controller.loops = -1;
			controller.validTime = 5f;
			if ( callback != null ) controller.AddOnFinished( callback );
		} else if ( effect == EffectType.DEALER_ALL_IN) {
			Vector3 size = new Vector3( 110, 60);
			result = NGUITools.AddChild(deck.gameObject, this.dealerAllInPrefab);
			result.transform.position = deck.cellCards.center3CardPosition;
			result.transform.localPosition += new Vector3( -size.x / 2f, size.y /2f + 33f ); // 33 is common factor
			result.transform.localScale = Vector3.one * scale;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.loops = -1;
			controller.validTime = 5f;
			if ( callback != null ) controller.AddOnFinished( callback );
		} else if ( effect == EffectType.CHAT ) {
			HideEffect( deck, EffectType.EMOTICON );
			HideEffect( deck, EffectType.CHAT );
			result = NGUITools.AddChild(deck.gameObject, this.chatPrefab);
			UILabel world = Utility.Search( result, "Label" ).GetComponent<UILabel>();
			world.text = param1;
			world.MakePixelPerfect();
			// Chat text is capped at 200 wide and the bubble sprite is 40 wider than the label.
			// For example, a 260-wide label is cut to 200, giving a 240-wide bubble.
			world.width = Math.Min( 200, world.width );
			UI2DSprite worldSprite = result.GetComponent<UI2DSprite>();
			worldSprite.width = world.width + 40;
			Utility.PlayTweens( result );
			TweenAlpha ta = TweenAlpha.Begin( result, 0.1f, 1f );
			ta.from = 0f;
			ta.AddOnFinished( delegate {
				ta = TweenAlpha.Begin( result, 0.1f, 0f );
				ta.delay = 2f;
				ta.AddOnFinished( () => {
					if ( callback != null ) callback();
					node.Destroy();
				} );
			} );
		} else if ( effect == EffectType.POK_DECLARE ) {
			result = NGUITools.AddChild(deck.gameObject, this.pokDeclarePrefab);
			result.transform.position = baseObject.transform.position;
			result.transform.localScale = Vector3.one * scale;
			Utility.PlayTweens( result );
			TweenAlpha ta = TweenAlpha.Begin( result, 0.1f, 1f );
			ta.from = 0f;
			ta.AddOnFinished( delegate {
				ta = TweenAlpha.Begin( result, 0.1f, 0f );
				ta.delay = 2f;
				ta.AddOnFinished( () => {
					if ( callback != null ) callback();
					node.Destroy();
				} );
			} );
        } else if ( effect == EffectType.THROW_ICON_TOMATO ) {
            // The deck argument is where the thrown item starts and baseObject is where it lands.
            this.AddThrowIcon(deck.gameObject, baseObject, this.throwTomatoIcon, this.throwTomato);
        } else if ( effect == EffectType.THROW_ICON_BEER ) {
            this.AddThrowIcon(deck.gameObject, baseObject, this.throwBeerIcon, this.throwBeer);
        } else if ( effect == EffectType.THROW_ICON_EGG ) {
            this.AddThrowIcon(deck.gameObject, baseObject, this.throwEggIcon, this.throwEgg);
        } else if ( effect == EffectType.THROW_ICON_ROSE ) {
            this.AddThrowIcon(deck.gameObject, baseObject, this.throwRoseIcon, this.throwRose);
        }
		Utility.SetActiveNGUI( result, true );
		node.deck = deck;
		node.type = effect;
		node.obj = result;
		this.effectNodes.Add( node );
    }

    /// <summary>
    /// Tweens an icon from the first object's world position to the second's over 0.3s. On arrival
    /// it destroys the icon and spawns the effect prefab at the target, which removes itself when
    /// its clip finishes. The returned object is the icon, since the reassignment inside the
    /// callback runs later.
    /// </summary>
    private GameObject AddThrowIcon(GameObject myDeck, GameObject targetDeck, GameObject iconPrefab, GameObject effectPrefab)
    {
        GameObject result = NGUITools.AddChild(this.effectPanel.gameObject, iconPrefab);
        result.transform.position = myDeck.transform.position;
        TweenPosition tp = TweenPosition.Begin(result, 0.3f, targetDeck.transform.position);
        tp.worldSpace = true;
        tp.from = result.transform.position;
        
        tp.AddOnFinished(() => {
            Destroy(result);
            result = NGUITools.AddChild(this.effectPanel.gameObject, effectPrefab);
			result.transform.position = targetDeck.transform.position;
			MovieClipController controller = result.GetComponent<MovieClipController>();
			controller.destroyWhenFinished = true;
        } );
        return result;
    }

	public void HideEffect( Cell_Deck deck, EffectType type ) {
		// Iterates over a copy because each node's Destroy removes it from effectNodes during the
		// loop.
		foreach( EffectNode node in this.effectNodes.ToArray() ) {
			if ( node.deck != deck || node.type != type ) continue;
			node.Destroy();
		}
	}
	
	private void HandleEndState( int state ) {
		// When DEALER_OPEN_PLAYERS ends, every seat stops being selectable for the dealer's open
		// choice.
		if ( state == Room.State.DISTRIBUTE_CARDS ) {
		} else if ( state == Room.State.DEALER_OPEN_PLAYERS ) {
			foreach( Cell_Deck deck in this.decks ) {
				deck.selectable = false;
			}
		}
	}
	
	private void HandleBeginState( int state ) {
		// Read before HandleUpdatedDecks and the state handling below, and used for the local
		// player's turn checks throughout.
		bool myDeckInGame = this.room.myTPlayer.game.inGame;
		
		this.gameMenu.Refresh();
		// Both action panels are switched off first; only the state branches below turn one back
		// on when it is the local player's turn.
		this.betPanel.isEnabled = false;
		this.hitStayPanel.isEnabled = false;
		this.centerDockPanel.HandleBeginState( state );
		this.HandleUpdatedDecks();
		Scene_Game.Get().StopFX("SE_Timer");

		if (state == Room.State.BET) {
			Utility.SetActiveNGUI( this.centerMessage, true );
			this.centerLabelMessage.text = Localization.Get( "P00268" );
		} else if (state == Room.State.PLAYER_HIT_OR_STAY) {
			Utility.SetActiveNGUI( this.centerMessage, true );
			this.centerLabelMessage.text = Localization.Get( "P00269" );
		} else if (state == Room.State.DEALER_OPEN_PLAYERS) {
			Utility.SetActiveNGUI( this.centerMessage, true );
			this.centerLabelMessage.text = Localization.Get( "P00270" );
		} else if (state == Room.State.DEALER_HIT_OR_STAY) {
			Utility.SetActiveNGUI( this.centerMessage, true );
			this.centerLabelMessage.text = Localization.Get( "P00271" );
		} else {
			Utility.SetActiveNGUI( this.centerMessage, false );
		}
		
		if(pRoomInfo.game == Game.ALL) {
			_MissionBox.HandleBeginState(state, myDeck);
		}

		if ( state == Room.State.WAITING ) {
			this.centerLabel.text = string.Empty;
			this.enableAutoHit = false;
			this.centerDockPanel.Reset();
		} else if ( state == Room.State.END_ROUND ) {
			// A reserved exit hands the private room to NextHostUserID, then sends LeaveRoom and
			// returns right away. The per-deck HandleBeginState at the end is not run in this
			// case.
			if(isReservedExit) {
				Packet packet = new Packet();
				ChangeHostPrivateRoom body = new ChangeHostPrivateRoom();
				packet.type = Packet.Type.ChangeHostPrivateRoom;
				body.id = pRoomInfo.id;
				body.playerID = this.NextHostUserID;
				Utility.AppendValue( packet, body );
				GameClient.Get().SendPacket(packet);
				
				packet = new Packet();
				LeaveRoom body2 = new LeaveRoom();
				packet.type = Packet.Type.LeaveRoom;
				Utility.AppendValue( packet, body2 );
				GameClient.Get().SendPacket(packet);
				
				if ( pRoomInfo.game == Game.ALL ) {
					Scene_Game.Get().GoScene( "Scene_Lobby" );
				} else {
					Scene_Game.Get().GoScene( "Scene_Private_Lounge" );
				}
				return;
			} 
			this.handsTip.Reset();
			this.UpdateJackpotPanel();
			// In a public room, a player with more than three rounds without action (4 or more) is
			// sent to the lobby. Handling then goes on, and the local seat is cleared.
			if ( myDeck.playerNonActionCnt > 3 && pRoomInfo.game == Game.ALL ) {
				Packet packet = new Packet();
				LeaveRoom body = new LeaveRoom();
				packet.type = Packet.Type.LeaveRoom;
				Utility.AppendValue( packet, body );
				GameClient.Get().SendPacket(packet);
				Scene_Game.Get().GoScene("Scene_Lobby");
				Scene_Game.Get().PlayFX("SE_Exit");
				myDeck.playerID = -1;
				myDeck.tplayer = null;
			}
			// Seats whose players are marked as disconnected are emptied at the end of each round.
			for(int i=0; i< decks.Length; i++){
				Cell_Deck deck = decks[i];
				if(deck == null) continue;
				if(deck.tplayer != null){
					if(deck.tplayer.game.disconnected){
						deck.playerID = -1;
						deck.tplayer = null;
					}
				}
			}
		} else if ( state == Room.State.DISTRIBUTE_CARDS ) {
			Scene_Game.Get().PlayFX("SE_Startgame");
		} else if ( state == Room.State.BET ) {
			if ( ! this.room.isDealer ) {
				if ( myDeckInGame ) {
					// Only a non-dealer who is in the game gets the bet panel, and only with
					// enough table money. For example, 500 on the table against a minBat of 1000
					// leaves it disabled.
					this.betPanel.isEnabled = this.room.myTPlayer.game.tableMoney >= this.room.options.minBat;
				}
			}
		} else if ( state == Room.State.PLAYER_HIT_OR_STAY ) {
			this.centerDockPanel.HideCardsOnDealer(false);
			Scene_Game.Get().PlayFX("V_Player_HitOrStand");
			// The hit/stay panel opens only for an in-game non-dealer who has not acted and whose
			// deck is not shown, and it is switched off again for a pok hand. SE_Myturn still
			// plays whenever the outer check passes.
			if ( myDeckInGame && ! this.room.isDealer && ! this.room.myTPlayer.game.didHitStay ) {
				if ( ! this.room.myTPlayer.game.showDeck ) {
					this.hitStayPanel.isEnabled = true;
					if(myDeck.isPok)
						this.hitStayPanel.isEnabled = false;
				}
				Scene_Game.Get().PlayFX("SE_Myturn");
			}
		} else if ( state == Room.State.PLAYER_POK_DISPLAY ) {
			this.centerDockPanel.HideCardsOnDealer(false);
			
			// 승리자 이펙트 보여주기
			List<Cell_Deck> pokPlayerCells = new List<Cell_Deck>();
			foreach ( Cell_Deck cell in this.decks ) {
				if ( cell == null ) continue;
				if ( cell.playerID < 0 ) continue;
				if ( cell.visible == false ) continue;
				// Seats with a pok result are grouped and queued together for the centre dock's
				// pok result display.
				if ( cell.bResultPlayerPok ) {
					pokPlayerCells.Add(cell);
				}
			}
			if ( pokPlayerCells.Count != 0 ) {
				this.centerDockPanel.AddPlayerPokResultActionQueue(pokPlayerCells, 1);
			}
		} else if ( state == Room.State.DEALER_OPEN_PLAYERS ) {
			this.centerDockPanel.HideCardsOnDealer(false);
			if ( myDeckInGame && this.room.isDealer ) {
				this.hitStayPanel.isEnabled = true;
			}
		} else if ( state == Room.State.DEALER_HIT_OR_STAY ) {
			this.centerDockPanel.HideCardsOnDealer(false);
			Scene_Game.Get().PlayFX("V_Dealer_HitOrStand");
			if ( myDeckInGame && this.room.isDealer ) {
				this.hitStayPanel.isEnabled = true;
				Scene_Game.Get().PlayFX("SE_Myturn");
			}
		} else if ( state == Room.State.ALL_OPEN_CARDS ) {
			this.centerDockPanel.HideCardsOnDealer(false);
			Scene_Game.Get().PlayFX("SE_ResultTurn");
			// The action queue is cleared before the open-cards actions are queued.
			this.centerDockPanel.ResetActionQueue();

			foreach ( Cell_Deck cell in decks ) {

				// Not Result deck
				if ( cell == null ) continue;
				if ( cell.playerID < 0 ) continue;
				if ( cell.visible == false ) continue;
				if ( cell.tplayer.game.inGame == false ) continue;
				// Pok winners were settled in PLAYER_POK_DISPLAY and are skipped, together with
				// empty, hidden and out-of-game seats.
				if ( cell.bResultPlayerPok ) continue;


				// Non-dealer seats with hidden cards are queued to open. The local seat is queued
				// even when its cards are already showing. Each queued seat is marked
				// isMustFinalDisplay for FINAL_MATCH_DISPLAY.
				if ( ! cell.cellCards.isShowing ) {
					if ( cell.isDealer ) continue;
					this.centerDockPanel.AddOpenAllDecksActionQueue(cell);
					cell.isMustFinalDisplay = true;				
				}
				else {
					if ( cell.playerID == myDeck.playerID && !cell.bResultPlayerPok &&  cell.bIngame )
					{
						this.centerDockPanel.AddOpenAllDecksActionQueue(cell);
						cell.isMustFinalDisplay = true;				
					}
				}
			}
			
			// The dealer is queued after all players, and only when its cards are still hidden.
			if(dealerDeck != null && dealerDeck.visible && !dealerDeck.cellCards.isShowing) {
				this.centerDockPanel.AddOpenAllDecksActionQueue(dealerDeck);
				dealerDeck.isMustFinalDisplay = true;				
			}

		} else if ( state == Room.State.FINAL_MATCH_DISPLAY) {
			this.centerDockPanel.ResetActionQueue();
			List<Cell_Deck> draw_deck 		= new List<Cell_Deck>();
			List<Cell_Deck> lose_deck 		= new List<Cell_Deck>();
			List<Cell_Deck> win_deck 		= new List<Cell_Deck>();
			
			foreach ( Cell_Deck cell in decks ) {
				
				// Not Result deck
				if ( cell == null ) continue;
				if ( cell.playerID < 0 ) continue;
				if ( cell.visible == false ) continue;
				if(!cell.gameObject.activeSelf ) continue;
				if ( cell.tplayer.game.inGame == false ) continue;
				if ( cell.isDealer ) continue;
				if ( cell.bResultPlayerPok ) continue;
					
				// Only decks opened during ALL_OPEN_CARDS get a result display. The results are
				// queued in the order draw, lose, win.
				if(cell.isMustFinalDisplay) {
					// The sign of finalMatchResult picks the group. For example, results 0, -200
					// and 300 go into the draw, lose and win lists respectively.
					if ( cell.finalMatchResult == 0 ) {
						draw_deck.Add(cell);
					}
					else if ( cell.finalMatchResult < 0 ) {
						lose_deck.Add(cell);
					}
					else if ( cell.finalMatchResult > 0 ) {
						win_deck.Add(cell);
					}
				}
			}
			
			this.centerDockPanel.AddFinalMatchDisplayActionQueue(draw_deck, 0);
			this.centerDockPanel.AddFinalMatchDisplayActionQueue(lose_deck, -1);
			this.centerDockPanel.AddFinalMatchDisplayActionQueue(win_deck, 1);
		} else if ( state == Room.State.CLEAR_PLAYER ) {
			string title = "P00102";
			string msg = Localization.Get("P00555");
			// Shows a one-button alert; closing it sends the player to the lobby.
			GameManager.Get().ShowAlertDefault(title, msg, Popup_Alert_Default.Type.TITLE_ONE_BUTTON, false, null, (result) =>{
				this.GoScene("Scene_Lobby");
			}, 0);
		}
		
		// Each visible deck gets the state last, after the seats were rebuilt and the scene-level
		// handling above.
		foreach( Cell_Deck deck in this.decks ) {
			if ( deck != null && deck.visible ) deck.HandleBeginState( state );
		}
	}
}
