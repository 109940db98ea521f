/*
 * Keeps a stack of card objects at the dealer position, deals them to the ordered decks in timed
 * coroutines and hands replacement cards to decks that changed a card. It also plays each deck's
 * win/lose result through a queue, one result at a time. FillCardsInDeck builds the stack and
 * starts the opening deal. PopCard takes cards from the front of the stack and creates a new card
 * if the stack is empty. Reset and FillCardsInDeck destroy whatever cards are left in the stack.
 */
using System.Collections;
using System.Collections.Generic;
using dravira;
using UnityEngine;


namespace Syribex
{
	public class Panel_CenterDock : MonoBehaviour
	{
	
		/// <summary>
		/// Each read returns the current delay and then adds 0.3, so reads give 0, 0.3, 0.6 and so
		/// on. HandleBeginState sets the sequence back to 0.
		/// </summary>
		public float addCardDelay
		{
			get
			{
				var x = _addCardDelay;
				_addCardDelay += 0.3f;
				return x;
			}
		}
	
		public class DeckAction
		{
			public Cell_Deck deck;
			public int winLose;
		
			public DeckAction (Cell_Deck deck, int winLose)
			{
				this.deck = deck;
				this.winLose = winLose;
			}
		
			/// <summary>
			/// The sign of winLose picks the text: positive gives WIN!, zero gives DRAW and
			/// negative gives LOSE!.
			/// </summary>
			public string winLoseText {
				get {
					if (this.winLose > 0)
						return "WIN!";
					if (this.winLose == 0) 
						return "DRAW";
					if (this.winLose < 0)
						return "LOSE!";
				
					return null;
				}
			}
		}
	
		public Scene_Game scene;
		public GameObject baseCardPrefab;
	
		float _addCardDelay;
		bool isHide = false;
	
		/// <summary>
		/// True while a result chain is running, so a new entry joins the queue instead of starting
		/// a second chain.
		/// </summary>
		bool playingDeckActions = false;
	
		// 刚开始发牌的可用牌库
		List<Cell_OneCard>  sprites = new List<Cell_OneCard> ();
		List<DeckAction> showDeckActionQueue = new List<DeckAction>();

		public void Awake()
		{
		}

		public void Reset()
		{
			// Clearing the queue and the flag lets the next AddShowDeckActionQueue start a new
			// chain.
			showDeckActionQueue.Clear();
			playingDeckActions = false;

			foreach (var sprite in sprites) {
				GameObject.Destroy (sprite.gameObject);
			}
			sprites.Clear ();
		}
	
		public void HideCardsOnDealer ()
		{
			// The isHide guard makes repeated calls do nothing until FillCardsInDeck sets isHide
			// to false again.
			if (!isHide) {
				foreach (var sprite in sprites) {
					Utility.SetActiveNGUI(sprite, false);
				}
				isHide = true;
			}
		}
		// 重新排列
		public void FillCardsInDeck()
		{
			foreach (var sprite in sprites) {
				GameObject.Destroy (sprite.gameObject);
			}
			sprites.Clear();
		
			// Card i gets depth 100 + i, so the first card has depth 100 and the last has 151.
			for (int i = 0; i < 52; i++) {
				Cell_OneCard oneCard = CreateCard ();
				// 确定正常深度
				oneCard.depth = 100 + i;
				sprites.Add (oneCard);
			}
		
			isHide = false;
			StartCoroutine(StartAction());
		}
	
		IEnumerator StartAction ()
		{
			yield return new WaitForSeconds(1.0f);
		
			var arrangedDecks = this.scene.orderedDecks;

			// Three rounds over every visible deck that is in the game. With four such decks,
			// twelve cards go out 0.2 seconds apart, after the first one-second wait.
			for (int i = 0; i < 3; ++i) {
				foreach (var deck in arrangedDecks) {
					if (deck.visible && deck.tplayer.game.inGame) {
						yield return new WaitForSeconds (0.2f);
						Cell_OneCard card = PopCard ();
						// Each dealt deck gets a new card in cellCards, with the button flag set
						// only for myDeck. The card popped from the stack goes to cellCardsPublic.
						deck.cellCards.AddCard (CreateCard (deck == Scene_Game.Get ().myDeck), false, 0f, true);

						// If the public hand refuses the card, it goes back to the front of the
						// stack and is popped next.
						if (!deck.cellCardsPublic.AddCard (card, true, 0f, false)) {
							sprites.Insert (0, card);
						}
					}
				}
			}

			yield return new WaitForSeconds(0.3f);
			foreach (var deck in arrangedDecks) {
				if (deck.visible && deck.tplayer.game.inGame) {
					deck.HandleEvent(new GameEvent(GameEventType.DISTRIBUTED_CARDS, null, null));
				}
			}
		}
	
		public void ResetCards()
		{
		}
	
		public void Distribute_NewCard ()
		{
			StartCoroutine (DistributeAction ());
		}
	
		// 吃牌/ 换牌 回归
		IEnumerator DistributeAction ()
		{
			yield return new WaitForSeconds(1f);
			var arrangedDecks = this.scene.orderedDecks;

			foreach (var deck in arrangedDecks) {
				if (deck.did_change_card) {
					yield return new WaitForSeconds (0.5f);

					Cell_OneCard card = PopCard ();
					// The card is shown again because HideCardsOnDealer may have hidden every card
					// still in the stack.
					Utility.SetActiveNGUI(card, true);

					// For myDeck the old card leaves cellCards; for other decks it leaves
					// cellCardsPublic. changed_index places the new card in the same slot.
					if (deck == Scene_Game.Get().myDeck) {
						deck.cellCards.removeCard(deck.changed_index, true);
					} else {
						deck.cellCardsPublic.removeCard(deck.changed_index, false);
					}

					yield return new WaitForSeconds(0.3f);

					if (deck == Scene_Game.Get().myDeck) {
						deck.cellCards.ExChangeCard(card, true, 0f, deck.changed_index);
					} else {
						deck.cellCardsPublic.ExChangeCard(card, true, 0f, deck.changed_index);
						deck.cellCards.Reset_Card();
					}

				}
			}


			yield return new WaitForSeconds(0.3f);
			foreach (var deck in arrangedDecks) {
				// Only decks that changed a card get the event again.
				if (deck.visible && deck.tplayer.game.inGame && deck.did_change_card) {
					deck.HandleEvent(new GameEvent(GameEventType.DISTRIBUTED_CARDS, null, null));
				}
			}
		}
	
		public Cell_OneCard PopCard ()
		{
			// Because of this fallback, the caller still gets a card when the stack is empty.
			if (sprites.Count == 0)
				return CreateCard ();

			var card = sprites [0];
			sprites.RemoveAt (0);
			return card;
		}
	
		public Cell_OneCard CreateCard (bool _addButton = false)
		{
			Cell_Deck dealer = scene.dealerDeck;

			var panel = NGUITools.AddChild (this.gameObject, this.baseCardPrefab);
			var card = panel.GetComponent<Cell_OneCard> ();
			card.TurnBack (false);
			card.transform.localScale = Vector3.one * 0.6f;
			NGUITools.SetActive (card.gameObject, true);
		
			if (dealer != null) {
				// Without a dealer deck, the card stays where NGUITools.AddChild put it.
				card.transform.position = dealer.dealerSprite.transform.position;
			}
		
			return card;
		}
	
		public void PlayShowDeckActionQueue(bool isAlone)
		{
			if (showDeckActionQueue.Count == 0)
			{
				playingDeckActions = false;
				return;
			}
			
			var vAction = showDeckActionQueue[0];
			showDeckActionQueue.RemoveAt(0);
			
			var money = vAction.deck.tplayer.game.gotMoney;
			// When the player is not alone and won money, the spotlight turns on after 2 seconds.
			if (!isAlone && money > 0) {
				CoroutineManager.PerformWithDelay(new CoroutineManager.Callback(() => {
					vAction.deck.ShowSpotLight(true);
				}), 2f);
			}
			
			// The completion callback turns the spotlight off and calls this method again, so the
			// next queued result starts only after this one finishes. The isAlone value given when
			// the chain started is used for the whole chain.
			vAction.deck.ShowGameResult (vAction.winLose, money, 0, 0f, 0.5f, isAlone, new EventDelegate.Callback(() => {
				vAction.deck.ShowSpotLight(false);
				PlayShowDeckActionQueue(isAlone);
			}));
			
		}
		
		public void AddShowDeckActionQueue(Cell_Deck deck, int winLose, bool isAlone)
		{
			this.showDeckActionQueue.Add (new DeckAction (deck, winLose));
			// The queue is started only when it is idle, so results are shown one after another.
			if (!playingDeckActions) {
				playingDeckActions = true;
				PlayShowDeckActionQueue(isAlone);
			}
		}
	
		public void HandleBeginState (int state)
		{
			// Any state sets the delay sequence back to 0.
			_addCardDelay = 0;
		}
	}
}
