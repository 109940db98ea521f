/*
 * Keeps a row of card widgets under this transform in step with a list of card ids from the game,
 * and lays out and animates dealing, flipping, showing, hiding, removing and exchanging them.
 * HandleUpdatedDecks is the entry point when the deck list changes. It either deals the extra
 * cards with animation and raises GOT_NEW_CARD on the owning deck afterwards, or fills the missing
 * cards through RefreshCards. AddCard rejects any card beyond the length of _decks, so _decks must
 * be assigned before cards are added. Update re-applies the Awake position every frame, with a
 * shake around it while one is running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dravira;
using Syribex;

namespace Syribex
{	
	[ExecuteInEditMode]
	public class Cell_Cards : MonoBehaviour
	{
		public const int CARD_WIDTH = 50;
		public const int CARD_HEIGHT = 66;

		/// <summary>
		/// Captured in Awake. Because Update writes localPosition every frame, moving this
		/// transform from elsewhere is overwritten on the next frame.
		/// </summary>
		Vector2 _initPos;

		/// <summary>
		/// When true, cards fan out rightwards from the origin; when false, the row ends at the
		/// origin and extends leftwards.
		/// </summary>
		public bool alignToRight = true;
		public bool isPublic = true;			// Center Deck인 경우에는 Public Deck임.

		public UILabel jokboLabel;
		public UISprite jokboLabelBackground;
		public cutting_board cutBoard;

		public GameObject changed_card;

		private Cell_Deck deck;
		private Bet9Player tplayer;
		
		#region Card construct/destruct methods
	
		/// <summary>
		/// Live card widgets in display order. Index ii takes cardID _decks[ii] and depth 80+ii, so
		/// later cards draw above earlier ones.
		/// </summary>
		List<Cell_OneCard> cards = new List<Cell_OneCard>();
		
		public void Awake()
		{
			_initPos = transform.localPosition;
			Reset();
		}
		
		Scene_Game scene { get { return Scene_Game.Get(); } }
		/// <summary>
		/// Exact float comparison, which works because Show and Hide only ever set the alpha to
		/// exactly 1 or 0.
		/// </summary>
		public bool isShowing { get { return GetComponent<UIWidget>().alpha == 1.0f; } }
		/// <summary>
		/// World-space midpoint of the overlapping row. For 3 cards the span is 50 + 18*2 = 86, so
		/// right-aligned x = 43 + 7 = 50 and left-aligned x = -43 - 7 = -50. An empty row returns
		/// the transform's origin.
		/// </summary>
		public Vector3 centerPosition
		{
			get
			{
				if (cards.Count == 0)
				{
					return transform.TransformPoint(Vector3.zero);
				}
				
				int width = CARD_WIDTH;
				int interv = 32;
				int count = cards.Count;
				int cardWidth = width+(width-interv)*(count-1);
				int correction = alignToRight ? (7) : (-7);

				return transform.TransformPoint(new Vector3(alignToRight ? (cardWidth)/2.0f+correction : (-cardWidth)/2.0f+correction, 0.0f));
			}
		}
		
		/// <summary>
		/// Same formula as centerPosition, but always for three cards whatever the current count,
		/// which gives x = ±50.
		/// </summary>
		public Vector3 center3CardPosition
		{
			get
			{
				int width = CARD_WIDTH;
				int interv = 32;
				int count = 3;
				int cardWidth = width+(width-interv)*(count-1);
				int correction = alignToRight ? (7) : (-7);
				
				return transform.TransformPoint(new Vector3(alignToRight ? (cardWidth)/2.0f+correction : (-cardWidth)/2.0f+correction, 0.0f));
			}
		}
		
		/// <summary>
		/// Local position of slot idx in a row of count cards overlapping at a 32-unit step.
		/// Right-aligned: x = 32*idx + 25. Left-aligned with count 3: idx 0 gives -(50+64)+25 = -89
		/// and idx 2 gives -25, so the last card ends at the origin. Returns zero for a negative
		/// idx or an empty row.
		/// </summary>
		public Vector3 PositionForCard(int idx, int count)
		{
			if (idx < 0 || cards.Count == 0)
			{
				return Vector3.zero;
			}
			
			int width = CARD_WIDTH;
			int interv = 32;
			int offset = CARD_WIDTH + interv*(count-1);
			int offset2 = interv*idx;

			float correction = alignToRight ? (width/2.0f) : (-width/2.0f);
			
			return new Vector3(alignToRight ? offset2+correction : (-offset+width/2+offset2), 0, 0);
		}

		/// <summary>
		/// Card ids for the row, taken by reference from tplayer.game.decks. Null means nothing has
		/// been dealt, and AddCard then rejects every card.
		/// </summary>
		private List<int> _decks = null;

		public void Reset()
		{
			_decks = null;
			if (jokboLabel)
			{
				jokboLabel.alpha = 0.0f;
			}

			// DestroyImmediate also works outside play mode, where this method runs for the editor
			// preview.
			foreach (Cell_OneCard card in transform.GetComponentsInChildren<Cell_OneCard>())
			{
				DestroyImmediate(card.gameObject);
			}
			
			// Entries already destroyed by the loop above compare equal to null under Unity's
			// object equality and are skipped; only cards no longer parented here get destroyed.
			foreach (Cell_OneCard card in cards)
			{
				if (card != null)
				{
					Destroy(card.gameObject);
				}
			}
			
			cards.Clear();
			
			// Outside play mode, three placeholder ids let AddCard accept three preview cards. The
			// ids are set first because AddCard checks the card count against _decks.
			if (!Application.isPlaying && Scene_Game.Get())
			{
				_decks = new List<int>(new int[]{2001, 2002, 2003});
				
				AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(false), false, 0.0f);
				AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(false), false, 0.0f);
				AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(false), false, 0.0f);
			}
			else
			{
				_decks = null;
				cards.Clear();
			}
			
			if(cutBoard != null) cutBoard.Reset();
		}
		#endregion	

		public void HandleUpdatedDecks(Cell_Deck deck, Bet9Player tplayer, bool initFirst)
		{
			List<int> old = _decks;
			
			_decks = tplayer.game.decks;
			
			// Animated dealing only happens when a non-empty earlier list existed and the new one
			// is longer. For example, going from 2 ids to 3 deals one card at index 2. A first
			// deal falls through to the else branch.
			if (old != null && old.Count != 0 && _decks.Count > old.Count)
			{
				// 새롭게 들어온 카드들을 만들어 낸다.
				float delay = 0.0f;
				
				for (int ii = old.Count; ii < _decks.Count; ++ii)
				{
					// Each card receives r itself rather than the running total, while the event
					// waits for the sum. With two new cards and r = 0.2, the tweens start at 0.2
					// and GOT_NEW_CARD fires at 0.4.
					float r = scene.centerDockPanel.addCardDelay;
					
					if (isPublic)
					{
						AddCard(scene.centerDockPanel.PopCard(), true /* animated */, r);
					}
					else
					{
						AddCard(scene.centerDockPanel.CreateCard(false), true /* animated */, r);
					}
					
					delay += r;
				}
				
				// 봐서 마지막 DELAY 후에 GOT_NEW_CARD EVENT를 발생시킨다.
				if (delay > Single.Epsilon)
				{
					// When the summed delay is zero, no GOT_NEW_CARD event is raised at all.
					CoroutineManager.PerformWithDelay(delegate(){
						deck.HandleEvent(new GameEvent(GameEventType.GOT_NEW_CARD, null, null));
					} , delay);
				}
			}
			else if (scene.room.state >= (int)RoomViewController.RoomViewMode.ROOM_MODE_READY)
			{
				// Only from READY onwards and on initFirst: fill missing cards without animation,
				// set the hand label, and when showDeck is set, show a private row or hide the
				// public one.
				if (initFirst)
				{
					RefreshCards(tplayer);
					
					if (jokboLabel) jokboLabel.text = tplayer.game.jokboName;
					
					if (tplayer.game.showDeck)
					{
						if (!isPublic)
						{
							Show(false);
						}
						else
						{						
							Hide();
						}
					}
				}
			}
		}

		public void AddButton()
		{
			if (cards.Count < 1) return;

			foreach (Cell_OneCard card in cards)
			{
				card.AddButton(this);
			}
		}

		public void EnableButton(bool _flag)
		{
			if (cards.Count < 1) return;
			
			foreach (Cell_OneCard card in cards)
			{
				card.Enable_Button(_flag);
			}
		}
		
		public void RemovePanel()
		{
			if (cards.Count < 1) return;

			foreach (Cell_OneCard card in cards)
			{
				card.RemovePanel();
			}
		}

		public void Selected_turnBack()
		{
			foreach (Cell_OneCard card in cards)
			{
				if (card.isSelected)
				{
					card.TurnBack(true);
				}
			}
		}
		
		/// <summary>
		/// Every card whose CardNumber matches becomes selected and all others are cleared, so
		/// duplicate numbers are all selected.
		/// </summary>
		public void SelectedCard(int _cardNumber)
		{
			foreach (Cell_OneCard card in cards)
			{
				if (card.CardNumber == _cardNumber)
				{
					card.Selected(true);
				}
				else
				{
					card.Selected(false);
				}
			}
		}
		
		/// <summary>
		/// Returns the first selected index, or -1, which removeCard treats as a no-op.
		/// </summary>
		public int SelectedCardIndex()
		{
			for (int ii = 0; ii < cards.Count; ++ii)
			{
				if (cards[ii].isSelected)
				{
					return ii;
				}
			}
			
			return -1;
		}

		public void RefreshCards(Bet9Player tplayer)
		{
			_decks = tplayer.game.decks;

			// Starts from the current card count, so only missing cards are added; AddCard's guard
			// stops at _decks.Count.
			for (int ii = cards.Count; ii < _decks.Count; ++ii)
			{
				if(isPublic)
				{
					AddCard(scene.centerDockPanel.PopCard(), false, 0.0f);
				}
				else
				{
					AddCard(scene.centerDockPanel.CreateCard(false), false, 0.0f);
				}
			}
		}
		
		/// <summary>
		/// On rejection, newCard is destroyed unless destroyIfFail is false. After appending, every
		/// card is re-laid out for the new count and gets its cardID and depth reassigned by index,
		/// so earlier cards slide into new slots as well.
		/// </summary>
		public bool AddCard(Cell_OneCard newCard, bool animated = true, float delay = 0.0f, bool destroyIfFail = true)
		{
			// State 체크
			if (_decks == null || (cards.Count+1) > _decks.Count)
			{
				if (destroyIfFail)
				{
					newCard.Destroy();
				}
				
				return false;
			}
			
			// Point the card's parent to us
			newCard.transform.parent = transform;
			cards.Add(newCard);
			
			if (!isPublic)
			{
				// A private card starts invisible at its own final slot, so it only rotates and
				// flips in place. A public card slides in from wherever the popped card was.
				newCard.alpha = 0.0f;
				newCard.transform.localPosition = PositionForCard(cards.Count-1, cards.Count);
			}

			for (int ii = 0; ii < cards.Count; ++ii)
			{
				Vector3 to = PositionForCard(ii, cards.Count);
				Cell_OneCard card = cards[ii];

				card.cardID = _decks[ii];
				card.depth = 80+ii;

				// Every card in the row, not just the new one, rotates and tweens with the same
				// delay. In a public row the deal sound is scheduled once per card.
				if (animated)
				{
					if (isPublic)
					{
						CoroutineManager.PerformWithDelay(delegate(){
							Scene_Game.Get().PlayFX("SE_Deal");
						}, delay);
					}
					
					card.DoRotate();

					TweenPosition tp = TweenPosition.Begin(card.gameObject, 0.3f, to);
					tp.delay = delay;
					tp.onFinished.Add(new EventDelegate(
						delegate() {
							card.alpha = 1.0f;
							
							if (!isPublic)
							{
								card.TurnFront(true);
							}
							else if (!this.isShowing)
							{
								cards.Remove(card);
								GameObject.Destroy(card.gameObject);
							}
						}
					));
					
					TweenScale ts =	TweenScale.Begin(card.gameObject, 0.3f, Vector3.one);
								ts.delay = delay;
				}
				else
				{
					card.alpha = 1.0f;
					card.transform.localPosition = to;
					card.transform.localScale = Vector3.one;

					if (!isPublic)
					{
						card.TurnFront(true);
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// _index must be -1 or within range. The card is removed from the list at once, so later
		/// indices shift, while _decks stays unchanged. Later index-based id assignment therefore
		/// pairs cards with different ids.
		/// </summary>
		public void removeCard(int _index  , bool _isMydeck)
		{
			if(_index == -1) return;
			
			Cell_OneCard card = cards[_index];

			if (card.front)
			{
				card.TurnBack(true);
			}

			// Reparented to the table pot and given its own panel at depth 1100, so the card draws
			// above the table while it slides to the pot and fades out after 0.1 s. It is
			// destroyed when the fade finishes.
			card.transform.parent = Scene_Game.Get().TablePot.transform;
			Vector3 to  = Scene_Game.Get().TablePot.transform.position;
						
				UIPanel up_temp = card.gameObject.AddComponent<UIPanel>();
				up_temp.depth = 1100;
				up_temp.alpha = 1;

				Utility.SetActiveNGUI(card, false);
				Utility.SetActiveNGUI(card, true);

			Scene_Game.Get().PlayFX("SE_Deal");
			TweenPosition.Begin(card.gameObject, 0.300f, to);
			TweenAlpha ta = TweenAlpha.Begin(card.gameObject, 0.300f, 1.0f);
			ta.delay = 0.1f;
			ta.from = 1.0f;
			ta.to = 0.0f;
			
			ta.onFinished.Add(new EventDelegate(
				delegate() {
					
					card.Destroy();
					
				}
			));

			cards.RemoveAt(_index);
			
			// For the local deck, a half-scale face-up copy of the removed card's id is shown
			// under changed_card. Reading CardNumber here still works because destruction waits
			// for the fade.
			if(_isMydeck)
			{
				Utility.SetActiveNGUI(changed_card, true);
				Cell_OneCard _changeCard = scene.centerDockPanel.CreateCard(false);
				_changeCard.transform.parent = changed_card.transform;
				_changeCard.transform.localPosition = Vector3.zero;
				_changeCard.transform.localScale = new Vector3(0.5f,0.5f,1);
				_changeCard.cardID = card.CardNumber;
				_changeCard.TurnFront(false);

				_changeCard.alpha = 1.0f;
			}
		}

		/// <summary>
		/// Reassigns ids by index and needs _decks to be at least as long as cards.
		/// </summary>
		public void Reset_Card()
		{
			for (int ii = 0; ii < cards.Count; ++ii)
			{
				cards[ii].cardID = _decks[ii];
			}
		}

		// 카드 3장 재정렬
		public void Sort_Cards()
		{
			// 0.1 s tweens into the slots for the current count.
			for (int ii = 0; ii < cards.Count; ++ii)
			{
				Vector3  to                = PositionForCard(ii, cards.Count);

				TweenPosition tp = TweenPosition.Begin(cards[ii].gameObject, 0.100f, to);

			}
		}
		
		/// <summary>
		/// Always animates the card at index 2, which is newCard when exactly two cards were held
		/// before the call. When animated is false, the new card keeps its previous local position.
		/// </summary>
		public void ExChangeCard(Cell_OneCard newCard, bool animated = true, float delay = 0.0f, int _index = 0)
		{
			Sort_Cards();

			newCard.transform.parent = transform;
			cards.Add(newCard);
			Vector3  to                = PositionForCard(2, cards.Count);

			Cell_OneCard card = cards[2];

			card.depth = 83;
			card.cardID = _decks[2];

			// Compares the stored id at index 2 with the owning Cell_Deck player's list and shows
			// both triples in an alert when they differ.
			if(this.GetComponentInParent<Cell_Deck>().tplayer.game.decks[2] != _decks[2]) 
			{
				List<int> cards1 = this.GetComponentInParent<Cell_Deck>().tplayer.game.decks;
				string dStr = string.Format("decks - {0}:{1}:{2}", _decks[0], _decks[1], _decks[2]);
				string tStr = string.Format("tplayer - {0}:{1}:{2}", cards1[0], cards1[1], cards1[2]);
				GameManager.Get().ShowAlertGry(dStr + "\n" + tStr, null);
			}

			if (animated)
			{
				NGUITools.SetActive(this.gameObject, false);
				NGUITools.SetActive(this.gameObject, true);

				CoroutineManager.PerformWithDelay(delegate(){
					Scene_Game.Get().PlayFX("SE_Deal");
				}, delay);
				
				card.DoRotate();

				TweenPosition tp = TweenPosition.Begin(card.gameObject, 0.3f, to);
				tp.delay = delay;
				tp.onFinished.Add(new EventDelegate(
					delegate() {
						card.alpha = 1.0f;
						
						if (!isPublic)
						{
							card.TurnFront(true);
						}

						// Runs after the tween. Unlike Reset, this line does not null-check
						// cutBoard.
						cutBoard.Refresh();
					}
				));
				
				TweenScale ts =	TweenScale.Begin(card.gameObject, 0.3f, Vector3.one);
							ts.delay = delay;

				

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
		
		public void TurnRotate(bool animated)
		{
			for (int ii = 0; ii < cards.Count; ++ii)
			{
				cards[ii].TurnRotate(ii, animated);
			}
		}
		
		public void TurnFront(bool animated)
		{
			foreach (Cell_OneCard card in cards)
			{
				card.TurnFront(animated);
			}
		}

		/// <summary>
		/// For private rows, DISTRIBUTED_CARDS shows the hand name when the deck is visible and
		/// adds buttons only to the local player's deck before the room reaches STARTED.
		/// GOT_NEW_CARD refreshes the hands tip even when the deck is not visible.
		/// </summary>
		public void HandleEvent(Cell_Deck deck, GameEvent e)
		{
			if (e.type == GameEventType.DISTRIBUTED_CARDS)
			{
				if (!isPublic)
				{
					if (jokboLabel && deck.visible)
					{
						jokboLabel.text = deck.HandsName;
						jokboLabel.alpha = 1.0f;

						scene.handsTip.ReFresh();
					}
					
					if (deck == Scene_Game.Get().myDeck && Scene_Game.Get().room.state < (int)RoomViewController.RoomViewMode.ROOM_MODE_STARTED)
					{
						AddButton();
					}
				}
			}
			else if (e.type == GameEventType.SHOW_DECK)
			{
				if (jokboLabel && deck.visible)
				{
					jokboLabel.alpha = 1.0f;
					jokboLabel.text = deck.HandsName;
				}
			}
			else if (e.type == GameEventType.GOT_NEW_CARD)
			{
				if (jokboLabel && deck.visible)
				{
					jokboLabel.text = deck.HandsName;
				}
				
				scene.handsTip.ReFresh();
			}
		}
		
		/// <param name='animated'>
		/// If set to <c>true</c> animated.
		/// </param>
		public void Show(bool animated = false)
		{
			// Captured before the alpha change, so the animation only runs on a hidden-to-shown
			// transition.
			bool showing = isShowing;
			
			GetComponent<UIWidget>().alpha = 1;
			
			NGUITools.SetActive(this.gameObject, false);
			NGUITools.SetActive(this.gameObject, true);

			if (jokboLabel && cards.Count > 0) jokboLabel.alpha = 1.0f;

			if (!showing)
			{
				if (animated)
				{
					// 우선 뒷면의 왼쪽에 붙여 놓음.
					TurnBack(false);
					TurnFront(true);

					int ii = 0;
					// All cards are stacked at one end (slot 0 when right-aligned, the last slot
					// when left-aligned) and then tween for 0.4 s to their slots, fanning out
					// while they flip face up.
					Vector2 to = !alignToRight ? PositionForCard(cards.Count-1, cards.Count) : PositionForCard(0, cards.Count);

					for (int idx = 0;  cards.Count > idx; ++idx)
					{
						cards[idx].transform.localPosition = to;
					}
				
					foreach (Cell_OneCard card in cards)
					{
						TweenPosition tp = TweenPosition.Begin(card.gameObject, 0.4f, PositionForCard(ii++, cards.Count));
						tp.delay = 0.0f;
					}
				}
			}
		}
		
		public void Hide()
		{
			GetComponent<UIWidget>().alpha = 0;
			
			NGUITools.SetActive(this.gameObject, false);
			NGUITools.SetActive(this.gameObject, true);
		}
		
		/// <summary>
		/// -1 means idle; Shake sets one second of shaking.
		/// </summary>
		public float _shakeTimer = -1.0f;
		public void Shake()
		{
			_shakeTimer = 1.0f;
		}
		
		public void Update()
		{
			// The -0.5 threshold separates the idle value -1 from a running countdown. While
			// shaking, x swings ±5 units at 9 cycles per second. Once the timer drops below zero
			// it is clamped to -1, and the next frame snaps back to _initPos.
			if (_shakeTimer > -0.5)
			{
				_shakeTimer -= Time.deltaTime;
				transform.localPosition = new Vector2(_initPos.x+5.0f*Mathf.Sin(_shakeTimer*2.0f*3.14159f*9.0f), _initPos.y);
				
				if (_shakeTimer < 0)
				{
					_shakeTimer = -1;
				}
			}
			else
			{
				transform.localPosition = _initPos;
			}
		}
	}

}
