/*
 * Owns the central card pile and the order of the result animations. FillCardsInDeck spawns 52
 * face cards, and a coroutine deals two rounds to each visible in-game deck before raising
 * DISTRIBUTED_CARDS. The Add methods push an action and start playing only when idle. Each
 * animation's completion callback pulls the next item, so actions play one at a time. All the
 * queues share playingAQ, and ResetActionQueue clears every queue once whichever chain runs dry.
 */
using UnityEngine;
using Facebook;
using System.Collections;
using System.Collections.Generic;

using dravira;

namespace PD_Boss
{
	public class Panel_CenterDock : MonoBehaviour 
	{
		public Scene_Game scene;

		public GameObject baseCardPrefab;

		/// <summary>
		/// This is the card pile. PopCard takes from index 0 and returned cards go back to index 0.
		/// </summary>
		private List<Cell_OneCard> 	sprites 							= new List<Cell_OneCard>();
		private List<DeckAction> 	showDeckActionQueue 				= new List<DeckAction>();
		private List<DecksAction> 	showMultiDecksActionQueue			= new List<DecksAction>();
		private float 				_addCardDelay						= 0;

		private const float			ONLY_DECK_OPEN_TIME					= 0.5f;
		private const float			ONLY_DEALER_OPEN_TIME				= 2f;

		/// <summary>
		/// This flag is shared by all the queues, so a running chain of any kind makes every Add
		/// method wait.
		/// </summary>
		private bool playingAQ = false;

		/// <summary>
		/// Each read returns the current delay and then advances it by 0.3, so successive reads
		/// give 0, 0.3, 0.6 and so on until HandleBeginState resets it.
		/// </summary>
		public float addCardDelay
		{
			get
			{
				float val = _addCardDelay;
				_addCardDelay += 0.3f;
				return val;
			}
		}
		public void HideCardsOnDealer(bool _isHide)
		{
			foreach(Cell_OneCard oneCard in this.sprites)
			{
				Utility.SetActiveNGUI(oneCard, !_isHide);
			}
		}

		public void Awake()
		{
		}

		/// <summary>
		/// Unlike ResetActionQueue, this also destroys every card still in the pile.
		/// </summary>
		public void Reset()
		{
			this.showDeckActionQueue.Clear();
			this.showMultiDecksActionQueue.Clear();
			this.playingAQ = false;

			foreach (Cell_OneCard oneCard in this.sprites)
				Destroy(oneCard.gameObject);

			this.sprites.Clear();
		}
		public void ResetActionQueue()
		{
			this.showDeckActionQueue.Clear();
			this.showMultiDecksActionQueue.Clear();
			this.playingAQ = false;
		}

		public void FillCardsInDeck()
		{
			foreach (Cell_OneCard oneCard in this.sprites)
				Destroy(oneCard.gameObject);

			this.sprites.Clear();

			// Depths run from 100 to 151, so cards added later draw above earlier ones.
			for (int i = 0; i < 52; ++ i)
			{
				Cell_OneCard oneCard = CreateCard();
				oneCard.depth = 100 + i;
				this.sprites.Add(oneCard);
			}

			this.StartCoroutine(StartAction());
		}

		/// <summary>
		/// After 1 second, deals two rounds in the scene's deck order, one card every 0.2 seconds.
		/// For example, three players get 6 cards, finishing about 2.5 seconds after the start
		/// including the final 0.3 second wait.
		/// </summary>
		private IEnumerator StartAction()
		{
			yield return new WaitForSeconds(1.0f);

			Cell_Deck[] arrangedDecks = this.scene.orderedDecks;

			for (int layer = 0 ; layer < 2 ; ++ layer)
			{
				foreach (Cell_Deck deck in arrangedDecks)
				{
					if (deck.visible == false)
						continue;
					if (deck.tplayer.game.inGame == false)
						continue;

					yield return new WaitForSeconds(0.2f);

					Cell_OneCard card = PopCard();

					// The deck's own cellCards gets a freshly created card, while the popped pile
					// card goes to cellCardsPublic.
					deck.cellCards.AddCard(CreateCard(), false, 0, true);

					// If the public row refuses the card, it goes back on top of the pile to be
					// reused.
					if (deck.cellCardsPublic.AddCard(card, true, 0, false) == false)
						sprites.Insert(0, card);
				}
			}

			yield return new WaitForSeconds(0.3f);

			foreach (Cell_Deck deck in arrangedDecks)
			{
				if (deck.visible == false)
					continue;
				if (deck.tplayer.game.inGame == false)
					continue;
				
				deck.HandleEvent(new GameEvent(GameEventType.DISTRIBUTED_CARDS));
			}
		}

		/// <summary>
		/// An empty pile never fails. A new card is created instead.
		/// </summary>
		public Cell_OneCard PopCard()
		{
			if (this.sprites.Count == 0)
				return CreateCard();

			Cell_OneCard ret = this.sprites[0];

			this.sprites.RemoveAt(0);

			return ret;
		}
		/// <summary>
		/// New cards are scaled to 0.6 and parented to this panel. They are placed at the dealer
		/// sprite only when a dealer deck exists; otherwise they keep the prefab's position.
		/// </summary>
		public Cell_OneCard CreateCard()
		{
			Cell_Deck dealerDeck = this.scene.dealerDeck;
			GameObject cardObject = NGUITools.AddChild(this.gameObject, this.baseCardPrefab);
			Cell_OneCard ret = cardObject.GetComponent<Cell_OneCard>();

			ret.TurnBack(false);
			ret.transform.localScale = Vector3.one * 0.6f;
			NGUITools.SetActive(ret.gameObject, true);

			if (dealerDeck != null)
				ret.transform.position = dealerDeck.dealerSprite.transform.position;

			return ret;
		}
		/// <summary>
		/// Playback starts only when nothing is playing and this is the only queued item. Otherwise
		/// the running chain picks it up through its callback.
		/// </summary>
		public void AddShowDeckActionQueue(Cell_Deck deck, int winLose)
		{
			this.showDeckActionQueue.Add(new DeckAction(deck, winLose));

			if (this.playingAQ == true || this.showDeckActionQueue.Count > 1)
				return;

			PlayShowDeckActionQueue();
		}
		/// <summary>
		/// The dealer is shown the mirror of each player's result, with winLose, reward and
		/// resultDeng negated. isDealerOpenAll picks 0 or 1.0 for the fourth argument of the
		/// player's call and the fifth of the dealer's. Only the player's completion callback
		/// continues the chain.
		/// </summary>
		public void PlayShowDeckActionQueue()
		{
			if (this.showDeckActionQueue.Count == 0)
			{
				this.ResetActionQueue();
				return;
			}

			this.playingAQ = true;

			DeckAction action = this.showDeckActionQueue[0];

			this.showDeckActionQueue.RemoveAt(0);


			long reward = action.deck.tplayer.game.gotMoney;
			bool isDealerOpenAll = this.scene.dealerDeck.showingDeck;

			this.scene.dealerDeck.ShowSpotLight(true);
			this.scene.dealerDeck.ShowGameResult(-action.winLose, -reward, -1 * action.deck.tplayer.game.resultDeng, 0,1*(isDealerOpenAll ? 0.0f : 1.0f), null);

			action.deck.ShowSpotLight(true);
			action.deck.ShowGameResult(action.winLose, reward, action.deck.tplayer.game.resultDeng, 1 * (isDealerOpenAll ? 0.0f : 1.0f), 0, new EventDelegate.Callback(delegate()
			{
				action.deck.ShowSpotLight(false);
				this.scene.dealerDeck.ShowSpotLight(false);

				this.PlayShowDeckActionQueue();
			}));
		}

		public void AddOpenAllDecksActionQueue(Cell_Deck deck)
		{
            // Uses the same queue as the show-deck results, with winLose fixed at 0.
            this.showDeckActionQueue.Add(new DeckAction(deck, 0));

            if (this.playingAQ == true || this.showDeckActionQueue.Count > 1)
				return;

			PlayOpenAllDecksActionQueue();
		}
		public void PlayOpenAllDecksActionQueue()
		{
			if (this.showDeckActionQueue.Count == 0)
			{
				this.ResetActionQueue();
				return;
			}

			this.playingAQ = true;

			DeckAction action = this.showDeckActionQueue[0];

			this.showDeckActionQueue.RemoveAt(0);

			// Each reveal waits 0.5 seconds for a player deck and 2 seconds for the dealer. The
			// local deck reshows its own cards, while other decks refresh from their tplayer
			// first.
			CoroutineManager.PerformWithDelay(delegate()
			{
				if (this.scene.myDeck == action.deck)
				{
					action.deck.cellCards.Hide();
					action.deck.cellCardsPublic.Hide();
					action.deck.cellCards.Show(true);
				}
				else
				{
					action.deck.cellCardsPublic.Hide();
					action.deck.cellCards.RefreshCards(action.deck.tplayer);
					action.deck.cellCards.Show(true);
				}

				this.PlayOpenAllDecksActionQueue();

			}, action.deck.isDealer == false ? ONLY_DECK_OPEN_TIME : ONLY_DEALER_OPEN_TIME);
		}

		/// <summary>
		/// A null or empty list is ignored and queues nothing.
		/// </summary>
		public void AddFinalMatchDisplayActionQueue(List<Cell_Deck> decks, int winlose)
		{
			if (decks == null || decks.Count == 0)
				return;

			this.showMultiDecksActionQueue.Add(new DecksAction(decks, winlose));
			if (this.playingAQ == true || this.showMultiDecksActionQueue.Count > 1)
				return;

			PlayFinalMatchDisplayActionQueue();			
		}
		public void PlayFinalMatchDisplayActionQueue()
		{
            if (this.showMultiDecksActionQueue.Count == 0)
			{
				this.ResetActionQueue();
				return;
			}

			// The first item after idle shows at once. Items chained from a running queue add 1.5
			// seconds, so player results appear at 1.0 seconds the first time and at 2.5 seconds
			// later.
			float delay = 1.5f;
			
			if (playingAQ == false)
				delay = 0.0f;

			this.playingAQ = true;

			DecksAction action = this.showMultiDecksActionQueue[0];

			this.showMultiDecksActionQueue.RemoveAt(0);

			// The dealer shows the negated sum. For example, players who got 100 and 200 make the
			// dealer show -300.
			long totalReward = 0;

			foreach (Cell_Deck deck in action.decks)
			{
				long reward = deck.tplayer.game.gotMoney;

				totalReward += reward;

				deck.ShowSpotLight(true);
				deck.ShowFinalGameResult(action.winLose, reward, deck.tplayer.game.resultDeng, 1.0f + delay, null);
			}

			bool isDealerOpenAll = this.scene.dealerDeck.showingDeck;

			this.scene.dealerDeck.ShowSpotLight(true);
			this.scene.dealerDeck.ShowFinalGameResult(-action.winLose, -totalReward, 0, isDealerOpenAll ? delay : 1.0f + delay, new EventDelegate.Callback(delegate()
			{
				foreach (Cell_Deck deck in action.decks)
				{
					deck.ShowSpotLight(false);
				}

				this.scene.dealerDeck.ShowSpotLight(false);

				this.PlayFinalMatchDisplayActionQueue();
			}));
		}

		public void AddPlayerPokResultActionQueue(List<Cell_Deck> decks, int winlose)
		{
			this.showMultiDecksActionQueue.Add(new DecksAction(decks, winlose));
			if (this.playingAQ == true || this.showMultiDecksActionQueue.Count > 1)
				return;

			PlayPlayerPokResultActionQueue();
		}
		/// <summary>
		/// Reveals each listed deck's cards, and the dealer's cards only when the local player is
		/// not the dealer. The chain then continues through PlayFinalMatchDisplayActionQueue, so
		/// later items use that method and its 1.5 second delay.
		/// </summary>
		public void PlayPlayerPokResultActionQueue()
		{
			if (this.showMultiDecksActionQueue.Count == 0)
			{
				this.ResetActionQueue();
				return;
			}

			this.playingAQ = true;

			DecksAction action = this.showMultiDecksActionQueue[0];

			this.showMultiDecksActionQueue.RemoveAt(0);

			long totalReward = 0;
			
			foreach (Cell_Deck deck in action.decks)
			{
				long reward = deck.tplayer.game.gotMoney;
				
				totalReward += reward;
				
				deck.ShowSpotLight(true);
				deck.cellCardsPublic.Hide();
				deck.cellCards.RefreshCards(deck.tplayer);
				deck.cellCards.Show(true);
				deck.ShowFinalGameResult(action.winLose, reward, deck.tplayer.game.resultDeng, 1.0f, null);
			}
			
			bool isDealerOpenAll = this.scene.dealerDeck.showingDeck;

			// spotlight 를 보이게 해서 밝게 하고...
			this.scene.dealerDeck.ShowSpotLight(true);
			
			if (!this.scene.myDeck.isDealer)
			{
				this.scene.dealerDeck.cellCardsPublic.Hide();
				this.scene.dealerDeck.cellCards.RefreshCards(this.scene.dealerDeck.tplayer);
				this.scene.dealerDeck.cellCards.Show(true);
			}
			
			
			this.scene.dealerDeck.ShowFinalGameResult(-action.winLose, -totalReward, 0, isDealerOpenAll ? 0.0f : 1.0f, new EventDelegate.Callback(delegate()
			{
				foreach (Cell_Deck deck in action.decks)
				{
					deck.ShowSpotLight(false);
				}

				this.scene.dealerDeck.ShowSpotLight(false);

				this.PlayFinalMatchDisplayActionQueue();
			}));
		}

		/// <summary>
		/// The state argument is ignored. Only the card delay counter restarts.
		/// </summary>
		public void HandleBeginState(int state)
		{
			this._addCardDelay = 0;
		}

		public class DeckAction
		{
			public Cell_Deck deck;
			public int winLose;

			public DeckAction(Cell_Deck deck, int winLose)
			{
				this.deck = deck;
				this.winLose = winLose;
			}

            /// <summary>
            /// Positive values give "WIN!", zero gives "DRAW" and negative values give "LOSE!".
            /// </summary>
            public string winLoseText
            {
                get
                {
                    if (this.winLose > 0)
                        return "WIN!";
                    else if (this.winLose == 0)
                        return "DRAW";
                    else if (this.winLose < 0)
                        return "LOSE!";
                    return null;
                }
            }
		}

		public class DecksAction
		{
			public List<Cell_Deck> decks;
			public int winLose;
			
			public DecksAction(List<Cell_Deck> decks, int winLose)
			{
				this.decks = decks;
				this.winLose = winLose;
			}

            public string winLoseText
            {
                get
                {
                    if (this.winLose > 0)
                        return "WIN!";
                    else if (this.winLose == 0)
                        return "DRAW";
                    else if (this.winLose < 0)
                        return "LOSE!";
                    return null;
                }
            }
		}
	}
}
