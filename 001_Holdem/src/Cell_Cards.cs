/*
 * Lays out and animates a player's row of cards, fanned from one anchored edge at 32-unit spacing,
 * with the hand name label beside them. Card IDs come from the player's decks list, held in
 * _decks. AddCard accepts a card only while that list has a matching entry, then repositions every
 * card, with optional delayed tweens. HandleUpdatedDecks deals new cards when the list grows and
 * rebuilds the row on first sync. Public cells take cards from the center dock, while concealed
 * cells create new ones and flip them face up. Show, Hide and a timed sideways shake control
 * visibility and position.
 */
using UnityEngine;
using System.Collections.Generic;

using dravira;

[ExecuteInEditMode]
public class Cell_Cards : MonoBehaviour
{
	public const int CARD_WIDTH = 50;
	public const int CARD_HEIGHT = 66;

	/// <summary>
	/// Rest position set in Awake; Update pins the transform here whenever no shake is running.
	/// </summary>
	Vector2 _initPos;

	public UILabel jokboLabel;
	public UISprite jokboLabelBackground;
	public bool alignToRight = true;
	public bool isPublic = true;
	
	List<int> _decks;
	
	public float _shakeTimer = -1f;
	
	List<Cell_OneCard> cards = new List<Cell_OneCard>();

	private Scene_Game scene { get { return Scene_Game.Get(); } }

	/// <summary>
	/// Visibility is tracked through the widget alpha, and only an alpha of exactly 1 counts as
	/// shown.
	/// </summary>
	public bool isShowing { get { return GetComponent<UIWidget>().alpha == 1; } }

	public Vector3 centerPosition
	{
		get
		{
			if ( cards.Count == 0 )
				return transform.TransformPoint(Vector3.zero);

			int cardWidth = CARD_WIDTH;
			int baseOffsetX = 32;
			int maxCards = cards.Count;
			// The step here is 18 units (50 minus 32). Three cards give 50+36 = 86, so the point
			// lies 43+7 = 50 units toward the aligned side.
			int actualWidth = cardWidth + (cardWidth-baseOffsetX)*(maxCards-1);
			return transform.TransformPoint(new Vector3(
				                                alignToRight ? (actualWidth/2.0f + 7) : (-actualWidth/2.0f - 7),
				                                0));
		}
	}

	/// <summary>
	/// Same measure as centerPosition, but fixed at three cards whatever the current count.
	/// </summary>
	public Vector3 center3CardPosition
	{
		get
		{
			int cardWidth = CARD_WIDTH;
			int baseOffsetX = 32;
			int maxCards = 3;
			int actualWidth = cardWidth + (cardWidth-baseOffsetX)*(maxCards-1);
			return transform.TransformPoint(new Vector3(
				                                alignToRight ? (actualWidth/2.0f + 7) : (-actualWidth/2.0f - 7),
				                                0));
		}
	}
	/// <summary>
	/// Local x for card idx out of count. Right-aligned rows start at the origin, with idx 0 at 25
	/// and idx 2 at 89. Left-aligned rows end there: with 3 cards actualWidth is 114, so idx 0 is
	/// at -89 and idx 2 at -25. Returns zero while there are no cards.
	/// </summary>
	public Vector3 PositionForCard(int idx, int count)
	{
		if ( idx < 0 || cards.Count == 0 ) return Vector3.zero;

		int cardWidth = CARD_WIDTH;
		int baseOffsetX = 32;
		int actualWidth = cardWidth + baseOffsetX*(count-1);
		int offsetX = baseOffsetX*idx;
		
		if ( alignToRight )
			return new Vector3(offsetX + cardWidth/2.0f, 0, 0);
		else
			return new Vector3(-actualWidth + cardWidth/2 + offsetX, 0, 0);
	}

	// Use this for initialization
	public void Awake()
	{
		_initPos = (Vector2)transform.localPosition;
		if ( jokboLabel )
		{
			if ( Utility.Search(jokboLabel, "Background") )
			{
				jokboLabelBackground = Utility.Search(jokboLabel, "Background").GetComponent<UISprite>();
			}
			else
			{
				jokboLabelBackground = null;
			}
			// The label text is anchored away from the cards, so it is left-aligned when the row
			// grows to the right.
			jokboLabel.alignment = (alignToRight ? NGUIText.Alignment.Left : NGUIText.Alignment.Right);
		}
		Reset();
	}

	public void Reset()
	{
		_decks = null;
		if ( jokboLabel )
			jokboLabel.alpha = 0;
		
		// Clears cards already parented here, including edit-mode previews, as well as any cards
		// tracked in the list.
		foreach ( Cell_OneCard card in GetComponentsInChildren<Cell_OneCard>() )
		{
			UnityEngine.Object.DestroyImmediate(card.gameObject);
		}
		foreach ( Cell_OneCard card in cards )
		{
			if ( card != null )
				UnityEngine.Object.Destroy(card.gameObject);
		}
		cards.Clear();
		
		// In edit mode with a scene present, three preview cards show the layout.
		if ( !Application.isPlaying && Scene_Game.Get() )
		{
			_decks = new List<int>( new int[] { 2001, 2002, 2003 });
			AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(), false);
			AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(), false);
			AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(), false);
		}
		else
		{
			_decks = null;
			cards.Clear();
		}
	}

	public void HandleUpdatedDecks(Cell_Deck deck, TPlayer tplayer, bool initFirst)
	{
		List<int> oldDecks = _decks;
		_decks = tplayer.game.decks;
		
		if ( jokboLabelBackground != null )
		{
			if ( scene.myDeck == deck )
				jokboLabelBackground.spriteName = "Genealogy_my";
			else
				jokboLabelBackground.spriteName = "Genealogy_user";
		}
		
		// A non-empty list that has grown means new cards were dealt. A missing or empty previous
		// list goes to the rebuild branch below instead.
		if ( (oldDecks != null && oldDecks.Count > 0) && _decks.Count > oldDecks.Count ) // ADD NEW CARDS
		{
			Scene_Game.Get().centerDockPanel.HideCardsOnDealer(true);
			
			float pdelay = 0;
            for (int i=oldDecks.Count; i < _decks.Count; ++i)
			{
				// Each new card gets the same delay, but pdelay sums them. With two new cards and
				// a 0.3 delay, GOT_NEW_CARD is sent at 0.6 seconds.
				float delay = scene.centerDockPanel.addCardDelay;

				if ( isPublic ) // vcSimple
				{
					AddCard(scene.centerDockPanel.PopCard(), true, delay);
				}
				else // Concealed
				{
					AddCard(scene.centerDockPanel.CreateCard(), true, delay);
				}
				pdelay += delay;
			}
			
			if ( pdelay > float.Epsilon )
			{
				CoroutineManager.PerformWithDelay(() => {
					// send event
					deck.HandleEvent(new GameEvent(GameEventType.GOT_NEW_CARD, null, null));
				}, pdelay);
			}
		}
		else if ( scene.room.state >= 4 )
		{
			if (initFirst)
			{
				RefreshCards(tplayer);
				
				if ( jokboLabel )
				{
					jokboLabel.text = deck.HandsName;
				}
				
				if ( tplayer.game.showDeck )
				{
					if (isPublic == false)
					{
						Show();
					}
					else Hide();
				}
			}
		}
	}

	public void RefreshCards(TPlayer tplayer)
	{
		_decks = tplayer.game.decks;
		// Adds only the cards missing from the row, starting at the current count.
		for ( int i = cards.Count; i < _decks.Count; ++ i )
		{
			if (isPublic) // vcSimple
			{
				AddCard(scene.centerDockPanel.PopCard(), false);
			}
			else // nonvcSimple
			{
				AddCard(scene.centerDockPanel.CreateCard(), false);
			}
		}
	}

	public bool AddCard(Cell_OneCard newCard, bool animated = true, float delay = 0, bool destroyIfFail = true)
	{
		// Rejects a card when the decks data has no slot for it yet; by default the rejected card
		// is destroyed.
		if ( _decks == null || cards.Count+1 > _decks.Count )
		{
			if ( destroyIfFail )
				newCard.Destroy();
			return false; // something the deck data have newly received, not yet be updated for this deck...
		}
		newCard.transform.parent = transform;
		
		cards.Add(newCard);

		// Concealed cards start invisible at their final slot and only appear once flipped.
		if ( !isPublic )
		{
			newCard.alpha = 0;
			newCard.transform.localPosition = PositionForCard(cards.Count-1, cards.Count);
		}
		
		// Every card is repositioned because the slots depend on the count. IDs are re-read from
		// _decks by index, and depths rise left to right from 80.
		for ( int i = 0; i < cards.Count; ++ i )
		{
			Vector3 pos = PositionForCard(i, cards.Count);
			Cell_OneCard card = cards[i];
			card.cardID = _decks[i];
			card.depth = 80 + i;

			if ( animated )
			{
				// A temporary panel at depth 5+i keeps the cards drawn in order while they move;
				// it is removed when the tween ends.
				UIPanel panel = card.gameObject.AddComponent<UIPanel>();
				panel.depth = 5 + i;
				panel.alpha = 1;
				
				if ( isPublic ) 
					CoroutineManager.PerformWithDelay(()=>{
						Scene_Game.Get().PlayFX("SE_Deal");
					}, delay);

				TweenPosition tweenpos = TweenPosition.Begin( card.gameObject, 0.3f, pos );
				tweenpos.delay = delay;
				tweenpos.onFinished.Add(new EventDelegate(()=>{
					card.RemovePanel();
					card.alpha = 1;
					if ( isPublic == false )
					{
						card.TurnFront(true);
					}
					else if ( isShowing == false )
					{
						cards.Remove(card);
						Destroy(card.gameObject);
					}
				}));
				TweenScale tweenscale = TweenScale.Begin( card.gameObject, 0.3f, Vector3.one);
				tweenscale.delay = delay;
			}
			else
			{
				card.alpha = 1;
				card.transform.localPosition = pos;
				card.transform.localScale = Vector3.one;
				if ( isPublic == false )
				{
					card.TurnFront(true);
				}
			}
		}
		return true;
	}
	
	public void TurnRotate(bool animated)
	{
		for ( int i = 0; i < cards.Count; ++ i )
		{
			cards[i].TurnRotate(i, animated);
		}
	}
	
	public void TurnBack(bool animated)
	{
		foreach ( Cell_OneCard card in cards )
		{
			card.TurnBack(animated);
		}
	}
	
	public void TurnFront(bool animated)
	{
		foreach ( Cell_OneCard card in cards )
		{
			card.TurnFront(animated);
		}
	}
	
	public void HandleEvent(Cell_Deck deck, GameEvent e)
	{
		// Once cards are distributed, concealed cells show the hand name and refresh the hands
		// tip. Any visible cell updates the name on SHOW_DECK and GOT_NEW_CARD.
		if ( e.type == GameEventType.DISTRIBUTED_CARDS )
		{
			if ( isPublic == false )
			{
				if ( jokboLabel && deck.visible)
				{
					jokboLabel.text = deck.HandsName;
                    jokboLabel.alpha = 1;
				}
				scene.handsTip.ReFresh();
			}
		}
		else if ( e.type == GameEventType.SHOW_DECK )
		{
			if ( jokboLabel && deck.visible)
			{
				jokboLabel.alpha = 1;
				jokboLabel.text = deck.HandsName;
			}
		}
		else if ( e.type == GameEventType.GOT_NEW_CARD )
		{
			if ( jokboLabel && deck.visible)
			{
				jokboLabel.text = deck.HandsName;
			}
			scene.handsTip.ReFresh();
		}
	}

	public void Show(bool animated = false)
	{
		// The reveal runs only when the cell goes from hidden to shown. The cards flip to their
		// backs, then animate to the front while spreading out from the first slot (right-aligned)
		// or the last slot (left-aligned).
		bool showed = isShowing;
		GetComponent<UIWidget>().alpha = 1;
		NGUITools.SetActive(gameObject, false);
		NGUITools.SetActive(gameObject, true);
		if ( jokboLabel && cards.Count > 0 )
			jokboLabel.alpha = 1;
		if ( showed == false)
		{
			if ( animated )
			{
				TurnBack(false);
				TurnFront(true);

				Scene_Game.Get().PlayFX("SE_ResultTurn");
				
				int idx = 0;
				Vector2 startPosition = alignToRight ? PositionForCard(0, cards.Count) : PositionForCard(cards.Count-1, cards.Count);
				foreach ( Cell_OneCard card in cards )
				{
					card.transform.localPosition = startPosition;
					TweenPosition tw = TweenPosition.Begin(card.gameObject, 0.4f, PositionForCard(idx++, cards.Count));
					tw.delay = 0;
				}
			}
		}
	}

	public void Hide()
	{
		GetComponent<UIWidget>().alpha = 0;
		// NOT for simple, but for ONLY concealed_card..
		NGUITools.SetActive(gameObject, false);
		NGUITools.SetActive(gameObject, true);
	}

	public void Shake()
	{
		// Starts a one-second shake, which Update counts down.
		_shakeTimer = 1f;
	}

	public void Update()
	{
		// -1 means idle; the -0.5 threshold separates it from a timer that is still running.
		if ( _shakeTimer > -0.5f )
		{
			_shakeTimer -= Time.deltaTime;
			// The offset is 5*sin(2π·9·t): an amplitude of 5 units and nine oscillations per
			// second, ending at rest as t reaches 0.
			transform.localPosition = (Vector2)(_initPos + new Vector2(5*Mathf.Sin(_shakeTimer*2*Mathf.PI*9), 0));
			if ( _shakeTimer < 0 )
				_shakeTimer = -1;
		}
		else
		{
			transform.localPosition = (Vector2)(_initPos);
		}
	}
}
