/*
 * Lays out and animates the shared board cards as a row of card cells, keeping a list of card IDs
 * (_Cards) beside the list of cell objects (cards). HandleUpdatedDecks and RefreshCards feed new
 * IDs and call AddCard, which places only the newest cell and lets it fly in, rotate and flip.
 * AddCheckedCard queues showdown highlights, and CheckedCardAction works through them one at a
 * time. Each queued entry schedules the next after a delay, with playingCheckedCard marking the
 * queue as busy. Show and Hide switch visibility through the widget alpha, which also decides
 * whether an arriving public card is kept.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using DG.Tweening;
using dravira;

namespace Holdem
{
	[ExecuteInEditMode]
	public class CommunityCard : MonoBehaviour 
	{
		public const int CARD_WIDTH = 50;
		public const int CARD_HEIGHT = 66;

		/// <summary>
		/// Captured from localPosition in Awake; nothing else in this class reads it.
		/// </summary>
		Vector2 _initPos = Vector2.zero;
		public float _shakeTimer = -1f;
		public bool alignToRight = true;
		private List<Cell_OneCard> cards = new List<Cell_OneCard>();
		public bool isPublic;
		/// <summary>
		/// IDs to show, one per slot; AddCard refuses a cell once cards.Count would exceed this
		/// count, so cards.Count never exceeds _Cards.Count.
		/// </summary>
		List<int> _Cards = null;
        /// <summary>
        /// Holds one showdown highlight request so that requests can wait in CheckedCardQueue and
        /// play in order.
        /// </summary>
        public class CheckedCard
        {
            public Cell_Deck deck;
            public List<int> checkCards = new List<int>();
            public float time;
            public bool animated;

			public CheckedCard( Cell_Deck _deck, List<int> _checkCards, float _time, bool _animated )
			{
				deck = _deck;
				// The IDs are copied, so the padding done later in CheckedCardAction does not
				// change the caller's list.
				if( _checkCards != null )
				{
					checkCards.AddRange( _checkCards );
				}
				time = _time;
				animated = _animated;
			}
        }
        /// <summary>
        /// True from the moment CheckedCardAction takes an entry until it finds the queue empty;
        /// AddCheckedCard uses it to avoid starting a second chain.
        /// </summary>
        private bool playingCheckedCard = false;
        private List<CheckedCard> CheckedCardQueue = new List<CheckedCard>();

        Scene_Game scene
		{
			get 
			{
				return Scene_Game.Get();
			}
		}

		public bool isShowing
		{
			get
			{
				// The exact 1 comparison means that any fade below full alpha counts as hidden,
				// and AddCard uses this to decide whether a public card is kept.
				return this.GetComponent<UIWidget>().alpha == 1f;
            }
		}

		public Vector3 centerPosition
		{
			get 
			{
				if( cards.Count == 0 )
				{
					return transform.TransformPoint( Vector3.zero );
				}
				int cardWidth = CommunityCard.CARD_WIDTH;
				int cardSep = 32;

				int count = cards.Count;
				// The 32-unit separation gives an 18-unit step, so 5 cards span 50 + 18*4 = 122
				// and the right-aligned center is 61 + 7 = 68.
				int totalWidth = ( cardWidth ) + ( ( cardWidth - cardSep ) * ( count - 1 ) );
				return transform.TransformPoint( new Vector3( alignToRight ? totalWidth/2f + 7f : -totalWidth/2f - 7f, 0f ) );
			}
		}

		public Vector3 center3CardPosition
		{
			get 
			{
				// The same calculation as centerPosition, fixed at three cards: 50 + 18*2 = 86, so
				// x = ±(43 + 7) = ±50. It does not depend on how many cells exist.
				int cardWidth = CommunityCard.CARD_WIDTH;
				int cardSep = 32;

				int count = 3;
				int totalWidth = ( cardWidth ) + ( ( cardWidth - cardSep ) * ( count - 1 ) );
				return transform.TransformPoint( new Vector3( alignToRight ? totalWidth/2f + 7f : -totalWidth/2f - 7f, 0f ) );
			}
		}

		public Vector3 PositionForCard(int idx, int count)
		{
			// This returns zero when no cell exists, even if count is positive, so AddCard always
			// adds the cell before asking for a position.
			if( idx < 0 || cards.Count == 0 )
			{
				return Vector3.zero;
			}
			var cardWidth = CommunityCard.CARD_WIDTH;
			var cardSep = 8;
			// Cards are laid out with a stride of CARD_WIDTH + cardSep = 58, and totalWidth
			// spans the whole row, so left alignment puts the last card at x = 0.
			var totalWidth = cardWidth + ( cardWidth + cardSep ) * ( count - 1 );
			var offset = cardWidth * idx + cardSep * idx;
			if( alignToRight )
			{
				// Right alignment grows rightward from x = 0: index 2 sits at 116.
				return new Vector3( offset, 0f, 0f );
			}
			else
			{
				// With 5 cards, index 0 lands at -282 + 50 + 0 = -232 and index 4 at 0.
				return new Vector3( -totalWidth + cardWidth + offset, 0f, 0f );
			}
		}

		public void Awake()
		{
			// Reset runs right after, so a component woken in the editor rebuilds its preview row
			// at once.
			_initPos = transform.localPosition;
			Reset();
		}

        public void Reset()
		{
			_Cards = null;
			playingCheckedCard = false;

            // Child cells are destroyed immediately, which also works in edit mode. The tracked
            // list is then cleared, and Unity's null check skips the entries that are already
            // gone.
            foreach ( var card in transform.GetComponentsInChildren<Cell_OneCard>() )
            {
                DestroyImmediate( card.gameObject );
            }

            foreach(Cell_OneCard card in cards)
            {
                if ( card != null )
                {
                    Destroy( card.gameObject );
                }
            }
            cards.Clear();

            // In the editor only, the row is filled with five fixed IDs and five unanimated cells
            // so the layout can be previewed.
            if ( !Application.isPlaying && Scene_Game.Get() != null )
			{
				_Cards = new List<int>() { 2001, 2002, 2003, 2004, 2005};

				AddCard( Scene_Game.singleton.centerDockPanel.CreateCard(), false );

				AddCard( Scene_Game.singleton.centerDockPanel.CreateCard(), false );

				AddCard( Scene_Game.singleton.centerDockPanel.CreateCard(), false );

				AddCard( Scene_Game.singleton.centerDockPanel.CreateCard(), false );

				AddCard( Scene_Game.singleton.centerDockPanel.CreateCard(), false );
			}
			else
            {
                _Cards = null;
                cards.Clear();
            }
        }

		public void HandleUpdatedDecks( List<int> cards, bool initFirst )
		{
			// The parameter 'cards' is a list of IDs and hides the field of cell objects. Because
			// _Cards is replaced before AddCard runs, each new cell takes its ID from the new
			// list.
			List<int> oldCards = _Cards;
			_Cards = cards;
            int oldCount = oldCards != null ? oldCards.Count : 0;
            if ( _Cards.Count > oldCount && !initFirst )
			{
				float totalTime = 0f;
				// Each new card receives the same addCardDelay. totalTime adds one delay per card,
				// so 3 new cards at 0.2 s fire the GOT_NEW_CARD events after 0.6 s.
				for (int i = oldCount; i < _Cards.Count; i++)
				{
					float delay = scene.centerDockPanel.addCardDelay;
					AddCard( scene.centerDockPanel.CreateCard(), true, delay, true );
					totalTime += delay;
				}

                // after animation is over...
				CoroutineManager.PerformWithDelay( new CoroutineManager.Callback( () =>
                    {
                        // Only seated, unfolded players with a positive total bet are told that a
                        // card arrived.
                        foreach (Cell_Deck deck in scene.decks)
                        {
                            if (deck.tplayer != null && deck.tplayer.game.inGame && !deck.isfolded && deck.tplayer.game.totalBet > 0)
                            {
                                deck.HandleEvent(new GameEvent(GameEventType.GOT_NEW_CARD, null));
                            }
                        }
                    } 
                ), totalTime );
			}
			else
			{
                // When the list did not grow, or initFirst is set, the row is rebuilt without
                // animation only if initFirst is set and the room state is at least 1.
                if (scene.room.state >= 1)
				{
					if ( initFirst )
                    {
                        RefreshCards( cards );
						Show( false );
					}
				}
			}
		}

		public void RefreshCards( List<int> cards )
		{
            _Cards = cards;

            // Existing cells are not cleared first, and AddCard destroys any surplus. For example,
            // with 3 cells and 5 IDs the first 2 calls succeed and the last 3 created cards are
            // destroyed.
            for (int i = 0; i < _Cards.Count; i++)
            {
                if ( isPublic )
                {
                    AddCard(scene.centerDockPanel.PopCard(), false, 0, true);
                }
                else
                {
                    AddCard(scene.centerDockPanel.CreateCard(), false, 0, true);
                }
            }
        }

		public bool AddCard(Cell_OneCard newCard, bool animated = true, float delay = 0f, bool destroyIfFail = true )
		{
			// A failed add destroys the passed card by default, so callers that pass a freshly
			// created card don't leak it.
			if ( _Cards == null || cards.Count + 1 > _Cards.Count )
			{
				if ( destroyIfFail )
				{
					newCard.Destroy();
				}
				return false;
			}

			GameObject     cardObject = newCard.gameObject;
			UIPanel        newCardPanel = cardObject.AddComponent<UIPanel>();
		
			// A temporary panel keeps the flying card drawn above the table; it is removed when
			// the tween finishes, or at once when not animated.
			newCardPanel.depth = 1100;

			newCard.transform.parent = transform;

			Utility.SetActive( newCard, true );

			cards.Add( newCard );

			// Only the newly added index is visited, so earlier cards keep their positions and
			// tweens.
			for (int i = cards.Count - 1; i < cards.Count; i++)
			{
				Vector3 position = PositionForCard(i,cards.Count);
				Cell_OneCard card = cards[i];

				card.cardID = _Cards[i];

				// Later cards draw above earlier ones: slot 0 gets depth 80 and slot 4 gets depth
				// 84.
				card.depth = 80 + i;

				if ( animated )
				{
					// The deal sound and the rotation are timed to the same delay as the position
					// tween, so all three start together.
					CoroutineManager.PerformWithDelay( new CoroutineManager.Callback(() =>
					{
						Scene_Game.Get().PlayFX("SE_Deal");
					}), delay);

					CoroutineManager.PerformWithDelay( new CoroutineManager.Callback(() =>
					{
						card.DoRotate();
					}), delay);

					var t = TweenPosition.Begin(card.gameObject, .3f, position);
					t.delay = delay;

					t.onFinished.Add( new EventDelegate( ()=>
					{
						card.alpha = 1;
						UIPanel p = card.gameObject.GetComponent<UIPanel>();
						GameObject.Destroy(p);

						// Private rows flip face up on landing. A public card that lands while the
						// row is hidden is removed from the list and destroyed.
						if( !isPublic )
						{
							card.TurnFront( true );
						}
						else if( !isShowing )
						{
							cards.Remove( card );
							GameObject.Destroy(card.gameObject);
						}
					}) );

					// The scale tween uses the same 0.3 s and delay as the position tween, so the
					// card reaches full size when it lands.
					TweenScale ts = TweenScale.Begin(card.gameObject, .3f, Vector3.one );
					ts.delay = delay;
				}
				else
				{
					card.alpha = 1;
					card.transform.localPosition = position;
					card.transform.localScale = Vector3.one;
					// DestroyImmediate takes the temporary panel off in the same frame, so the
					// card is drawn at its own depth straight away.
					DestroyImmediate( newCardPanel );

					if( !isPublic )
					{
						card.TurnFront( true );
					}
				}
			}

			return true;
		}

		public void AddCheckedCard( Cell_Deck deck, List<int> checkCards, float time = 0.3f, bool animated = true )
		{
            CheckedCard checkedCard = new CheckedCard(deck, checkCards, time, animated);

            CheckedCardQueue.Add(checkedCard);

            // A new request only joins the queue when a chain is running or others are already
            // waiting; the running chain reaches it later.
            if (playingCheckedCard || CheckedCardQueue.Count > 1) return;

            CheckedCardAction();
        }

        public void CheckedCardAction()
        {
            if (CheckedCardQueue.Count > 0)
            {
                // Each entry schedules the next CheckedCardAction call, and the call that finds
                // the queue empty clears the flag.
                playingCheckedCard = true;
                CheckedCard checkedCard = CheckedCardQueue[0];
                CheckedCardQueue.RemoveAt(0);

                Cell_Deck deck = checkedCard.deck;
                float time = checkedCard.time;
                deck.ShowSpotLight(true);

                //스포트라이트 문제로 카드 다시 열기
                if (scene.myDeck == deck && !deck.isfolded && deck.tplayer.game.inGame)
                {
                    deck.cellCards.Hide();
                    deck.cellCardsPublic.Hide();

                    deck.cellCards.Show(true);
                }
                else
                {
                    if (!deck.isfolded && deck.tplayer.game.inGame)
                    {
                        deck.cellCardsPublic.Hide();
                        deck.cellCards.RefreshCards(deck.tplayer);
                        deck.cellCards.Show(true);
                    }
                }

                List<int> jokboDecks = checkedCard.checkCards;
                if (jokboDecks != null)
                {

                    List<Cell_OneCard> actCards = new List<Cell_OneCard>();

                    List<Cell_OneCard> deckcards = new List<Cell_OneCard>();

                    // With fewer than 5 IDs, and unless jokboName equals "PS0209", the list is
                    // padded from deck.GameCards starting at the end and skipping duplicates. For
                    // example, {a,b,c} with GameCards [x,y,z] becomes {a,b,c,z,y}.
                    if (jokboDecks.Count < 5 && deck.tplayer.game.jokboName != "PS0209")
                    {
                        List<int> pcards = deck.GameCards;
                        for (int i = pcards.Count - 1; i >= 0; i--)
                        {
                            if ( ! jokboDecks.Contains(pcards[i]) )
                            {
                                jokboDecks.Add(pcards[i]);
                            }

                            if (jokboDecks.Count == 5) break;
                        }
                    }

                    Color apply_color = Color.gray;
                    // These are the board cells whose number is in the padded list; they are
                    // raised.
                    foreach (int cardnum in jokboDecks)
                    {
                        foreach (Cell_OneCard card in cards)
                        {
                            if (cardnum == card.CardNumber)
                            {
                                actCards.Add(card);
                            }
                        }
                    }

                    // With reverse set, every card not in the list is grayed, both in the player's
                    // hand and on the board, so the listed cards stand out.
                    deck.cellCards.ApplyColorCards(jokboDecks, apply_color, true);
                    ApplyColorCards(jokboDecks, apply_color, true);

                    deck.PlayDeckSound();

                    foreach (Cell_OneCard actcard in actCards)
                    {
                        // The listed board cards rise 15 units over 0.1 s. After 1.5 s they drop
                        // back 15 units and the colors return to white.
                        Vector3 pos1 = (actcard.transform.localPosition + Vector3.up * 15);
                        var t1 = TweenPosition.Begin(actcard.gameObject, .1f, pos1);
                        t1.delay = 0f;
                    }

                    CoroutineManager.PerformWithDelay(new CoroutineManager.Callback(() =>
                        {
                            foreach (Cell_OneCard actcard in actCards)
                            {
                                Vector3 pos1 = (actcard.transform.localPosition - Vector3.up * 15);
                                var t1 = TweenPosition.Begin(actcard.gameObject, .1f, pos1);
                                t1.delay = 0f;
                            }
                        
                            deck.cellCards.ApplyColorCards( deck.tplayer.game.decks, Color.white, false);
                            ApplyColorCards(jokboDecks, Color.white, true);
                        }), 1.5f);

                    // The spotlight goes off 2 s after the start, and then the next queued entry
                    // runs.
                    CoroutineManager.PerformWithDelay(new CoroutineManager.Callback(() =>
                        {
                            deck.ShowSpotLight(false);
                            CheckedCardAction();
                        }), 2f);

                }
                else
                {
                    // An entry without card IDs only shows the spotlight, for 1.5 s, before
                    // passing to the next one.
                    CoroutineManager.PerformWithDelay(new CoroutineManager.Callback(() =>
                        {
                            deck.ShowSpotLight(false);
                            CheckedCardAction();
                        }), 1.5f );
                }

            }
            else
            {
                playingCheckedCard = false;
            }
        } 

		public void GiveUp(bool animated)
		{
		}

		public void TurnBack(bool animated)
		{
			foreach (Cell_OneCard card in cards)
			{
				card.TurnBack(animated);
			}
		}

		public void ApplyColorCards( List<int> _cards, Color _color, bool _reverse = false)
		{
			// With _reverse false, the cards in the list are colored; with true, every other card
			// is colored instead.
			if( _reverse == false )
			{
				foreach (Cell_OneCard card in cards)
				{
					if( _cards.Contains(card.CardNumber) )
					{
						card.ApplyColor( _color );
					}
				}
			}
			else
			{
				foreach (Cell_OneCard card in cards)
				{
					if( !_cards.Contains(card.CardNumber) )
					{
						card.ApplyColor( _color );
					}
				}
			}
		}

		public void TurnRotate(bool animated)
		{
			for (int i = 0; i < cards.Count; i++)
			{
				// Each cell receives its slot index along with the animated flag.
				cards[i].TurnRotate( i, animated );
			}
		}

		public void TurnFront(bool animated)
		{
			foreach (Cell_OneCard card in cards)
			{
				card.TurnFront(animated);
			}
		}

		public void HandleEvent( Cell_Deck deck, GameEvent e )
		{
			// Both event types refresh the hands tip; the deck argument is not read.
			if (e.type == GameEventType.DISTRIBUTED_CARDS)
			{
				Scene_Game.Get().handsTip.ReFresh();
			}
			else if(e.type == GameEventType.GOT_NEW_CARD)
			{
				Scene_Game.Get().handsTip.ReFresh();
			}
		}

		public void Show( bool animated = false )
		{
			// Visibility is read before the alpha changes, so the reveal animation plays only on a
			// hidden-to-shown change.
			bool prev = this.isShowing;

			this.GetComponent<UIWidget>().alpha = 1f;

			// to show first card expired fail
			NGUITools.SetActive(this.gameObject, false );
			NGUITools.SetActive(this.gameObject, true);

			if ( !prev )
			{
				if ( animated )
				{
					TurnBack(false);
					TurnFront(true);

					int p_idx = 0;

					// Both choices give x = 0: the first slot when right-aligned and the last slot
					// when left-aligned. All cards start stacked there and fan out to their slots
					// over 0.4 s.
					Vector2 firstPosition =  (Vector2)(alignToRight ? PositionForCard(0, cards.Count) : PositionForCard(cards.Count - 1, cards.Count));
					
					foreach (Cell_OneCard card in cards)
					{
						card.transform.localPosition = firstPosition;
						var tp = TweenPosition.Begin(card.gameObject, 0.4f, PositionForCard( p_idx++, cards.Count));
						tp.delay = 0f;
					}
				}
			}
		}

		public void Hide()
		{
			// With alpha at 0, isShowing turns false, so public cards still in flight are
			// destroyed when they land.
			this.GetComponent<UIWidget>().alpha = 0f;
			// to show first card expired fail
			NGUITools.SetActive(this.gameObject, false );
			NGUITools.SetActive(this.gameObject, true);
		}

		public void Shake()
		{
			_shakeTimer = 1f;
		}

		public void Update()
		{
		}
	}
}
