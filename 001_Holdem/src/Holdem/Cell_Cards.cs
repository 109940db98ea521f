/*
 * Lays out one hand of card widgets (the shared board when isPublic, or a player's own cards) and
 * keeps them in step with the deck list on the player's game. HandleUpdatedDecks and RefreshCards
 * take card objects from the scene's centerDockPanel and pass them to AddCard, which lines every
 * card up again through PositionForCard and gives each the id at the same index in _decks.
 * HandleEvent reacts to game events by updating the hand-name label, the typed hand-name popup and
 * the top-rank marker for showdown. Show, Hide and Shake change how the whole group looks; Update
 * drives the shake around the position stored in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using dravira;
using DG.Tweening;

namespace Holdem
{
	[ExecuteInEditMode]
	public class Cell_Cards : MonoBehaviour
	{
		/// <summary>
		/// Shake timer in seconds; any value at or below -0.5 means no shake is running.
		/// </summary>
		public float _shakeTimer = -1f;
		public const int CARD_WIDTH = 50;
		public const int CARD_HEIGHT = 66;
		public bool alignToRight = true;
		public bool isPublic = true;
		/// <summary>
		/// Local position taken in Awake; Update shakes around it and returns the object to it.
		/// </summary>
		private Vector2 _initPos;
		private List<Cell_OneCard> cards = new List<Cell_OneCard>();
		/// <summary>
		/// Card ids this hand should show, by index; AddCard refuses cards past its length, and
		/// null refuses every card.
		/// </summary>
		private List<int> _decks;

		public UILabel jokboLabel;
		public UISprite jokboLabelBackground;

		private Scene_Game scene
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
				return GetComponent<UIWidget>().alpha == 1f;
			}
		}

		/// <summary>
		/// With five cards: totalWidth = 50 + (50 - 32) * 4 = 122, so x = 61 + 7 = 68, or -68 when
		/// aligned left.
		/// </summary>
		public Vector3 centerPosition
		{
			get
			{
				if (cards.Count == 0)
				{
					return transform.TransformPoint(Vector3.zero);
				}
				int cardWidth = CARD_WIDTH;
				int cardSep = 32;
				int count = cards.Count;
				int totalWidth = cardWidth + (cardWidth - cardSep) * (count - 1);
				return transform.TransformPoint(new Vector3((!alignToRight) ? (-totalWidth / 2f - 7f) : (totalWidth / 2f + 7f), 0f));
			}
		}

		/// <summary>
		/// Same formula fixed at three cards: 50 + 18 * 2 = 86, so x = 43 + 7 = 50.
		/// </summary>
		public Vector3 center3CardPosition
		{
			get
			{
				int cardWidth = CARD_WIDTH;
				int cardSep = 32;
				int count = 3;
				int totalWidth = cardWidth + (cardWidth - cardSep) * (count - 1);
				return transform.TransformPoint(new Vector3((!alignToRight) ? (-totalWidth / 2f - 7f) : (totalWidth / 2f + 7f), 0f));
			}
		}

		/// <summary>
		/// Slots are 32 units apart. With idx 2 of 3 aligned right, x = 64 + 25 = 89; aligned left,
		/// totalWidth = 114 and x = -114 + 25 + 64 = -25. Returns zero for a negative index or
		/// while no card is held.
		/// </summary>
		public Vector3 PositionForCard(int idx, int count)
		{
			if (idx < 0 || cards.Count == 0)
			{
				return Vector3.zero;
			}
			int cardWidth = CARD_WIDTH;
			int cardSep = 32;
			int totalWidth = cardWidth + cardSep * (count - 1);
			int offset = cardSep * idx;
			if (!alignToRight)
			{
				return new Vector3(-totalWidth + cardWidth / 2 + offset, 0f);
			}
			return new Vector3(offset + cardWidth / 2f, 0f, 0f);
		}

		public void Awake()
		{
			// Stored before Reset so the shake always returns to the position set in the scene.
			_initPos = transform.localPosition;
			if (jokboLabel)
			{
				jokboLabelBackground = ((!(Utility.Search(jokboLabel, "Background") != null)) ? null : Utility.Search(jokboLabel, "Background").GetComponent<UISprite>());
			}
			if (jokboLabel != null)
			{
				jokboLabel.text = string.Empty;
			}
			Reset();
		}

		public void Reset()
		{
			_decks = null;
			if (jokboLabel)
			{
				jokboLabel.alpha = 0f;
			}
			// DestroyImmediate also runs in edit mode, where the class runs through
			// ExecuteInEditMode; the listed cards are then queued with Destroy as well.
			Cell_OneCard[] componentsInChildren = transform.GetComponentsInChildren<Cell_OneCard>();
			foreach (Cell_OneCard cell_OneCard in componentsInChildren)
			{
				DestroyImmediate(cell_OneCard.gameObject);
			}
			foreach (Cell_OneCard cell_OneCard2 in cards)
			{
				if (cell_OneCard2 != null)
				{
					UnityEngine.Object.Destroy(cell_OneCard2.gameObject);
				}
			}
			cards.Clear();
			lastJokboName = string.Empty;
			// In edit mode with a scene present, a three-id deck and two sample cards are built;
			// during play the hand starts empty.
			if (!Application.isPlaying && (bool)Scene_Game.Get())
			{
				_decks = new List<int> { 2001, 2002, 2003 };
				AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(), false, 0f, true);
				AddCard(Scene_Game.singleton.centerDockPanel.CreateCard(), false, 0f, true);
			}
			else
			{
				_decks = null;
				cards.Clear();
			}
		}
		private string lastJokboName;

		/// <summary>
		/// When cards were already held and the deck grew, only the new cards are added, each with
		/// the same addCardDelay, and GOT_NEW_CARD goes to the deck after the summed delay.
		/// Example: 2 held, 5 in the deck, delay 0.2 gives three cards and the event after 0.6 s.
		/// Otherwise, on the first call with room state 1 or more, the hand is rebuilt without
		/// animation.
		/// </summary>
		public void HandleUpdatedDecks(Cell_Deck deck, HdPlayer tplayer, bool initFirst)
		{
			List<int> oldDecks = _decks;
			_decks = tplayer.game.decks;
			if (oldDecks != null && oldDecks.Count != 0 && _decks.Count > oldDecks.Count)
			{
				float totalDelay = 0f;
				for (int i = oldDecks.Count; i < _decks.Count; i++)
				{
					float delay = scene.centerDockPanel.addCardDelay;
					if (isPublic)
					{
						AddCard(scene.centerDockPanel.PopCard(), true, delay);
					}
					else
					{
						AddCard(scene.centerDockPanel.CreateCard(), true, delay);
					}
					totalDelay += delay;
				}
				if (totalDelay > float.Epsilon)
				{
					CoroutineManager.PerformWithDelay(delegate
					{
						deck.HandleEvent(new GameEvent(GameEventType.GOT_NEW_CARD, null, null));
					}, totalDelay);
				}
			}
			else if (scene.room.state >= 1)
			{
				if (initFirst)
				{
					RefreshCards(tplayer);
					if ((bool)jokboLabel && tplayer.game.jokboName.Length > 0)
					{
						jokboLabel.alpha = 1f;
						jokboLabel.text = deck.HandsName;
					}
					if (tplayer.game.showDeck)
					{
						if (!isPublic)
						{
							Show();
						}
						else
						{
							Hide();
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds cards from the count already held up to the deck length, so calling it twice adds
		/// nothing more; board cards are popped from the dock, private ones are newly created.
		/// </summary>
		public void RefreshCards(HdPlayer tplayer)
		{
			_decks = tplayer.game.decks;
			for (int i = cards.Count; i < _decks.Count; i++)
			{
				if (isPublic)
				{
					AddCard(scene.centerDockPanel.PopCard(), false, 0f, true);
				}
				else
				{
					AddCard(scene.centerDockPanel.CreateCard(), false, 0f, true);
				}
			}
		}

		public bool AddCard(Cell_OneCard newCard, bool animated = true, float delay = 0f, bool destroyIfFail = true)
		{
			// Rejects a card that would go past _decks.Count; with destroyIfFail the card object
			// is destroyed, so callers must not use it after a false result.
			if (_decks == null || cards.Count + 1 > _decks.Count)
			{
				if (destroyIfFail)
				{
					newCard.Destroy();
				}
				return false;
			}
			newCard.transform.parent = transform;
			cards.Add(newCard);
			// Private cards start transparent at their own slot and only appear when their tween
			// ends.
			if (!isPublic)
			{
				newCard.alpha = 0f;
				newCard.transform.localPosition = PositionForCard(cards.Count - 1, cards.Count);
			}
			// Every card is placed again and gets its id and depth 80 + index, because the slot
			// positions depend on the card count.
			for (int i = 0; i < cards.Count; i++)
			{
				Vector3 position = PositionForCard(i, cards.Count);
				Cell_OneCard card = cards[i];
				card.cardID = _decks[i];
				card.depth = 80 + i;
				if (animated)
				{
					if (isPublic)
					{
						CoroutineManager.PerformWithDelay(delegate
						{
							scene.PlayFX("SE_Deal");
						}, delay);
					}
					card.DoRotate();
					TweenPosition tweenPosition = TweenPosition.Begin(card.gameObject, 0.3f, position);
					tweenPosition.delay = delay;
					// When the tween ends, private cards turn face up; a board card is removed and
					// destroyed if the group was hidden in the meantime.
					tweenPosition.onFinished.Add(new EventDelegate(delegate
					{
						card.alpha = 1f;
						if (!isPublic)
						{
							card.TurnFront(true);
						}
						else if (!isShowing)
						{
							cards.Remove(card);
							UnityEngine.Object.Destroy(card.gameObject);
						}
					}));
					TweenScale tweenScale = TweenScale.Begin(card.gameObject, 0.3f, Vector3.one);
					tweenScale.delay = delay;
				}
				else
				{
					card.alpha = 1f;
					card.transform.localPosition = position;
					card.transform.localScale = Vector3.one;
					if (!isPublic)
					{
						card.TurnFront(true);
					}
				}
			}
			return true;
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

		public void MakeGray()
		{
			foreach (Cell_OneCard card in cards)
			{
				card.MakeGray();
			}
		}

		/// <summary>
		/// With _reverse set, the color goes to cards whose number is not in the list.
		/// </summary>
		public void ApplyColorCards(List<int> _cards, Color _color, bool _reverse = false)
		{
			if (!_reverse)
			{
				foreach (Cell_OneCard card in cards)
				{
					if (_cards.Contains(card.CardNumber))
					{
						card.ApplyColor(_color);
					}
				}
				return;
			}
			foreach (Cell_OneCard card2 in cards)
			{
				if (!_cards.Contains(card2.CardNumber))
				{
					card2.ApplyColor(_color);
				}
			}
		}

		public void TurnRotate(bool animated)
		{
			for (int i = 0; i < cards.Count; i++)
			{
				cards[i].TurnRotate(i, animated);
			}
		}

		public void TurnFront(bool animated)
		{
			foreach (Cell_OneCard card in cards)
			{
				card.TurnFront(animated);
			}
		}

		public void HandleEvent(Cell_Deck deck, GameEvent e)
		{
			string jokboName = deck.tplayer.game.jokboName;
			// Returns early, so only private hands show the label and refresh the hands tip on
			// this event.
			if (e.type == GameEventType.DISTRIBUTED_CARDS)
			{
				if (!isPublic)
				{
					if (jokboName.Length > 0)
					{
						jokboLabel.text = deck.HandsName;
						jokboLabel.alpha = 1f;
					}
					Scene_Game.Get().handsTip.ReFresh();
				}
				return;
			}
			if (e.type == GameEventType.SHOW_DECK)
			{
				if ((bool)jokboLabel && deck.visible && jokboName.Length > 0 && jokboName.Length > 0)
				{
					jokboLabel.alpha = 1f;
					jokboLabel.text = deck.HandsName;
				}
				return;
			}
			if (e.type != GameEventType.GOT_NEW_CARD)
			{
				return;
			}
			// For the local player's deck before showdown: in room state 1 the hand name is typed
			// out for 1.5 s; in states 2 to 9 it is typed only when the name changed and is in the
			// listed set. lastJokboName stops the same name from being shown twice.
			if (scene.myDeck == deck && !scene.isShowDown)
			{
				if ((bool)jokboLabel && deck.visible && jokboName.Length > 0)
				{
					jokboLabel.alpha = 1f;
					jokboLabel.text = deck.HandsName;
					if (scene.room.state == 1)
					{
						Utility.SetActiveNGUI(deck.MyHands, true);
						deck.MyHands.GetComponent<TypingStr>().SetString(deck.HandsName, 0.5f);
						CoroutineManager.PerformWithDelay(delegate
						{
							Utility.SetActiveNGUI(deck.MyHands, false);
						}, 1.5f);
						lastJokboName = jokboName;
					}
					else if (scene.room.state > 1 && scene.room.state < 10 && lastJokboName != jokboName)
					{
						if (jokboName == "PS0208" || jokboName == "PS0230" || jokboName == "PS0209" || jokboName == "PS0210" || jokboName == "PS0207" || jokboName == "PS0211" || jokboName == "PS0212" || jokboName == "PS0231")
						{
							Scene_Game.Get().PlayFX("SE_Made");
							Utility.SetActiveNGUI(deck.MyHands, true);
							deck.MyHands.GetComponent<TypingStr>().SetString(deck.HandsName, 0.5f);
							CoroutineManager.PerformWithDelay(delegate
							{
								Utility.SetActiveNGUI(deck.MyHands, false);
							}, 1.5f);
							lastJokboName = jokboName;
						}
					}
				}
				else if ((bool)jokboLabel && deck.visible && jokboName.Length == 0 && scene.room.state >= 4 && scene.room.state <= 15)
				{
					jokboLabel.alpha = 1f;
					jokboLabel.text = deck.HandsName;
				}
			}
			else if ((bool)jokboLabel && deck.visible && jokboName.Length == 0 && scene.room.state >= 4 && scene.room.state <= 15)
			{
				jokboLabel.alpha = 1f;
				jokboLabel.text = deck.HandsName;
			}
			if ((bool)jokboLabel && deck.visible && jokboName.Length > 0)
			{
				jokboLabel.alpha = 1f;
				jokboLabel.text = deck.HandsName;
			}
			// Among tied highest decks, the five JokboCards are compared by value / 1000 in order,
			// and the first that is higher wins; e.g. 12001 against 11002 gives 12 over 11 and the
			// loop stops.
			if (scene.isShowDown && scene.isDistributeState)
			{
				List<Cell_Deck> highestDecks = scene.HighestDecks;
				Cell_Deck cell_Deck = deck;
				if (!highestDecks.Contains(cell_Deck))
				{
					cell_Deck = null;
				}
				if (highestDecks.Count > 1 && cell_Deck != null && jokboName != "PS0209")
				{
					foreach (Cell_Deck item in highestDecks)
					{
						for (int i = 0; i < 5; i++)
						{
							if (cell_Deck.JokboCards[i] / 1000 < item.JokboCards[i] / 1000)
							{
								cell_Deck = item;
								break;
							}
							if (cell_Deck.JokboCards[i] / 1000 > item.JokboCards[i] / 1000)
							{
								break;
							}
						}
					}
				}
				else if (deck.tplayer.game.score == scene.HighestScore)
				{
					cell_Deck = deck;
				}
				if (cell_Deck == deck)
				{
					// The marker flashes only when it is not active yet; the voice cue depends on
					// whether someone else ranked first before (lastRanker > 0) or nobody did (<
					// 0).
					if (!deck.topRank.activeSelf)
					{
						if (scene.lastRanker > 0 && scene.lastRanker != deck.playerID)
						{
							Scene_Game.Get().PlayFX("V_NewRanker");
						}
						else if (scene.lastRanker < 0)
						{
							Scene_Game.Get().PlayFX("V_TopRanker");
						}
						UISprite sprite = deck.topRank.GetComponent<UISprite>();
						sprite.spriteName = "rank_01";
						Utility.SetActiveNGUI(deck.topRank, true);
						TweenAlpha tp = TweenAlpha.Begin(deck.topRank, 0.3f, 1f);
						tp.from = 1f;
						tp.to = 0.5f;
						tp.onFinished.Add(new EventDelegate(delegate
						{
							tp.value = 1f;
							sprite.spriteName = "rank_00";
						}));
						float time = 2f;
						if (scene.room.state == 12)
						{
							time = 2f;
						}
						CoroutineManager.PerformWithDelay(delegate
						{
							tp.onFinished.Clear();
						}, time);
					}
					scene.lastRanker = deck.playerID;
				}
				else
				{
					Utility.SetActiveNGUI(deck.topRank, false);
				}
			}
			Scene_Game.Get().handsTip.ReFresh();
		}

		public void Show(bool animated = false)
		{
			// Read before alpha changes so the flip plays only when the group was hidden.
			bool isShowing = this.isShowing;
			GetComponent<UIWidget>().alpha = 1f;
			// The object is switched off and on again after the alpha change.
			NGUITools.SetActive(gameObject, false);
			NGUITools.SetActive(gameObject, true);
			if (!isShowing && animated)
			{
				TurnBack(false);
				TurnFront(true);
				Scene_Game.Get().PlayFX("SE_ResultTurn");
				int index = 0;
				// Cards start from the slot at the aligned edge (index 0 aligned right, the last
				// index aligned left) and spread to their slots over 0.4 s.
				Vector2 firstPosition = ((!alignToRight) ? PositionForCard(cards.Count - 1, cards.Count) : PositionForCard(0, cards.Count));
				{
					foreach (Cell_OneCard card in cards)
					{
						card.transform.localPosition = firstPosition;
						TweenPosition tweenPosition = TweenPosition.Begin(card.gameObject, 0.4f, PositionForCard(index++, cards.Count));
						tweenPosition.delay = 0f;
					}
					return;
				}
			}
		}

		public void Hide()
		{
			GetComponent<UIWidget>().alpha = 0f;
			NGUITools.SetActive(gameObject, false);
			NGUITools.SetActive(gameObject, true);
		}

		public void Shake()
		{
			_shakeTimer = 1f;
		}

		public void Update()
		{
			// Moves x only, by 5 * sin(9 full turns per second) around _initPos; at timer 0.5 the
			// sine is sin(9π) = 0. Once the timer drops below zero it is set to -1, and the next
			// frame puts the object back at _initPos.
			if (_shakeTimer > -0.5f)
			{
				_shakeTimer -= Time.deltaTime;
				transform.localPosition = new Vector2(_initPos.x + 5f * Mathf.Sin(_shakeTimer * 2f * (float)Math.PI * 9f), _initPos.y);
				if (_shakeTimer < 0f)
				{
					_shakeTimer = -1f;
				}
			}
			else
			{
				transform.localPosition = _initPos;
			}
		}

		public Cell_Cards()
		{
		}

		private static CoroutineManager.Callback wc;
	}
}
