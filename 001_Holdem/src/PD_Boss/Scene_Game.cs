/*
 * Drives one card-table game scene: it turns the shared room model and server packets into seat
 * displays, button panels, timed visual effects and the dealer character's reactions. Awake
 * registers the singleton and takes the room from GameManager, and Start asks for shop info and
 * then draws the room's current state. After that, control arrives through HandleEvent, which
 * refreshes the signal icon, routes chat, jackpot and per-deck events, and passes each room state
 * change to HandleBeginState. HandleBeginState always rebuilds the seat decks through
 * HandleUpdatedDecks first, then turns panels on or off for that numbered state and queues
 * center-dock animations. Effects spawned by ShowEffect are tracked in effectNodes so that
 * HideEffect can remove them per deck and type.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

// connections
using dravira;



namespace PD_Boss
{
  /// <summary>
  /// The component also runs in the editor, so Awake and Update each check Application.isPlaying
  /// before touching the game or room.
  /// </summary>
  [ExecuteInEditMode]
  public class Scene_Game : Scene_Base
  {
    /// <summary>
    /// Awake sets this before its play-mode check, so an instance in the editor also registers
    /// itself. OnDestroy clears it only while it still points to that instance. Get, and
    /// EffectNode.Destroy through it, both read this field.
    /// </summary>
    public static Scene_Game singleton;
    /// <summary>
    /// The value picks the prefab and the lifetime handling in ShowEffect. HideEffect matches on
    /// this value together with the owning deck.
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
    };
    /// <summary>
    /// Records one spawned effect object together with its deck and type, so that later calls can
    /// find it and remove it.
    /// </summary>
    class EffectNode
    {
      public Cell_Deck deck;
      public EffectType type;
      public GameObject obj;

      /// <summary>
      /// Destroys the object and removes the node from the singleton's effectNodes. The fade-out
      /// tween callbacks in ShowEffect and HideEffect call it, and in the shown code this is the
      /// only place entries leave the list.
      /// </summary>
      public void Destroy()
      {
        GameObject.Destroy(obj);
        Scene_Game.Get().effectNodes.Remove(this);
      }
    }

    // for inspector
    public UILabel nameLabel;
    public Panel_Bet betPanel;
    public Panel_HitStay hitStayPanel;
    public Panel_Jackpot jackpotPanel;
    public JackpotLabel jackpotLabel;
    public Panel_CenterDock centerDockPanel;
    /// <summary>
    /// Awake assigns it from GameManager. When it is null, Awake and Start return before setting up
    /// panels or drawing a state.
    /// </summary>
    public PDBossRoom room;
    /// <summary>
    /// These are the seat slots. HandleUpdatedDecks pairs decks[k] with room.players[k] by
    /// position, so the two sequences must be in the same seat order.
    /// </summary>
    public Cell_Deck[] decks;

    [HideInInspector]
    public int[] dealerLeftOrders = { 6, 5, 4, 3, 2, 1, 0 };
    public Sprite_Timer timerBar;
    /// <summary>
    /// Update reads this only to test for null. While it is null, the timer bar stays hidden and
    /// Update does no countdown work.
    /// </summary>
    public float? turnTimer = null;
    /// <summary>
    /// This is the remaining turn time in seconds. Update lowers it by the frame time each frame
    /// and sets it, together with turnTimer, back to null once it reaches 0.
    /// </summary>
    public float? turnTimerDelta = null;
    /// <summary>
    /// Serves both as the limit below which the timer bar is shown and as the divisor for its fill.
    /// For example, with a value of 10 and 4.5 seconds left, the fill is 0.45.
    /// </summary>
    public float turnMinTimer = -1f;
    /// <summary>
    /// This is the position of the local player in room.players, set by HandleUpdatedDecks. A value
    /// of -1 makes myDeck return null.
    /// </summary>
    public int myDeckIndex = -1;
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
    public UISprite autoHitOnSprite;
    public UISprite autoHitOffSprite;
    // shared data
    public UIAtlas atlas;
    public Texture2D dataDefaultAvatar;
    public Texture2D dataConnectionLost;
    public Sprite dataTimerSprite;
    public Sprite dataTimerDealerSprite;
    // for render
    public UISprite batterySprite, antenaSprite;
    public ParticleSystem jackpotParticle;
    public ParticleSystem jackpotBox;  //-- EVENT
    public GameObject JackpotBoxLabel; //-- EVENT
    public ParticleSystem jackpotUser;  //-- EVENT
    public ParticleSystem key;
    public Cell_Mission_Box _MissionBox;
    public InGame_RoundEvent RoundEvent;
    public jokboTip handsTip;
    public GameObject refill_Chips;

    /// <summary>
    /// State 16 checks this flag and, when it is set, sends the leave request and goes back to the
    /// lobby.
    /// </summary>
    [HideInInspector]
    public bool isReservedExit = false;
    /// <summary>
    /// Keeps a second shop popup from opening. The popup's callback clears it.
    /// </summary>
    bool isShowGameShop = false;

    // effects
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
    /// Holds every effect registered by ShowEffect. EffectNode.Destroy removes entries from it, so
    /// loops that destroy nodes must iterate over a copy.
    /// </summary>
    List<EffectNode> effectNodes = new List<EffectNode>();
    public static Scene_Game Get()
    {
      return singleton;
    }
    public Cell_Deck dealerDeck
    {
      get
      {
        // Returns null when there is no room or no dealer id yet, or when no seat currently holds
        // the dealer's player.
        if (room == null || room.dealerPlayerID < 0)
          return null;

        // A linear scan on each read. Empty seats have a null tplayer and never match.
        foreach (var deck in decks)
        {
          if (deck.tplayer != null && deck.tplayer.id == room.dealerPlayerID)
            return deck;
        }
        return null;
      }
    }
    public Cell_Deck myDeck
    {
      get
      {
        // Returns null before HandleUpdatedDecks has found the local player.
        if (myDeckIndex == -1)
          return null;

        return decks[myDeckIndex];
      }
    }
    // ordered decks represent the deck in the talbe. starts from left of dealer
    public Cell_Deck[] orderedDecks
    {
      get
      {
        // Builds the array in room.orderedPlayers order. Players with no seat deck are skipped, so
        // the result can be shorter than the player list.
        var list = new List<Cell_Deck>();
        foreach (var tp in room.orderedPlayers)
        {
          var deck = GetDeckByID(tp.id);
          if (deck == null)
            continue;
          list.Add(deck);
        }
        return list.ToArray();
      }
    }
    public Cell_Deck GetDeckByID(long id)
    {
      // A negative id means an empty seat, so it returns null without scanning.
      if (id < 0)
        return null;

      foreach (var deck in decks)
      {
        if (deck.tplayer != null && deck.tplayer.id == id)
          return deck;
      }
      return null;
    }
    override public void Awake()
    {
      // Registering before the play-mode check lets Get() work for the edit-mode instance too.
      singleton = this;

      // check if is playing
      if (Application.isPlaying == false)
        return;

      // Reading the room before base.Awake means the room is already set on this scene when the
      // base setup runs.
      this.room = GameManager.Get().pdBossRoom;

      // base call
      base.Awake();

      if (this.room == null)
        return;

      // The bet panel stays off until state 3 turns it on for an eligible player.
      betPanel.isEnabled = false;

      Utility.SetActiveNGUI(emoticonPanel, false);

      // The jackpot-winner particle and the key effect start hidden.
      Utility.SetActiveNGUI(jackpotUser.gameObject, false);
      Utility.SetActiveNGUI(key.gameObject, false);


      // 사운드
      StopMusic();
      // Stops the previous music and the game's looping effect sound before playing the entry
      // sound and the table music.
      StopFX("SE_Pokdeng");
      PlayFX("SE_Entry");
      PlayMusic("B_Pokdeng");

    }
    override public void Start()
    {
      // Base start-up runs even without a room. Only the game-specific steps below depend on it.
      base.Start();

      if (this.room == null)
        return;


      // Requests the shop info before HandleBeginState, so a reply can arrive while the initial
      // state is drawn.
      GameManager.Get().RequestList(Packet.Type.ShopInfo, 0L);

      // Draws whatever state the room is already in, so a player who joins mid-round sees the
      // current phase straight away.
      HandleBeginState(this.room.state);
    }
    override public void OnDestroy()
    {
      base.OnDestroy();
      // The check keeps a newer instance that has already replaced the singleton from being
      // cleared.
      if (singleton == this)
        singleton = null;
    }
    // handle local update
    void Update()
    {

      // check if is playing
      if (Application.isPlaying == false)
        return;

      // The back key takes the same confirm-and-leave path as the on-screen leave action.
      if (Input.GetKeyDown(KeyCode.Escape))
        OnBack();


      // emotion
      var dTimeEmotion = GameManager.Get().dTimeEmotion;
      if (dTimeEmotion > 0)
      {
        dTimeEmotion -= Time.deltaTime;
        GameManager.Get().dTimeEmotion = dTimeEmotion;
      }
      else
        GameManager.Get().dTimeEmotion = 0;

      // emoticon
      var dTimeEmoticon = GameManager.Get().dTimeEmoticon;
      if (dTimeEmoticon > 0)
      {
        dTimeEmoticon -= Time.deltaTime;
        GameManager.Get().dTimeEmoticon = dTimeEmoticon;
      }
      else
        GameManager.Get().dTimeEmoticon = 0;

      // With no turn running, the timer bar is hidden and the rest of Update is skipped.
      if (turnTimer == null)
      {
        Utility.SetActiveNGUI(timerBar, false);
        return;
      }


      // The bar is shown only in the last turnMinTimer seconds of the turn.
      Utility.SetActiveNGUI(timerBar, turnTimerDelta != null && turnTimerDelta < turnMinTimer);
      // beforeTurn and nextTurn compare the frames before and after this decrement. The timer
      // sound starts on the frame the remaining time drops below the limit. For example, with a
      // limit of 5, going from 5.01 to 4.99 plays it once.
      var beforeTurn = turnTimerDelta != null && turnTimerDelta >= turnMinTimer;
      turnTimerDelta -= Time.deltaTime;
      var nextTurn = turnTimerDelta != null && turnTimerDelta >= turnMinTimer;
      if (beforeTurn != nextTurn)
      {
        Scene_Game.Get().PlayFX("SE_Timer");
      }
      // The fill is clamped at 0 so that a final overshooting frame does not draw a negative bar.
      this.timerBar.fillAmount = Mathf.Max(turnTimerDelta.Value, 0) / turnMinTimer;
      // Shows whole seconds rounded upward. For example, 2.3 seconds left shows 3, and exactly 0.5
      // shows 1.
      this.timerBar.time = (int)turnTimerDelta.Value + 1;

      // At zero the bar and its sound stop, and both fields are cleared so the next frame takes
      // the null branch above.
      if (turnTimerDelta != null && turnTimerDelta <= 0)
      {
        Utility.SetActiveNGUI(timerBar, false);

        Scene_Game.Get().StopFX("SE_Timer");
        turnTimer = turnTimerDelta = null;
      }
    }
    // handle UI event
    override public void HandleEvent(GameEvent e)
    {
      // base call
      base.HandleEvent(e);

      // delegate to room
      if (this.room != null)
        this.room.HandleEvent(e);

      // callbacks from other panels
      hitStayPanel.HandleEvent(e);

      // handle network packet
      if (e.type == GameEventType.SOCKET_LATENCY_UPDATED)
      {
        // Maps latency in seconds to five icons: 5 or more gives antena_1, 3.2 gives antena_3, and
        // under 2 gives antena_5. The battery level is refreshed on the same event.
        if (GameClient.Get().latency >= 5f)
          antenaSprite.spriteName = "antena_1";
        else if (GameClient.Get().latency >= 4f)
          antenaSprite.spriteName = "antena_2";
        else if (GameClient.Get().latency >= 3f)
          antenaSprite.spriteName = "antena_3";
        else if (GameClient.Get().latency >= 2f)
          antenaSprite.spriteName = "antena_4";
        else
          antenaSprite.spriteName = "antena_5";

        //battery
        batterySprite.fillAmount = PlatformManager.GetBatteryLevel();
      }
      else if (e.type == GameEventType.SOCKET_GOT_PACKET)
      {
        // Every SOCKET_GOT_PACKET event carries the packet as its first argument.
        var p = e.args[0] as Packet;
        switch (p.type)
        {
          case Packet.Type.Say:
            {
              // The message goes to the first seat whose player id matches, and the loop stops
              // there.
              var packet = Utility.GetExtensible<Say>(p);
              foreach (var deck in decks)
              {
                if (deck.tplayer != null && deck.tplayer.id == packet.playerID)
                {
                  deck.Say(packet.emoticonID, packet.text);
                  break;
                }
              }
            }
            break;
          case Packet.Type.JackpotUpdated:
            {
              var packet = Utility.GetExtensible<JackpotUpdated>(p);
              // Only the label's number is updated here. The jackpot panel is refreshed separately
              // through UpdateJackpotPanel.
              this.jackpotLabel.UpdateNumber(packet.jackpotMoney);
            }
            break;
          case Packet.Type.ShowCenterLabel:
            {
              var packet = Utility.GetExtensible<ShowCenterLabel>(p);
              this.jackpotPanel.ShowText(packet.text);
            }
            break;
          case Packet.Type.PDBossRoomStateChanged:
            {
              var packet = Utility.GetExtensible<PDBossRoomStateChanged>(p);
              // The whole per-state flow runs again, driven by the state value carried in the
              // packet.
              this.HandleBeginState(packet.room.state);
            }
            break;
          case Packet.Type.AlertList:
            break;
          case Packet.Type.AchievementNotice:
            // Only raises the new-achievement flag on GameManager. Nothing in this scene reads it.
            GameManager.Get().is_newAchieve = 1;
            break;
          case Packet.Type.Alert:
            {
              var pEventValue = Utility.GetExtensible<Alert>(p);
              // Round event info is taken only from the in-game event alert, and only until
              // RoundEvent reports itself loaded.
              if (pEventValue.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME && RoundEvent.isLoaded == false)
                RoundEvent.SetInfo(pEventValue.args);

            }

            break;

          case Packet.Type.PDBossUpdatedDecks:
            // Rebuilds every seat from the current room players without changing the state.
            this.HandleUpdatedDecks();
            break;

          case Packet.Type.PDBossFireRoomEvent:
            {
              var packet = Utility.GetExtensible<PDBossFireRoomEvent>(p);
              // An auto-hit notice changes the panel only when it concerns the local player's
              // seat.
              if (packet.type == (int)PDBossFireRoomEvent.TYPE.AUTO_HIT)
              {
                if (packet.playerID == this.myDeck.playerID)
                {
                  hitStayPanel.MarkAsAutoHit();
                }
              }
              else if (packet.type == (int)PDBossFireRoomEvent.TYPE.PLAYER_FAKE_ALL_IN)
              {
                // The dealer id is written into the room before the rebuild, so later dealerDeck
                // lookups resolve to the new dealer.
                room.troom.dealerPlayerID = packet.param1;
                HandleUpdatedDecks();
              }
              else if (packet.type == (int)PDBossFireRoomEvent.TYPE.REFRESH)
              {
                // A refresh rebuilds the seats and then refills the cards on the center dock from
                // them.
                HandleUpdatedDecks();
                this.centerDockPanel.FillCardsInDeck();
              }

              // After the type-specific handling, every event type is also passed to the visible
              // seats it targets. A playerID of -1 reaches every visible seat.
              foreach (var deck in decks)
              {
                // Mission and event alerts take the player object from the packet's room snapshot,
                // matched by the deck's player, so a broadcast id of -1 gives each deck its own.
                if (packet.type == (int)PDBossFireRoomEvent.TYPE.MISSION_ALERT
                  || packet.type == (int)PDBossFireRoomEvent.TYPE.EVENT_ALERT)
                {
                  if (deck.visible == false)
                    continue;
                  if (!(packet.playerID == -1 || deck.tplayer.id == packet.playerID))
                    continue;
                  // Find returns null when the snapshot has no entry for this seat's player, and
                  // that null is passed on to the deck.
                  var roomPlayer = packet.room.players.Find(obj => obj.id == deck.tplayer.id);
                  deck.HandleRoomEvent(packet.type, packet.param1, packet.param2, roomPlayer);
                  continue;
                }

                if (deck.visible == false)
                  continue;
                if (!(packet.playerID == -1 || deck.tplayer.id == packet.playerID))
                  continue;

                // All other event types give every targeted seat the same player object from the
                // packet.
                deck.HandleRoomEvent(packet.type, packet.param1, packet.param2, packet.player);
              }
            }
            break;

          case Packet.Type.PDBossLeaveRoomResult:
            GoScene("Scene_Lobby_pdBoss");
            break;

        }
      }
    }
    void HandleUpdatedDecks()
    {
      // A copy of the players list is indexed in step with decks below. It must have at least as
      // many entries as there are decks, because players[k] is read for every seat.
      List<TPlayer> players = new List<TPlayer> (this.room.players);

      // mine

      var i = this.room.players.IndexOf(this.room.myTPlayer);
      myDeckIndex = i;

      #region deck이 생성되고 박아넣기전 초기화

      // In state 0 every seat's player is cleared before reassignment, so a player from the
      // previous round cannot remain on a seat that is now empty.
      if (Scene_Game.Get().room.state == 0)
        for (int j = 0; j < this.decks.Length; j++)
        {
          decks[j].tplayer = null;
        }
      #endregion
      // decks
      // 유저 정보를 박아보자
      this.myDeck.HandleUpdatedDecks(this.room.myTPlayer);

      // update all decks
      for (int k = 0; k < this.decks.Length; k++)
      {
        Cell_Deck deck = this.decks[k];
        // A negative player id marks an empty seat. The seat is hidden and its ids are cleared
        // instead of being updated.
        NGUITools.SetActive(deck.gameObject, players[k].id >= 0);

        if (players[k].id < 0)
        {
          deck.playerID = -1;
          deck.tplayer = null;
          continue;
        }

        deck.HandleUpdatedDecks(players[k]);
      }
      nameLabel.text = this.room.troom.name;

      // The start-game button and its background are hidden after every seat rebuild.
      Utility.SetActiveNGUI(startGameBackground, false);
      Utility.SetActiveNGUI(startGameButton, false);

      // The hit/stay panel refreshes last, after every seat holds its current player.
      hitStayPanel.Refresh();
    }
    public void OnBack()
    {
      // Does nothing while another popup is open, so the confirm dialog cannot stack on top of
      // one.
      if (GameManager.Get().HasPopup())
        return;

      GameManager.Get().ShowAlertDefault(
        Localization.Get("P00044"),
        Localization.Get("P00045"),
        Popup_Alert_Default.Type.NO_TITLE,
        false, null,
        delegate (int result)
        {
          // Only a result of 1 counts as confirming. Any other result keeps the player at the
          // table.
          if (result != 1)
            return;

          Get().PlayFX("SE_Exit");
          Packet p = new Packet();
          PDBossLeaveRoom pp = new PDBossLeaveRoom();
          p.type = Packet.Type.PDBossLeaveRoom;
          Utility.AppendValue(p, pp);
          // The leave request is sent and the scene switches to the lobby right away. A later
          // PDBossLeaveRoomResult leads to the same lobby scene.
          GameClient.Get().SendPacket(p);
          GoScene("Scene_Lobby_pdBoss");
        });
    }
    public void ApplyBet(long amount)
    {
      PlayFX("SE_Chip");
      // The panel is turned off before sending, so a second tap cannot send another bet for the
      // same round.
      betPanel.isEnabled = false;
      var p = new Packet();
      var bet = new PDBossBet();
      bet.amount = amount;
      p.type = Packet.Type.PDBossBet;
      Utility.AppendValue(p, bet);
      GameClient.Get().SendPacket(p);
      // Betting counts as activity. State 16 makes the player leave once this counter is above 3.
      ResetPlayerActionCnt();
    }
    public void ResetPlayerActionCnt()
    {
      // Reads myDeck, so it needs HandleUpdatedDecks to have found the local seat first.
      myDeck.playerNonActionCnt = 0;
    }
    public void DisableDeckSelects()
    {
    }
    // handle UI event : start game
    public void OnStartGame()
    {
      // Sends an empty start request. The resulting state change comes back as a packet and is
      // handled there.
      var p = new Packet();
      var pSG = new PDBossStartGame();
      p.type = Packet.Type.PDBossStartGame;
      Utility.AppendValue(p, pSG);
      GameClient.Get().SendPacket(p);
    }
    public void OnEmoticon()
    {
      emoticonPanel.Show();
    }
    public void OnInGameShop()
    {
      if (isShowGameShop)
        return;
      // The flag is set before the popup opens and is cleared only by the popup's callback.
      isShowGameShop = true;
      PlayFX("SE_Button");
      var popupData = GameManager.Get().ShowPopup("Popup_InGame_Shop") as Popup_InGame_Shop;

      // Passes the room's shop ids and the local player. The false argument is passed through
      // exactly as the popup method expects it.
      popupData.SetShopIDs(this.room.GetInGameShopIDs(), this.myDeck.tplayer, false);
      popupData.Insert_callback((result) =>
      {
        isShowGameShop = false;
      });
    }
    public void OnShowOption()
    {
      GameManager.Get().ShowPopup("Popup_GameOption");
    }
    public void UpdateJackpotPanel()
    {
      jackpotPanel.Refresh();
    }
    /// <summary>
    /// Spawns one effect chosen by type and ends it in one of two ways. Movie clips are ended by
    /// their MovieClipController through validTime, loops or destroyWhenFinished. The fade-tween
    /// effects fade in, hold, fade out, run the callback and then call node.Destroy. The node is
    /// filled in and registered after the branch, and the tween closures hold the same node, so its
    /// fields are set by the time they run. The four throw types create their own objects, so their
    /// node's obj stays null.
    /// </summary>
    public void ShowEffect(Cell_Deck deck, EffectType effect, GameObject baseObject, float scale = 1, string param1 = null, EventDelegate.Callback callback = null)
    {
      GameObject obj = null;
      var node = new EffectNode();
      if (effect == EffectType.WINNER)
      {
        obj = NGUITools.AddChild(effectPanel.gameObject, winnerEffectPrefab);
        // Places the effect at the base object's world position, then moves it down 3 local units.
        obj.transform.position = baseObject.transform.position;
        obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3);
        obj.transform.localScale = Vector3.one * scale;


        var mc = obj.GetComponent<MovieClipController>();
        // Caps the clip at 2 seconds and destroys its object when it finishes. Any caller callback
        // runs when the clip finishes.
        mc.validTime = 2;
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);

      }
      else if (effect == EffectType.DRAW)
      {
        obj = NGUITools.AddChild(effectPanel.gameObject, drawEffectPrefab);
        obj.transform.position = baseObject.transform.position;
        obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3);
        obj.transform.localScale = Vector3.one * scale;
        var mc = obj.GetComponent<MovieClipController>();
        mc.validTime = 2;
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.LOSE)
      {
        obj = NGUITools.AddChild(effectPanel.gameObject, loseEffectPrefab);
        obj.transform.position = baseObject.transform.position;
        obj.transform.localPosition = new Vector2(obj.transform.localPosition.x, obj.transform.localPosition.y - 3);
        obj.transform.localScale = Vector3.one * scale;
        var mc = obj.GetComponent<MovieClipController>();
        mc.validTime = 2;
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.HIT || effect == EffectType.STAY || effect == EffectType.OPEN_ALL)
      {
        // prefab obj
        GameObject prefabObj = null;
        // Hit, stay and open-all differ only in prefab and share the same fade timing below.
        if (effect == EffectType.HIT)
          prefabObj = hitEffectPrefab;
        else if (effect == EffectType.STAY)
          prefabObj = stayEffectPrefab;
        else if (effect == EffectType.OPEN_ALL)
          prefabObj = openAllEffectPrefab;

        // obj
        obj = NGUITools.AddChild(effectPanel.gameObject, prefabObj);
        obj.transform.position = baseObject.transform.position;
        obj.transform.localScale = Vector3.one * scale;

        // tween alpha effect
        var ta = TweenAlpha.Begin(obj, 0.1f, 1f);
        ta.from = 0f;
        ta.AddOnFinished(delegate
        {
          ta = TweenAlpha.Begin(obj, 0.1f, 0f);
          ta.delay = 1f;
          ta.AddOnFinished(() =>
          {
            // callback
            if (callback != null)
              callback();

            node.Destroy();
          });
        });
      }
      else if (effect == EffectType.EMOTICON)
      {
        // hide ours
        HideEffect(deck, EffectType.EMOTICON);
        HideEffect(deck, EffectType.CHAT);

        // obj
        obj = NGUITools.AddChild(deck.gameObject, emoticonPrefab);
        var sprite = obj.GetComponent<UISprite>();
        // param1 is the atlas sprite name for the emoticon, and MakePixelPerfect sizes the sprite
        // to it.
        sprite.spriteName = (string)param1;
        sprite.MakePixelPerfect();
        Utility.PlayTweens(obj);

        // tween alpha effect
        var ta = TweenAlpha.Begin(obj, 0.1f, 1f);
        ta.from = 0f;
        ta.AddOnFinished(delegate
        {
          ta = TweenAlpha.Begin(obj, 0.1f, 0f);
          // Same fade pattern as hit and stay, but held for 2 s.
          ta.delay = 2f;
          ta.AddOnFinished(() =>
          {
            // callback
            if (callback != null)
              callback();

            node.Destroy();
          });
        });
      }
      else if (effect == EffectType.GENEALOGY_MY)
      {
        // The size is only an offset. With left-aligned cards the label moves 125 units left and
        // 15 up, and with right-aligned cards it moves 8 units left and 15 up.
        var size = new Rect(0, 0, 125, 30);
        // obj
        obj = NGUITools.AddChild(effectPanel.gameObject, genealogyMy);
        obj.transform.position = baseObject.transform.position;
        if (deck.cellCards.alignToRight == false)
        {
          obj.transform.localPosition += new Vector3(-size.width, size.height / 2.0f);
        }
        else
        {
          obj.transform.localPosition += new Vector3(-8.0f, size.height / 2.0f);
        }
        var mc = obj.GetComponent<MovieClipController>();
        // The clip plays three times before it destroys itself.
        mc.loops = 3;
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.GENEALOGY_USER)
      {
        // Same as the local player's label, with offsets of 100 or 5 units to the left and 15 up.
        var size = new Rect(0, 0, 100, 30);
        // obj
        obj = NGUITools.AddChild(effectPanel.gameObject, genealogyUser);
        obj.transform.position = baseObject.transform.position;
        if (deck.cellCards.alignToRight == false)
        {
          obj.transform.localPosition += new Vector3(-size.width, size.height / 2.0f);
        }
        else
        {
          obj.transform.localPosition += new Vector3(-5.0f, size.height / 2.0f);
        }
        var mc = obj.GetComponent<MovieClipController>();
        mc.loops = 3;
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.POK || effect == EffectType.TONG)
      {
        // Without a base object the mark is attached to the seat at its card center. Otherwise it
        // is attached to and placed on the base object.
        if (baseObject == null)
        {
          obj = NGUITools.AddChild(deck.gameObject, (effect == EffectType.POK) ? pokPrefab : tongPrefab);
          obj.transform.position = deck.cellCards.centerPosition;
          obj.transform.localScale = Vector3.one * scale;
        }
        else
        {
          obj = NGUITools.AddChild(baseObject.gameObject, (effect == EffectType.POK) ? pokPrefab : tongPrefab);
          obj.transform.position = baseObject.transform.position;
          obj.transform.localScale = Vector3.one * scale;
        }

        var mc = obj.GetComponent<MovieClipController>();
        mc.destroyWhenFinished = true;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.ALL_IN)
      {
        // Raises the banner above the three-card center: 55 units left and 17.5 + 33 = 50.5 units
        // up.
        Vector3 size = new Vector3(110f, 35f);
        obj = NGUITools.AddChild(deck.gameObject, allInPrefab);
        obj.transform.position = deck.cellCards.center3CardPosition;
        obj.transform.localPosition += new Vector3(-size.x / 2f, (size.y / 2f) + 33);
        obj.transform.localScale = Vector3.one * scale;
        var mc = obj.GetComponent<MovieClipController>();
        // With loops of -1 the clip keeps repeating, and validTime of 5 is the only limit set on
        // it here.
        mc.loops = -1;
        mc.validTime = 5;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.DEALER_ALL_IN)
      {
        // The dealer's banner is taller, so it moves 55 units left and 30 + 33 = 63 units up.
        Vector3 size = new Vector3(110f, 60f);
        obj = NGUITools.AddChild(deck.gameObject, dealerAllInPrefab);
        obj.transform.position = deck.cellCards.center3CardPosition;
        obj.transform.localPosition += new Vector3(-size.x / 2f, (size.y / 2f) + 33);
        obj.transform.localScale = Vector3.one * scale;
        var mc = obj.GetComponent<MovieClipController>();
        mc.loops = -1;
        mc.validTime = 5;

        // callback
        if (callback != null)
          mc.AddOnFinished(callback);
      }
      else if (effect == EffectType.CHAT)
      {
        // hide ours
        HideEffect(deck, EffectType.EMOTICON);
        HideEffect(deck, EffectType.CHAT);

        // obj
        obj = NGUITools.AddChild(deck.gameObject, chatPrefab);
        var label = Utility.Search(obj, "Label").GetComponent<UILabel>();
        label.text = (string)param1;
        label.MakePixelPerfect();
        // The label width is capped at 200 and the bubble is drawn 40 units wider. For example,
        // text that measures 260 is cut to 200, inside a 240-wide bubble.
        label.width = Math.Min(200, label.width);

        var sprite = obj.GetComponent<UI2DSprite>();
        sprite.width = label.width + 40;

        Utility.PlayTweens(obj);

        // tween alpha effect
        var ta = TweenAlpha.Begin(obj, 0.1f, 1f);
        ta.from = 0f;
        ta.AddOnFinished(delegate
        {
          ta = TweenAlpha.Begin(obj, 0.1f, 0f);
          ta.delay = 2f;
          ta.AddOnFinished(() =>
          {
            // callback
            if (callback != null)
              callback();

            node.Destroy();
          });
        });
      }
      else if (effect == EffectType.POK_DECLARE)
      {
        // obj
        obj = NGUITools.AddChild(deck.gameObject, pokDeclarePrefab);
        obj.transform.position = baseObject.transform.position;
        obj.transform.localScale = Vector3.one * scale;

        // add panel
        var panel = obj.AddComponent<UIPanel>();
        panel.depth = 10;

        // tween show effect
        var tp = TweenPosition.Begin(obj, 0.2f, obj.transform.localPosition);
        tp.from = obj.transform.localPosition;
        tp.to = new Vector3(obj.transform.localPosition.x,
          obj.transform.localPosition.y + 42.0f,
          obj.transform.localPosition.z);
        Utility.PlayTweens(obj);

        // tween alpha effect
        var ta = TweenAlpha.Begin(obj, 0.1f, 1f);
        ta.from = 0f;
        ta.AddOnFinished(delegate
        {
          ta = TweenAlpha.Begin(obj, 0.1f, 0f);
          ta.delay = 2f;
          ta.AddOnFinished(() =>
          {
            // callback
            if (callback != null)
              callback();

            node.Destroy();
          });
        });
      }
      else if (effect == EffectType.THROW_ICON_TOMATO)
      {
        // For throw effects the deck is the sender and baseObject is the target seat.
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
      // visible
      Utility.SetActiveNGUI(obj, true);

      // add node
      node.deck = deck;
      node.type = effect;
      node.obj = obj;
      effectNodes.Add(node);
    }
    /// <summary>
    /// Moves an icon from the sender's position to the target's over 0.3 s in world space. The icon
    /// is then destroyed and replaced by the impact clip at the target, which destroys itself when
    /// it finishes. The return value is the flying icon, and ShowEffect does not use it. The myDeck
    /// parameter hides the property of the same name inside this method.
    /// </summary>
    GameObject AddThrowIcon(GameObject myDeck, GameObject targetDeck, GameObject iconPrefab, GameObject effectPrefab)
    {
      var icon = NGUITools.AddChild(this.effectPanel.gameObject, iconPrefab);
      icon.transform.position = myDeck.transform.position;
      var tp = TweenPosition.Begin(icon, 0.3f, targetDeck.transform.position);
      // The tween starts with the target given in world coordinates, so it is switched to world
      // space and its start point is set right after it is created.
      tp.worldSpace = true;
      tp.from = icon.transform.position;
      tp.AddOnFinished(() =>
      {
        UnityEngine.Object.Destroy(icon);
        // add effect
        icon = NGUITools.AddChild(effectPanel.gameObject, effectPrefab);
        icon.transform.position = targetDeck.transform.position;
        var mc = icon.GetComponent<MovieClipController>();
        mc.destroyWhenFinished = true;
      });
      return icon;
    }
    public void HideEffect(Cell_Deck deck, EffectType type)
    {
      // Iterates over a copy because node.Destroy removes entries from effectNodes during the
      // loop.
      foreach (var node in effectNodes.ToArray())
      {
        if (node.deck == deck && node.type == type)
          node.Destroy();
      }
    }
    void HandleEndState(int state)
    {
      switch (state)
      {
        case PDBossRoom.State.WAITING:

          break;
        case PDBossRoom.State.FINAL_MATCH:

          break;
      }
    }
    /// <summary>
    /// Applies one numbered room state. It first disables both action panels, updates the center
    /// dock, rebuilds the seats and stops the timer sound. It then sets the center message and
    /// mission box, runs the state-specific block, and finally passes the state to each visible
    /// seat. State 16 can return before that last step when the player leaves.
    /// </summary>
    void HandleBeginState(int state)
    {
      // The local player's in-game flag is read once here and used by the betting and hit/stay
      // states.
      var in_game = this.room.myTPlayer.game.inGame;
      betPanel.isEnabled = false;
      hitStayPanel.isEnabled = false;
      centerDockPanel.HandleBeginState(state);
      this.HandleUpdatedDecks();
      Get().StopFX("SE_Timer");

      // A center message shows only in states 3, 6, 9 and 11, each with its own localized text.
      Utility.SetActiveNGUI(centerMessage, state == 3 || state == 6 ||
        state == 9 || state == 11);

      if (state == 3)
      {
        centerLabelMessage.text = Localization.Get("P00268");
      }
      else if (state == 6)
      {
        centerLabelMessage.text = Localization.Get("P00269");
      }
      else if (state == 9)
      {
        centerLabelMessage.text = Localization.Get("P00270");
      }
      else if (state == 11)
      {
        centerLabelMessage.text = Localization.Get("P00271");
      }
      else
      {
        Utility.SetActiveNGUI(centerMessage, false);
      }

      // The mission box takes the state together with the local seat just rebuilt above.
      _MissionBox.HandleBeginState(state, this.myDeck);

      switch (state)
      {
        case 0:
          // State 0 clears the center texts, auto-hit and the dock, and sets the dealer to its
          // waiting pose.
          centerLabel.text = string.Empty;
          enableAutoHit = false;
          Utility.SetActiveNGUI(startGameBackground, false);
          centerDockPanel.Reset();

          // boss manipulation
          this.dealerDeck.bossSprite.spriteName = "boss_waiting";
          this.dealerDeck.bossScript.SetActive(false);

          break;
        case 16:
          //reset histories
          this.handsTip.Reset();

          this.UpdateJackpotPanel();
          // exit
          if (this.myDeck.playerNonActionCnt > 3 || this.isReservedExit)
          {
            Packet p = new Packet();
            PDBossLeaveRoom pp = new PDBossLeaveRoom();
            p.type = Packet.Type.PDBossLeaveRoom;
            Utility.AppendValue(p, pp);
            GameClient.Get().SendPacket(p);
            GoScene("Scene_Lobby_pdBoss");
            Get().PlayFX("SE_Exit");
            this.myDeck.playerID = -1;
            this.myDeck.tplayer = null;
            return;
          }

          // Disconnected players are removed from their seats, so the next rebuild leaves those
          // seats empty.
          foreach (var deck in decks)
          {
            if (deck != null && deck.tplayer != null && deck.tplayer.game.disconnected)
            {
              deck.playerID = -1;
              deck.tplayer = null;
            }
          }
          // boss manipulation
          this.dealerDeck.bossSprite.spriteName = "boss_waiting";
          this.dealerDeck.bossScript.SetActive(false);

          break;
        case 4:
          // State 4 starts the round sound and switches the dealer to its in-game pose.
          Get().PlayFX("SE_Startgame"); //시작전 - 게임
          this.dealerDeck.bossSprite.spriteName = "boss_game";
          this.dealerDeck.bossScript.SetActive(false);
          break;
        case 3:
          // dealer can't make a bet
          if (this.room.isDealer)
            break;
          if (in_game)
          {
            // The bet panel turns on only if the player is in the game and has at least the
            // minimum bet at the table. For example, with a minimum of 1000, a table balance of
            // 999 leaves it off.
            betPanel.isEnabled = this.room.myTPlayer.game.tableMoney >= this.room.options.minBat;
          }
          this.dealerDeck.bossSprite.spriteName = "boss_waiting";
          this.dealerDeck.bossScript.SetActive(false);
          break;
        case 6:
          this.centerDockPanel.HideCardsOnDealer(false);
          Get().PlayFX("V_Player_HitOrStand");
          // The hit/stay turn is skipped for spectators, for the dealer and for players who
          // already acted this round.
          if (!in_game || room.isDealer || room.myTPlayer.game.didHitStay)
            break;

          if (this.room.myTPlayer.game.showDeck == false)
          {
            // The panel is offered only while the player's cards are still hidden, and is turned
            // off again when the hand is already pok.
            hitStayPanel.isEnabled = true;
            if (this.myDeck.isPok)
              hitStayPanel.isEnabled = false;
          }


          Get().PlayFX("SE_Myturn"); //내턴
          break;
        case 8:
          this.centerDockPanel.HideCardsOnDealer(false);

          {
            // State 8 collects each occupied, visible seat flagged with a pok result and queues
            // all of them together for the center dock.
            var pokResultDecks = new List<Cell_Deck>();
            foreach (var deck in this.decks)
            {
              if (deck == null)
                continue;
              if (deck.playerID < 0)
                continue;
              if (!deck.visible)
                continue;

              if (deck.bResultPlayerPok == true)
              {
                pokResultDecks.Add(deck);
              }
            }

            if (pokResultDecks.Count != 0)
            {
              this.centerDockPanel.AddPlayerPokResultActionQueue(pokResultDecks, 1);
            }
            break;
          }
        case 9:
          this.centerDockPanel.HideCardsOnDealer(false);

          // State 9 gives the action panel only to an in-game dealer.
          if (!in_game || !this.room.isDealer)
            break;

          hitStayPanel.isEnabled = true;
          break;
        case 11:
          this.centerDockPanel.HideCardsOnDealer(false);
          Get().PlayFX("V_Dealer_HitOrStand");
          // Like state 9, but it also plays the dealer's turn voice for everyone and the turn
          // sound for the dealer.
          if (!in_game || !this.room.isDealer)
            break;

          hitStayPanel.isEnabled = true;
          Get().PlayFX("SE_Myturn"); //내턴
          break;
        case 13:
          this.centerDockPanel.HideCardsOnDealer(false);

          Get().PlayFX("SE_ResultTurn");
          // State 13 queues card reveals. It clears the old queue first so that reveals from an
          // earlier state do not replay.
          this.centerDockPanel.ResetActionQueue();

          foreach (var deck in this.decks)
          {
            if (deck == null)
              continue;
            if (deck.playerID < 0)
              continue;
            if (!deck.visible)
              continue;
            if (!deck.tplayer.game.inGame)
              continue;
            if (deck.bResultPlayerPok)
              continue;
            // Hidden hands of in-game, non-pok players are queued for reveal. The local player's
            // shown hand is also queued so its final display runs. isMustFinalDisplay marks these
            // seats for the result step in state 15.
            if (!deck.cellCards.isShowing)
            {
              if (deck.isDealer)
                continue;
              centerDockPanel.AddOpenAllDecksActionQueue(deck);
              deck.isMustFinalDisplay = true;
            }
            else
            {
              if ((deck.playerID == myDeck.playerID) && deck.bResultPlayerPok == false && deck.bIngame == true)
              {
                centerDockPanel.AddOpenAllDecksActionQueue(deck);
                deck.isMustFinalDisplay = true;
              }
            }
          }

          if (this.dealerDeck != null)
          {
            if (this.dealerDeck.visible)
            {
              // The dealer's hand is revealed last, and only when it is still hidden.
              if (!this.dealerDeck.cellCards.isShowing)
              {
                centerDockPanel.AddOpenAllDecksActionQueue(dealerDeck);
                dealerDeck.isMustFinalDisplay = true;
              }
            }
          }
          break;
        case 15:
          {
            // State 15 sorts the seats marked in state 13 by finalMatchResult. A value of 0 goes
            // to the win list, a negative value to draw and a positive value to lose. Each list is
            // queued with the same code.
            centerDockPanel.ResetActionQueue();

            var winDecks = new List<Cell_Deck>();
            var drawDecks = new List<Cell_Deck>();
            var loseDecks = new List<Cell_Deck>();
            foreach (var deck in this.decks)
            {
              if (deck == null)
                continue;
              if (deck.playerID < 0)
                continue;
              if (!deck.visible)
                continue;
              if (!deck.gameObject.activeSelf)
                continue;
              if (!deck.tplayer.game.inGame)
                continue;
              if (deck.isDealer)
                continue;
              if (deck.bResultPlayerPok)
                continue;
              if (!deck.isMustFinalDisplay)
                continue;

              if (deck.finalMatchResult == 0)
                winDecks.Add(deck);
              else if (deck.finalMatchResult < 0)
                drawDecks.Add(deck);
              else if (deck.finalMatchResult > 0)
                loseDecks.Add(deck);
            }
            centerDockPanel.AddFinalMatchDisplayActionQueue(winDecks, 0);
            centerDockPanel.AddFinalMatchDisplayActionQueue(drawDecks, -1);
            centerDockPanel.AddFinalMatchDisplayActionQueue(loseDecks, 1);


            //딜러표현
            bool bis_dealerwin = false;
            bool bis_dealerlose = false;
            // When the dealer holds pok, the dealer counts as winning only if no seat ended in win
            // or lose.
            if (dealerDeck.isPok)
            {
              if (loseDecks.Count == 0 && winDecks.Count == 0)
              {
                bis_dealerwin = true;
              }
            }
            else
            {
              // Otherwise the dealer counts as losing when no seat ended in win or draw.
              if (drawDecks.Count == 0 && winDecks.Count == 0)
                bis_dealerlose = true;

              if (loseDecks.Count == 0 && winDecks.Count == 0)
              {
                // The loop leaves the flag true only when at least one eligible seat exists and
                // none of them has a pok result. The first pok seat it meets sets the flag to
                // false and stops the loop.
                foreach (var deck in this.decks)
                {
                  if (deck == null)
                    continue;
                  if (deck.playerID < 0)
                    continue;
                  if (!deck.visible)
                    continue;
                  if (!deck.gameObject.activeSelf)
                    continue;
                  if (!deck.tplayer.game.inGame)
                    continue;
                  if (deck.bResultPlayerPok)
                  {
                    bis_dealerwin = false;
                    break;
                  }
                  bis_dealerwin = true;
                }
              }
            }

            // Counts occupied, in-game, non-dealer seats without the visibility check. With 3 or
            // more, each dealer line uses its larger-table text.
            int realCount = 0;
            //플레이어수 확인 용 카운트
            foreach (var deck in this.decks)
            {
              if (deck == null)
                continue;
              if (deck.playerID < 0)
                continue;
              if (!deck.tplayer.game.inGame)
                continue;
              if (deck.isDealer)
                continue;
              realCount++;
            }
            if (bis_dealerwin)
            {
              if (bis_dealerwin && realCount >= 3)
              {
                dealerDeck.bossSprite.spriteName = "boss_win";
                dealerDeck.bossScript.SetActive(true);
                dealerDeck.label_bossScript.text = Localization.Get("P00715");
              }
              else
              {
                dealerDeck.bossSprite.spriteName = "boss_win";
                dealerDeck.bossScript.SetActive(true);
                dealerDeck.label_bossScript.text = Localization.Get("P00823");
              }
            }
            // When all three result lists are empty, both flags can be true. This block then runs
            // after the win block, so its sprite and text are the ones left on screen.
            if (bis_dealerlose)
            {
              if (bis_dealerlose && realCount >= 3)
              {
                dealerDeck.bossSprite.spriteName = "boss_lose";
                dealerDeck.bossScript.SetActive(true);
                dealerDeck.label_bossScript.text = Localization.Get("P00716");
              }
              else
              {
                dealerDeck.bossSprite.spriteName = "boss_lose";
                dealerDeck.bossScript.SetActive(true);
                dealerDeck.label_bossScript.text = Localization.Get("P00824");
              }
            }
            if (bis_dealerwin == false && bis_dealerlose == false)
            {
              bool isminBat = false;
              foreach (var deck in this.decks)
              {
                if (deck == null)
                  continue;
                if (deck.playerID < 0)
                  continue;
                if (!deck.tplayer.game.inGame)
                  continue;
                if (deck.isDealer)
                  continue;

                // If any player has money at or below the minimum bet, the dealer gloats
                // regardless of the other results.
                if (deck.tplayer.@base.gameMoney <= this.room.options.minBat)
                {
                  isminBat = true;
                  break;
                }
              }
              if (isminBat == true)
              {
                dealerDeck.bossSprite.spriteName = "boss_win";
                dealerDeck.bossScript.SetActive(true);
                dealerDeck.label_bossScript.text = Localization.Get("P00825");
              }
              else
              {
                TPlayer maxbetuser = null;
                foreach (var deck in this.decks)
                {
                  if (deck == null)
                    continue;
                  if (deck.playerID < 0)
                    continue;
                  if (!deck.tplayer.game.inGame)
                    continue;
                  if (deck.isDealer)
                    continue;
                  // Finds the player with the highest bet. A tie keeps the seat that comes
                  // earlier.
                  if (maxbetuser != null)
                  {
                    if (deck.tplayer.game.bet > maxbetuser.game.bet)
                      maxbetuser = deck.tplayer;
                  }
                  else
                    maxbetuser = deck.tplayer;
                }
                // The top bettor's net result picks the line. Negative gotMoney shows the dealer
                // winning, and positive shows the dealer losing.
                if (maxbetuser.game.gotMoney < 0)
                {
                  dealerDeck.bossSprite.spriteName = "boss_win";
                  dealerDeck.bossScript.SetActive(true);
                  dealerDeck.label_bossScript.text = Localization.Get("P00826");
                }
                else if(maxbetuser.game.gotMoney > 0)
                {
                  dealerDeck.bossSprite.spriteName = "boss_lose";
                  dealerDeck.bossScript.SetActive(true);
                  dealerDeck.label_bossScript.text = Localization.Get("P00827");
                }
                else
                {
                  //승자도 패자도 맥스벳 유저가 서로 돈이 안올라있을 경우
                  long totalGot = 0;
                  foreach (var deck in this.decks)
                  {
                    if (deck == null)
                      continue;
                    if (deck.playerID < 0)
                      continue;
                    if (!deck.tplayer.game.inGame)
                      continue;
                    if (deck.isDealer)
                      continue;

                    // When the top bettor broke even, the sum of every player's gotMoney decides
                    // the direction instead.
                    totalGot += deck.tplayer.game.gotMoney;
                  }
                  if (totalGot > 0)
                  {
                    // Random.Range with integers excludes the upper bound and returns 1 to 9. A
                    // result of 3 or less gives the line a one-in-three chance of appearing.
                    int ran = UnityEngine.Random.Range(1, 10);
                    if(ran <= 3)
                    {
                      dealerDeck.bossSprite.spriteName = "boss_win";
                      dealerDeck.bossScript.SetActive(true);
                      dealerDeck.label_bossScript.text = Localization.Get("P00828");
                    }
                  }
                  else if (totalGot < 0)
                  {
                    int ran = UnityEngine.Random.Range(1, 10);
                    if(ran <= 3)
                    {
                      dealerDeck.bossSprite.spriteName = "boss_lose";
                      dealerDeck.bossScript.SetActive(true);
                      dealerDeck.label_bossScript.text = Localization.Get("P00829");
                    }
                  }
                }
              }
            }

            break;
          }
        case 17:
          {
            string title = "P00102";
            string contents = Localization.Get("P00555");
            // State 17 shows a one-button alert, and confirming it returns to the lobby.
            GameManager.Get().ShowAlertDefault(title, contents, Popup_Alert_Default.Type.TITLE_ONE_BUTTON, false, null, delegate (int result) {
              GoScene("Scene_Lobby_pdBoss");
            });
            break; 
          }
      }

      // Each visible seat then handles the same state, after every scene-level change above.
      foreach (var deck in this.decks)
      {
        if (deck != null && deck.visible)
          deck.HandleBeginState(state);

      }
    }
  }
}
