/*
 * Runs the dealer's card pile at the table centre and sequences the result animations.
 * `FillCardsInDeck` builds a 52-card face-down pile, then a coroutine deals two cards to each
 * visible in-game seat and raises DISTRIBUTED_CARDS on each. Results go through two queues that
 * share the `playingAQ` flag. Each Add method enqueues and starts playback only when nothing is
 * playing and its item is alone in its queue. Each Play method dequeues one item, animates it, and
 * calls a Play method again from the completion callback until a queue is empty, which clears both
 * queues.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Panel_CenterDock : MonoBehaviour
{
	public Scene_Game scene;
	
	public GameObject baseCardPrefab;
	
	/// <summary>
	/// The pile is drawn from index 0; cards a seat rejects go back to the front.
	/// </summary>
	List<Cell_OneCard> sprites = new List<Cell_OneCard>();
	float _addCardDelay;
	const float ONLY_DECK_OPEN_TIME = 0.5f;
	const float ONLY_DEALER_OPEN_TIME = 2f;
	bool playingAQ = false;
	/// <summary>
	/// The single-deck and multi-deck queues share `playingAQ`, so a running chain in one holds
	/// back the start of the other.
	/// </summary>
	List<DeckAction> showDeckActionQueue = new List<DeckAction>();
	List<DecksAction> showMultiDecksActionQueue = new List<DecksAction>();
	
	/// <summary>
	/// Each read returns the current value and then adds 0.3, so successive reads give 0, 0.3, 0.6
	/// until `HandleBeginState` resets it.
	/// </summary>
	public float addCardDelay {
		get {
			float result = _addCardDelay;
			_addCardDelay += 0.3f;
			return result;
		}
	}

	public void HideCardsOnDealer(bool _isHide) {
		foreach(Cell_OneCard oc in sprites) {
			// The flag is inverted for SetActiveNGUI, so true hides the pile.
			oc.SetActiveNGUI(!_isHide);
		}
	}
	
	public void Awake() {
		
	}
	
	/// <summary>
	/// Like `ResetActionQueue`, but also destroys every pile card object.
	/// </summary>
	public void Reset() {
		showDeckActionQueue.Clear ();
		showMultiDecksActionQueue.Clear ();
		playingAQ = false;
		
		foreach(Cell_OneCard oc in sprites) {
			Destroy(oc.gameObject);
		}
		sprites.Clear();
	}
	
	public void ResetActionQueue() {
		showDeckActionQueue.Clear ();
		showMultiDecksActionQueue.Clear ();
		playingAQ = false;
	}
	
	/// <summary>
	/// Old pile objects are destroyed first. The new cards get depths 100 to 151, so later cards
	/// draw above earlier ones.
	/// </summary>
	public void FillCardsInDeck() {
		foreach(Cell_OneCard oc in sprites) {
			Destroy(oc.gameObject);
		}
		sprites.Clear();
		
		for(int i = 0; i < 52; i++) {
			Cell_OneCard _card = CreateCard();
			_card.depth = 100 + i;
			sprites.Add(_card);
		}
		
		StartCoroutine(StartAction());
	}
	
	/// <summary>
	/// After 1 s, two passes over `orderedDecks` give each visible in-game seat two cards, 0.2 s
	/// apart. The seat gets a fresh card into `cellCards` and a card from the pile into
	/// `cellCardsPublic`; if that add returns false, the card goes back on the pile.
	/// </summary>
	IEnumerator StartAction() {
			yield return new WaitForSeconds(1f);
			
			Cell_Deck[] arrangedDecks = scene.orderedDecks;
			for(int layer = 0; layer < 2; layer++) {
				foreach(Cell_Deck deck in arrangedDecks) {
					if(deck.visible && deck.tplayer.game.inGame) {
						yield return new WaitForSeconds(0.2f);
						Cell_OneCard _card = PopCard();
						deck.cellCards.AddCard(CreateCard(), false, 0f, true);
						if(!deck.cellCardsPublic.AddCard(_card, true, 0f, false)) {
							sprites.Insert(0, _card);
						}
					}
				}
			}
			
			yield return new WaitForSeconds(0.3f);
			
			foreach(Cell_Deck deck in arrangedDecks) {
				if(deck.visible && deck.tplayer.game.inGame) {
					deck.HandleEvent(new GameEvent(GameEventType.DISTRIBUTED_CARDS));
				}
			}
	}
	
	/// <summary>
	/// An empty pile falls back to creating a new card, so a card is always returned.
	/// </summary>
	public Cell_OneCard PopCard() {
		if (sprites.Count == 0) {
			return CreateCard();
		}
		
		Cell_OneCard result = sprites[0];
		sprites.RemoveAt(0);
		return result;
	}

	/// <summary>
	/// New cards are face down at 0.6 scale, placed on the dealer sprite when a dealer deck exists,
	/// and otherwise left where `AddChild` puts them.
	/// </summary>
	public Cell_OneCard CreateCard() {
		Cell_Deck deck = scene.dealerDeck;
		Cell_OneCard card = NGUITools.AddChild(gameObject, this.baseCardPrefab).GetComponent<Cell_OneCard>();
		card.TurnBack(false);
		card.transform.localScale = Vector3.one * 0.6f;
		NGUITools.SetActive(card.gameObject, true);
		
		if(deck != null) {
			card.transform.position = deck.dealerSprite.transform.position;
		}
		return card;
	}
	
	
	public class DeckAction
	{
		public Cell_Deck deck;
		public int winLose;
		public DeckAction(Cell_Deck deck, int winLose) {
			this.deck = deck;
			this.winLose = winLose;
		}
		
		/// <summary>
		/// Sign of `winLose`: positive gives "WIN!", zero gives "DRAW", negative gives "LOSE!".
		/// </summary>
		public string winLoseText {
			get {
				if(winLose > 0) {
					return "WIN!";
				}else if(winLose == 0) {
					return "DRAW";
				}else if(winLose < 0) {
					return "LOSE!";
				}
				return null;
			}
		}
	}
	
	public class DecksAction
	{
		public List<Cell_Deck> decks;
		public int winLose;
		public DecksAction(List<Cell_Deck> decks, int winLose) {
			this.decks = decks;
			this.winLose = winLose;
		}
		
		public string winLoseText {
			get {
				if(winLose > 0) {
					return "WIN!";
				}else if(winLose == 0) {
					return "DRAW";
				}else if(winLose < 0) {
					return "LOSE!";
				}
				return null;
			}
		}
	}
	
	// 빨리 배팅이 끝나면, 즉시 보여주고 나서, 일정 간격 차이로 자기 패를 보여준다.
	public void AddShowDeckActionQueue(Cell_Deck deck, int winLose) {
		showDeckActionQueue.Add(new DeckAction(deck, winLose));
		// When playback is running or items are waiting, the running chain picks this item up
		// through its callback.
		if(playingAQ || showDeckActionQueue.Count > 1) return;
		PlayShowDeckActionQueue();
	}
	
	/// <summary>
	/// Plays one seat against the dealer. The dealer shows the mirrored result, so a player win of
	/// 1 with `gotMoney` 300 shows the dealer -1 and -300. The timing arguments become 0 when the
	/// dealer deck is already showing, else 1. The player callback turns off both spotlights and
	/// continues the chain.
	/// </summary>
	public void PlayShowDeckActionQueue() {
		if(showDeckActionQueue.Count == 0) {
			ResetActionQueue();
			return;
		}
		
		playingAQ = true;
		DeckAction action = showDeckActionQueue[0];
		showDeckActionQueue.RemoveAt(0);
		
		long gotMoney = action.deck.tplayer.game.gotMoney;
		
		// 딜러결과는 항상 표시됨
		bool dealerDisplayed = scene.dealerDeck.showingDeck;
		scene.dealerDeck.ShowSpotLight(true);
		scene.dealerDeck.ShowGameResult(-action.winLose, -gotMoney, -action.deck.tplayer.game.resultDeng, 0f, dealerDisplayed ? 0f : 1f);
		
		action.deck.ShowSpotLight(true);
		action.deck.ShowGameResult(action.winLose, gotMoney, action.deck.tplayer.game.resultDeng, dealerDisplayed ? 0f : 1f, 0f, () => {
			action.deck.ShowSpotLight(false);
			scene.dealerDeck.ShowSpotLight(false);
			
			PlayShowDeckActionQueue();
		});
	}
	
	/// <summary>
	/// Reuses the single-deck queue with `winLose` 0; only the deck matters here.
	/// </summary>
	public void AddOpenAllDecksActionQueue(Cell_Deck deck) {
		showDeckActionQueue.Add(new DeckAction(deck, 0));
		if(playingAQ || showDeckActionQueue.Count > 1) return;
		PlayOpenAllDecksActionQueue();
	}
	
	public void PlayOpenAllDecksActionQueue() {
		if(showDeckActionQueue.Count == 0) {
			ResetActionQueue();
			return;
		}
		
		playingAQ = true;
		DeckAction action = showDeckActionQueue[0];
		showDeckActionQueue.RemoveAt(0);
		
		// Waits 2 s before opening the dealer's hand and 0.5 s before any other. The local
		// player's own hand is simply reshown; other hands are refreshed from their player data
		// before showing.
		CoroutineManager.PerformWithDelay(() => {
			if(scene.myDeck == action.deck) {
				action.deck.cellCards.Hide ();
				action.deck.cellCardsPublic.Hide ();
				action.deck.cellCards.Show(true);
			}else {
				action.deck.cellCardsPublic.Hide ();
				action.deck.cellCards.RefreshCards(action.deck.tplayer);
				action.deck.cellCards.Show(true);
			}
			
			PlayOpenAllDecksActionQueue();
		}, action.deck.isDealer ? ONLY_DEALER_OPEN_TIME : ONLY_DECK_OPEN_TIME);
	}
	
	// 마지막에 배팅이 끝나면, 일정 간격 차이로 보여준다.
	public void AddFinalMatchDisplayActionQueue(List<Cell_Deck> decks, int winlose) {
		// A null or empty deck list is ignored.
		if(decks == null || decks.Count == 0) return;
		
		showMultiDecksActionQueue.Add(new DecksAction(decks, winlose));
		if(playingAQ || showMultiDecksActionQueue.Count > 1) return;
		PlayFinalMatchDisplayActionQueue();
	}
	
	public void PlayFinalMatchDisplayActionQueue() {
		if(showMultiDecksActionQueue.Count == 0) {
			ResetActionQueue();
			return;
		}
		
		// The first item in a chain starts with no extra delay; later items wait 1.5 s more. For
		// example, the second item's results appear at 1 + 1.5 = 2.5 s.
		float delay = 1.5f;
		if(!playingAQ) delay = 0f;
		
		playingAQ = true;
		DecksAction action = showMultiDecksActionQueue[0];
		showMultiDecksActionQueue.RemoveAt(0);
		
		// The dealer shows the negated sum of every listed seat's `gotMoney`: seats at 200 and -50
		// give the dealer -150.
		long displayMoney = 0;
		foreach(Cell_Deck cd in action.decks) {
			long gotMoney = cd.tplayer.game.gotMoney;
			displayMoney += gotMoney;
			
			cd.ShowSpotLight(true);
			cd.ShowFinalGameResult (action.winLose, gotMoney,  cd.tplayer.game.resultDeng, 1f + delay);
		}
		
		// 딜러결과는 항상 표시됨
		bool dealerDisplayed = scene.dealerDeck.showingDeck;
		scene.dealerDeck.ShowSpotLight(true);
		scene.dealerDeck.ShowFinalGameResult (-action.winLose, -displayMoney, 0, dealerDisplayed ? delay : 1f + delay, () => {
			foreach(Cell_Deck cd in action.decks) {
				cd.ShowSpotLight(false);
			}
			scene.dealerDeck.ShowSpotLight(false);
			
			PlayFinalMatchDisplayActionQueue();
		});
	}
	
	// 포커에서 패를 보여준다
	public void AddPlayerPokResultActionQueue(List<Cell_Deck> decks, int winlose) {
		showMultiDecksActionQueue.Add(new DecksAction(decks, winlose));
		if(playingAQ || showMultiDecksActionQueue.Count > 1) return;
		PlayPlayerPokResultActionQueue();
	}
	
	public void PlayPlayerPokResultActionQueue() {
		if(showMultiDecksActionQueue.Count == 0) {
			ResetActionQueue();
			return;
		}
		
		playingAQ = true;
		DecksAction action = showMultiDecksActionQueue[0];
		showMultiDecksActionQueue.RemoveAt(0);
		
		long displayMoney = 0;
		foreach(Cell_Deck cd in action.decks) {
			long gotMoney = cd.tplayer.game.gotMoney;
			
			displayMoney += gotMoney;
			cd.ShowSpotLight(true);
			cd.cellCardsPublic.Hide ();
			cd.cellCards.RefreshCards(cd.tplayer);
			cd.cellCards.Show(true);
			
			cd.ShowFinalGameResult (action.winLose, gotMoney,  cd.tplayer.game.resultDeng, 1f);
		}
		
		// 딜러결과는 항상 표시됨
		bool dealerDisplayed = scene.dealerDeck.showingDeck;
		scene.dealerDeck.ShowSpotLight(true);
		// The dealer's hand is revealed unless the local player is the dealer.
		if(!scene.myDeck.isDealer) {
			scene.dealerDeck.cellCardsPublic.Hide ();
			scene.dealerDeck.cellCards.RefreshCards(scene.dealerDeck.tplayer);
			scene.dealerDeck.cellCards.Show(true);
		}
		
		scene.dealerDeck.ShowFinalGameResult (-action.winLose, -displayMoney, 0, dealerDisplayed ? 0f : 1f, () => {
			foreach(Cell_Deck cd in action.decks) {
				cd.ShowSpotLight(false);
			}
			scene.dealerDeck.ShowSpotLight(false);
			
			// The callback continues with final-match playback, so any remaining multi-deck items
			// play through that method and its 1.5 s spacing.
			PlayFinalMatchDisplayActionQueue();
		});
	}
	
	/// <summary>
	/// Only restarts the `addCardDelay` sequence at 0.
	/// </summary>
	public void HandleBeginState(int state) {
		_addCardDelay = 0;
	}
}
