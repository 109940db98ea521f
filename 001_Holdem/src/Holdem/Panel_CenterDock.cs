/*
 * Manages the card sprites that leave the dealer's spot. It builds a 52-card stack, deals two
 * rounds to each active seat in a coroutine, and then tells each seat its cards have arrived. At
 * showdown it runs two queues, one revealing hands with a spotlight and one playing win/lose
 * results. Each queue advances through delayed callbacks or completion callbacks, so entries play
 * one after another. addCardDelay hands out steadily increasing delays, and HandleBeginState
 * resets them.
 */
namespace Holdem
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class Panel_CenterDock : MonoBehaviour
    {
        public GameObject baseCardPrefab;
        /// <summary>
        /// Each read of addCardDelay uses this value and then advances it.
        /// </summary>
        private float _addCardDelay = 1f;
        private bool isHide;
        private bool playingDeckActions;
        private bool playingOpenDecks;
        public Scene_Game scene;
        private List<Cell_OneCard> sprites = new List<Cell_OneCard>();
        private List<DeckAction> showDeckActionQueue = new List<DeckAction>();
        private List<Cell_Deck> ShowOpenDecksQueue = new List<Cell_Deck>();

        /// <summary>
        /// Returns the current delay and adds 0.3 for the next read. For example, after a reset to
        /// 0, reads give 0, 0.3, 0.6. At showdown they give 3, 3.3, 3.6.
        /// </summary>
        public float addCardDelay
        {
            get
            {
                float result = this._addCardDelay;
                this._addCardDelay += 0.3f;
                return result;
            }
        }

        /// <summary>
        /// Playback starts only when nothing is playing and this is the sole entry. Otherwise the
        /// running chain picks the deck up, using the fast mode it started with.
        /// </summary>
        public void AddOpenDeckQueue(Cell_Deck deck, bool _fastMode = false)
        {
            this.ShowOpenDecksQueue.Add(deck);
            if (!this.playingOpenDecks && (this.ShowOpenDecksQueue.Count <= 1))
            {
                this.PlayShowOpenDeckQueue(_fastMode);
            }
        }

        /// <summary>
        /// Queues a result in the same way. The isAlone flag of the call that starts the chain is
        /// used for every entry until the chain ends.
        /// </summary>
        public void AddShowDeckActionQueue(Cell_Deck deck, int winLose, bool isAlone)
        {
            this.showDeckActionQueue.Add(new DeckAction(deck, winLose));
            if (!this.playingDeckActions && (this.showDeckActionQueue.Count <= 1))
            {
                this.PlayShowDeckActionQueue(isAlone);
            }
        }

        public void Awake()
        {
        }

        /// <summary>
        /// New cards start face down at 0.6 scale, placed on the dealer sprite when a dealer deck
        /// exists.
        /// </summary>
        public Cell_OneCard CreateCard()
        {
            Cell_Deck dealerDeck = this.scene.dealerDeck;
            Cell_OneCard card = NGUITools.AddChild(base.gameObject, this.baseCardPrefab).GetComponent<Cell_OneCard>();
            card.TurnBack(false);
            card.transform.localScale = Vector3.one * 0.6f;
            NGUITools.SetActive(card.gameObject, true);
            if (dealerDeck != null)
            {
                card.transform.position = dealerDeck.dealerSprite.transform.position;
            }
            return card;
        }

        /// <summary>
        /// Rebuilds the stack with depths 100 to 151, so later cards draw above earlier ones. It
        /// then starts the dealing coroutine.
        /// </summary>
        public void FillCardsInDeck()
        {
            foreach (Cell_OneCard card in this.sprites)
            {
                UnityEngine.Object.Destroy(card.gameObject);
            }
            this.sprites.Clear();
            for (int i = 0; i < 52; i++)
            {
                Cell_OneCard card2 = this.CreateCard();
                card2.depth = 100 + i;
                this.sprites.Add(card2);
            }
            this.isHide = false;
            base.StartCoroutine(this.StartAction());
        }

        public void HandleBeginState(int state)
        {
            if (!this.scene.isShowDown)
            {
                this._addCardDelay = 0f;
            }
            else
            {
                this._addCardDelay = 3f;
            }
        }

        /// <summary>
        /// isHide makes this run once, until FillCardsInDeck shows the stack again.
        /// </summary>
        public void HideCardsOnDealer()
        {
            if (!this.isHide)
            {
                foreach (Cell_OneCard card in this.sprites)
                {
                    Utility.SetActiveNGUI(card, false);
                }
                this.isHide = true;
            }
        }

        /// <summary>
        /// Plays the front result. Its completion callback switches off the spotlight and recurses,
        /// so the next result starts only when this one ends.
        /// </summary>
        public void PlayShowDeckActionQueue(bool isAlone = false)
        {
            if (this.showDeckActionQueue.Count <= 0)
            {
                this.playingDeckActions = false;
            }
            else
            {
                this.playingDeckActions = true;
                DeckAction action = this.showDeckActionQueue[0];
                this.showDeckActionQueue.RemoveAt(0);
                long gotMoney = action.deck.tplayer.game.gotMoney;
                // Winners get a spotlight two seconds in, except when isAlone is set.
                if (!isAlone && (gotMoney > 0L))
                {
                    CoroutineManager.PerformWithDelay(delegate {
                        action.deck.ShowSpotLight(true);
                    }, 2f);
                }
                action.deck.ShowGameResult(action.winLose, gotMoney, 0, 0f, 1f, isAlone, delegate {
                    action.deck.ShowSpotLight(false);
                    this.PlayShowDeckActionQueue(isAlone);
                });
            }
        }

        /// <summary>
        /// Each step reveals one deck after 0.5 s, or at once in fast mode. The next step is
        /// scheduled 0.2 s after that, counted from this call, so decks are spaced 0.7 s apart, or
        /// 0.2 s in fast mode.
        /// </summary>
        public void PlayShowOpenDeckQueue(bool _fastMode)
        {
            if (this.ShowOpenDecksQueue.Count > 0)
            {
                this.playingOpenDecks = true;
                Cell_Deck deck = this.ShowOpenDecksQueue[0];
                this.ShowOpenDecksQueue.RemoveAt(0);
                float delay = !_fastMode ? 0.5f : 0f;
                CoroutineManager.PerformWithDelay(delegate {
                    deck.ShowSpotLight(true);
                    deck.showingDeck = true;
                    // The player's own deck re-shows its private cards. Other decks still in the
                    // hand first load their player's cards. Folded decks only get the spotlight.
                    if ((this.scene.myDeck == deck) && (!deck.isfolded && deck.tplayer.game.inGame))
                    {
                        deck.cellCards.Hide();
                        deck.cellCardsPublic.Hide();
                        deck.cellCards.Show(true);
                    }
                    else if (!deck.isfolded && deck.tplayer.game.inGame)
                    {
                        deck.cellCardsPublic.Hide();
                        deck.cellCards.RefreshCards(deck.tplayer);
                        deck.cellCards.Show(true);
                    }
                }, delay);
                CoroutineManager.PerformWithDelay(delegate {
                    deck.ShowSpotLight(false);
                    this.PlayShowOpenDeckQueue(_fastMode);
                }, delay + 0.2f);
            }
            else
            {
                this.playingOpenDecks = false;
                this.scene.CommCards.HandleUpdatedDecks(this.scene.room.troom.communityDecks, false);
                this.scene.isShowDownDisplaied = true;
            }
        }

        /// <summary>
        /// Takes the top of the stack, or makes a new card if the stack is empty.
        /// </summary>
        public Cell_OneCard PopCard()
        {
            if (this.sprites.Count == 0)
            {
                return this.CreateCard();
            }
            Cell_OneCard local1 = this.sprites[0];
            this.sprites.RemoveAt(0);
            return local1;
        }

        public void Reset()
        {
            this.showDeckActionQueue.Clear();
            this.playingDeckActions = false;
            foreach (Cell_OneCard card in this.sprites)
            {
                UnityEngine.Object.Destroy(card.gameObject);
            }
            this.sprites.Clear();
        }

        /// <summary>
        /// Deals two passes over the seating order after a 1 s pause, 0.2 s per card, only to seats
        /// that are visible and in the game.
        /// </summary>
        private IEnumerator StartAction()
        {
            yield return new WaitForSeconds(1f);
            
            Cell_Deck[] arrangedDecks = scene.orderedDecks;

            for (int layer = 0; layer < 2; ++layer)
            {
                foreach (Cell_Deck deck in arrangedDecks)
                {
                    if (deck.visible && deck.tplayer.game.inGame)
                    {
                        yield return new WaitForSeconds(0.2f);
                        
                        Cell_OneCard card = PopCard();
                        // The private hand gets a new card while the stack card goes to the public
                        // view. If the public view refuses it, the card returns to the top of the
                        // stack.
                        deck.cellCards.AddCard(CreateCard(), false);

                        if (!deck.cellCardsPublic.AddCard(card))
                        {
                            sprites.Insert(0, card);
                        }
                    }
                }
            }
            
            yield return new WaitForSeconds(0.3f);
            
            // After all cards land, each active seat receives the DISTRIBUTED_CARDS event.
            foreach (Cell_Deck deck in arrangedDecks)
            {
                if (deck.visible && deck.tplayer.game.inGame)
                {
                    deck.HandleEvent(new GameEvent(GameEventType.DISTRIBUTED_CARDS));
                }
            }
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
            /// Maps the sign of winLose to a result text: positive wins, zero draws, negative
            /// loses.
            /// </summary>
            public string winLoseText
            {
                get
                {
                    if (this.winLose > 0)
                    {
                        return "WIN!";
                    }
                    if (this.winLose == 0)
                    {
                        return "DRAW";
                    }
                    if (this.winLose < 0)
                    {
                        return "LOSE!";
                    }
                    return null;
                }
            }
        }
    }
}
