using UnityEngine;
using System.Collections.Generic;

using dravira;

/// <summary>
/// One seat at the Pokdeng table: the player's name, money and avatar, the concealed and public card
/// rows, the bet chips and the dealer mark. The hand (pok, tong, 3 lueang, straight, points) is
/// worked out from the player's cards.
/// </summary>
public class Cell_Deck : MonoBehaviour, IJokboDeck
{
	public UILabel nameLabel;
	public UILabel moneyLabel;
	public UILabel resultLabel;
	public UITexture avatarTexture;
	public UISprite dealerSprite;
	public GameObject spotLight;
	public Cell_Cards cellCards;
	public Cell_Cards cellCardsPublic;
	public Cell_Bet cellBet;

	[HideInInspector]
	public TPlayer tplayer;
	[HideInInspector]
	public long playerID = -1;
	[HideInInspector]
	public bool selectable;
	[HideInInspector]
	public bool isMustFinalDisplay;
	[HideInInspector]
	public int playerNonActionCnt;

	private Scene_Game scene { get { return Scene_Game.Get(); } }

	public bool visible { get { return this.tplayer != null; } }

	public bool isDealer { get { return this.tplayer != null && this.tplayer.id == scene.room.dealerPlayerID; } }

	public bool bIngame { get { return this.tplayer.game.inGame; } }

	/// <summary>
	/// A player (never the dealer) whose round was already settled by a pok.
	/// </summary>
	public bool bResultPlayerPok { get { return this.tplayer != null && ! this.isDealer && this.tplayer.game.pokWin; } }

	public int finalMatchResult { get { return this.tplayer.game.matchResult; } }

	public bool showingDeck { get { return this.cellCards.isShowing; } }

	public int cardCount { get { return this.tplayer.game.decks.Count; } }

	/// <summary>
	/// Card ids are rank * 1000 + suit, with ranks 2-10, 11 ace, 12 jack, 13 queen, 14 king. An ace
	/// counts 1, tens and pictures 0, the others their number; the hand is worth the sum's last digit.
	/// </summary>
	public int cardValue {
		get {
			int sum = 0;
			foreach ( int card in this.tplayer.game.decks ) {
				int rank = card / 1000;
				if ( rank == 11 ) sum += 1;
				else if ( rank < 10 ) sum += rank;
			}
			return sum % 10;
		}
	}

	// two cards worth 8 or 9
	public bool isPok { get { return this.cardCount == 2 && this.cardValue >= 8; } }

	// three cards of one rank
	public bool isTong {
		get {
			List<int> ranks = this.ranks;
			return ranks.Count == 3 && ranks[0] == ranks[1] && ranks[1] == ranks[2];
		}
	}

	// three pictures (jack, queen, king)
	public bool is3Lueang {
		get {
			List<int> ranks = this.ranks;
			return ranks.Count == 3 && ranks.TrueForAll( rank => rank >= 12 );
		}
	}

	// three cards in a row; the ace is low (A-2-3) or high (Q-K-A)
	public bool isStraight {
		get {
			List<int> ranks = this.ranks.ConvertAll( rank => rank == 11 ? 1 : rank >= 12 ? rank - 1 : rank );
			if ( ranks.Count != 3 ) return false;
			ranks.Sort();
			if ( ranks[0] == 1 && ranks[1] == 12 && ranks[2] == 13 ) return true;
			return ranks[1] == ranks[0] + 1 && ranks[2] == ranks[1] + 1;
		}
	}

	private List<int> ranks { get { return this.tplayer.game.decks.ConvertAll( card => card / 1000 ); } }

	/// <summary>
	/// The same names and order as the rows of the hands tip.
	/// </summary>
	public string HandsName {
		get {
			if ( this.isPok ) return Localization.Get( "P00109" );
			if ( this.isTong ) return Localization.Get( "P00110" );
			if ( this.is3Lueang ) return Localization.Get( "P00111" );
			if ( this.isStraight ) return Localization.Get( "P00129" );
			return this.cardValue + " " + Localization.Get( "P00112" );
		}
	}

	public void Awake() {
		// The concealed row takes fresh cards and names the hand; the public row shows the backs.
		this.cellCards.isPublic = false;
	}

	public void HandleUpdatedDecks( TPlayer tplayer ) {
		// A seat that now shows another player starts over with empty rows.
		bool initFirst = this.playerID != tplayer.id;
		if ( initFirst ) {
			this.ResetCards();
			this.cellBet.Reset();
			TextureManager.Get().LoadImage( tplayer.@base.imageURL, this.avatarTexture );
		}
		this.tplayer = tplayer;
		this.playerID = tplayer.id;

		this.nameLabel.text = tplayer.@base.name;
		this.moneyLabel.text = Utility.BeautyMoney( tplayer.game.tableMoney );
		Utility.SetActiveNGUI( this.dealerSprite, this.isDealer );

		this.cellCards.HandleUpdatedDecks( this, tplayer, initFirst );
		this.cellCardsPublic.HandleUpdatedDecks( this, tplayer, initFirst );
		this.cellBet.HandleUpdatedDecks( this, tplayer, initFirst );
	}

	public void HandleRoomEvent( int type, long param1, long param2, TPlayer player ) {
		if ( player != null ) this.HandleUpdatedDecks( player );

		if ( type == Room.Event.HIT ) {
			scene.ShowEffect( this, Scene_Game.EffectType.HIT, this.gameObject );
		} else if ( type == Room.Event.STAY ) {
			scene.ShowEffect( this, Scene_Game.EffectType.STAY, this.gameObject );
		} else if ( type == Room.Event.OPEN_ALL ) {
			scene.ShowEffect( this, Scene_Game.EffectType.OPEN_ALL, this.gameObject );
		} else if ( type == Room.Event.ALL_IN ) {
			scene.ShowEffect( this, this.isDealer ? Scene_Game.EffectType.DEALER_ALL_IN : Scene_Game.EffectType.ALL_IN, this.gameObject );
		} else if ( type == Room.Event.DID_BET ) {
			// param1 is the amount bet.
			this.cellBet.Bet( param1 );
		} else if ( type == Room.Event.TURN_TIMER_UPDATED ) {
			// param1 is the seconds left for this seat's turn.
			scene.turnTimer = scene.turnTimerDelta = param1;
		} else if ( type == Room.Event.SHOW_DECK ) {
			this.cellCardsPublic.Hide();
			this.cellCards.RefreshCards( this.tplayer );
			this.cellCards.Show( true );
			this.HandleEvent( new GameEvent( GameEventType.SHOW_DECK, null, null ) );
			scene.centerDockPanel.AddShowDeckActionQueue( this, this.finalMatchResult );
		} else if ( type == Room.Event.POK ) {
			scene.ShowEffect( this, Scene_Game.EffectType.POK_DECLARE, this.gameObject );
		} else if ( type == Room.Event.THROW_ICON ) {
			// This seat throws: param1 is the Popup_OtherProfile.THROW_TYPE, param2 the target's id.
			Cell_Deck target = scene.GetDeckByID( param2 );
			if ( target == null ) return;
			Popup_OtherProfile.THROW_TYPE icon = (Popup_OtherProfile.THROW_TYPE)param1;
			if ( icon == Popup_OtherProfile.THROW_TYPE.BEER ) scene.ShowEffect( this, Scene_Game.EffectType.THROW_ICON_BEER, target.gameObject );
			else if ( icon == Popup_OtherProfile.THROW_TYPE.ROSE ) scene.ShowEffect( this, Scene_Game.EffectType.THROW_ICON_ROSE, target.gameObject );
			else if ( icon == Popup_OtherProfile.THROW_TYPE.TOMATO ) scene.ShowEffect( this, Scene_Game.EffectType.THROW_ICON_TOMATO, target.gameObject );
			else if ( icon == Popup_OtherProfile.THROW_TYPE.EGG ) scene.ShowEffect( this, Scene_Game.EffectType.THROW_ICON_EGG, target.gameObject );
		}
	}

	public void HandleEvent( GameEvent e ) {
		this.cellCards.HandleEvent( this, e );
		this.cellCardsPublic.HandleEvent( this, e );
	}

	public void HandleBeginState( int state ) {
		if ( state < Room.State.BET ) {
			// Before the bets of a new round the seat is cleared of cards, chips and results.
			this.ResetCards();
			this.cellBet.Reset();
			this.isMustFinalDisplay = false;
			this.ShowSpotLight( false );
			Utility.SetActiveNGUI( this.resultLabel, false );
		} else if ( state == Room.State.BET ) {
			// Every betting round counts as idle until ApplyBet resets the count.
			if ( this == scene.myDeck && this.bIngame && ! this.isDealer ) this.playerNonActionCnt++;
		} else if ( state == Room.State.DEALER_OPEN_PLAYERS ) {
			// The dealer may pick any other player's hand that is still closed.
			this.selectable = scene.room.isDealer && ! this.isDealer && this.bIngame && ! this.tplayer.game.showDeck;
		}
	}

	/// <summary>
	/// Only the local player sees the own cards; the other seats show the public row of card backs.
	/// </summary>
	private void ResetCards() {
		this.cellCards.Reset();
		this.cellCardsPublic.Reset();
		if ( scene.myDeck == this ) {
			this.cellCards.Show();
			this.cellCardsPublic.Hide();
		} else {
			this.cellCards.Hide();
			this.cellCardsPublic.Show();
		}
	}

	/// <summary>
	/// Pressed on the seat: while the dealer is choosing, picks this hand to open; otherwise shows
	/// the player's profile.
	/// </summary>
	public void OnClick() {
		if ( this.tplayer == null ) return;
		if ( this.selectable ) {
			scene.SelectDeck( this.tplayer.id );
			return;
		}
		Popup_OtherProfile popup = GameManager.Get().ShowPopup( "Popup_OtherProfile" ) as Popup_OtherProfile;
		popup.Initialize( this.tplayer, Game_Type.POKDENG );
	}

	public void Say( string emoticonID, string text ) {
		// A text makes a chat bubble, otherwise the emoticon is shown.
		if ( ! string.IsNullOrEmpty( text ) ) scene.ShowEffect( this, Scene_Game.EffectType.CHAT, this.gameObject, 1f, text );
		else scene.ShowEffect( this, Scene_Game.EffectType.EMOTICON, this.gameObject, 1f, emoticonID );
	}

	public void ShowSpotLight( bool show ) {
		Utility.SetActiveNGUI( this.spotLight, show );
	}

	/// <summary>
	/// After delay the hand is turned over if still closed, and openDelay later the result shows.
	/// </summary>
	public void ShowGameResult( int winLose, long money, int deng, float delay, float openDelay, EventDelegate.Callback callback = null ) {
		CoroutineManager.PerformWithDelay( () => {
			if ( ! this.showingDeck ) {
				this.cellCardsPublic.Hide();
				this.cellCards.RefreshCards( this.tplayer );
				this.cellCards.Show( true );
			}
			CoroutineManager.PerformWithDelay( () => {
				this.ShowResult( winLose, money, deng, callback );
			}, openDelay );
		}, delay );
	}

	public void ShowFinalGameResult( int winLose, long money, int deng, float delay, EventDelegate.Callback callback = null ) {
		CoroutineManager.PerformWithDelay( () => {
			this.ShowResult( winLose, money, deng, callback );
		}, delay );
	}

	/// <summary>
	/// The win, draw or lose effect calls back when it ends; the money is shown with its sign and
	/// the deng (the pay multiple), and a player's chips go to or come from the dealer.
	/// </summary>
	private void ShowResult( int winLose, long money, int deng, EventDelegate.Callback callback ) {
		Scene_Game.EffectType effect = winLose > 0 ? Scene_Game.EffectType.WINNER : winLose < 0 ? Scene_Game.EffectType.LOSE : Scene_Game.EffectType.DRAW;
		scene.ShowEffect( this, effect, this.gameObject, 1f, null, callback );

		this.resultLabel.text = ( money > 0 ? "+" : money < 0 ? "-" : "" ) + Utility.BeautyMoney( System.Math.Abs( money ) ) + ( deng > 1 || deng < -1 ? " x" + System.Math.Abs( deng ) : "" );
		Utility.SetActiveNGUI( this.resultLabel, true );
		if ( ! this.isDealer ) this.cellBet.ShowGotMoneyAction( money );
	}
}
