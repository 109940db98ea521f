/*
 * Holds one seat's row of card sprites, deals them in to match the player's card list, and flips,
 * shows, hides and shakes them. _decks holds the card ids from the player data and cards holds the
 * sprites. AddCard never lets cards grow longer than _decks and sets up only the newest sprite.
 * Public rows take their cards from the center dock and destroy a dealt card if the row is hidden
 * when it lands, while private rows create their own cards and turn them face up.
 * HandleUpdatedDecks and HandleEvent take the seat's Cell_Deck and refresh the hand label and the
 * hand tip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace PD_Boss
{
    [ExecuteInEditMode]
    public class Cell_Cards : MonoBehaviour
    {
        public const int CARD_WIDTH = 50;
        public const int CARD_HEIGHT = 66;
        private Vector2 _initPos = Vector2.zero;

        /// <summary>
        /// Counts down from 1 during a shake, and -1 means the row is still.
        /// </summary>
        public float _shakeTimer = -1;

        public UILabel jokboLabel;
        public UISprite jokboLabelBackground;

        private List<int> _decks = null;
        public bool alignToRight = true;
        public bool isPublic = true;

        private List<Cell_OneCard> cards = new List<Cell_OneCard>();

        public GameObject baseCardPrefab = null;

        private Scene_Game scene { get { return Scene_Game.Get(); } }
        /// <summary>
        /// Visibility is read from the widget alpha that Show and Hide set, so any alpha other than
        /// exactly 1 counts as hidden.
        /// </summary>
        public bool isShowing { get { return GetComponent<UIWidget>().alpha == 1f; } }

        /// <summary>
        /// A world point 7 units past the cards' edge. Cards are treated as overlapping by 18,
        /// which is the width of 50 minus the gap of 32, so 3 cards give a total width of 86 and x
        /// = ±50. With no cards, this returns this object's origin.
        /// </summary>
        public Vector3 centerPosition
        {
            get
            {
                int width = CARD_WIDTH;
                int gap = 32;

                if (cards.Count == 0)
                {
                    return transform.TransformPoint(Vector3.zero);
                }
                int size = cards.Count;
                int totalWidth = width + (width - gap) * (size - 1);
                return transform.TransformPoint(new Vector3((alignToRight) ? (totalWidth / 2.0f + 7) : (-totalWidth / 2.0f - 7), 0));
            }
        }

        /// <summary>
        /// Same as centerPosition but always computed for three cards, so x is ±50 whatever is
        /// held.
        /// </summary>
        public Vector3 center3CardPosition
        {
            get
            {
                int width = CARD_WIDTH;
                int gap = 32;

                int size = 3;
                int totalWidth = width + (width - gap) * (size - 1);
                return transform.TransformPoint(new Vector3((alignToRight) ? (totalWidth / 2.0f + 7) : (-totalWidth / 2.0f - 7), 0));
            }
        }

        /// <summary>
        /// Returns the local slot for card idx out of count, with slots 32 apart. Right-aligned,
        /// card 0 sits at 25 and the row grows to the right. Left-aligned, the last card ends at x
        /// 0, so 3 cards sit at -89, -57 and -25. Returns the origin for a negative idx or while no
        /// sprites are held.
        /// </summary>
        public Vector3 PositionForCard(int idx, int count)
        {
            if (idx < 0 || cards.Count == 0)
            {
                return Vector3.zero;
            }

            int width = CARD_WIDTH;
            int gap = 32;

            int allWidth = width + gap * (count - 1);
            int thisGap = gap * idx;

            if (alignToRight)
                return new Vector3(thisGap + width / 2.0f, 0, 0);
            else
                return new Vector3(-allWidth + width / 2 + thisGap, 0);
        }

        public void Awake()
        {
            // Stores the resting position that Update returns the row to after a shake.
            _initPos = transform.localPosition;

            if (jokboLabel)
            {
                jokboLabelBackground = Utility.Search(jokboLabel, "Background") == null ? null : Utility.Search(jokboLabel, "Background").GetComponent<UISprite>();

                jokboLabel.alignment = alignToRight ? NGUIText.Alignment.Left : NGUIText.Alignment.Right;
            }

            Reset();
        }

        /// <summary>
        /// Destroys child card objects at once, then destroys any tracked cards. In the editor with
        /// a scene present, it shows three cards with fixed ids. In play, it leaves no card list,
        /// so AddCard refuses cards until HandleUpdatedDecks supplies one.
        /// </summary>
        public void Reset()
        {
            _decks = null;

            if (jokboLabel)
            {
                jokboLabel.alpha = 0;
            }

            foreach (var childCard in transform.GetComponentsInChildren<Cell_OneCard>())
            {
                GameObject.DestroyImmediate(childCard.gameObject);
            }

            foreach (var card in cards)
            {
                if (card != null)
                {
                    GameObject.Destroy(card.gameObject);
                }
            }

            cards.Clear();

            if (!Application.isPlaying && Scene_Game.Get())
            {
                _decks = new List<int>() { 2001, 2002, 2003 };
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

        /// <summary>
        /// Takes the player's card list as the new _decks. If a non-empty hand grew, only the extra
        /// cards are dealt with animation. The seat then receives GOT_NEW_CARD after the summed
        /// delays; for example, two new cards with addCardDelay 0.2 fire it after 0.4 seconds.
        /// Otherwise, on the first update once cards are distributed, the row is rebuilt at once.
        /// </summary>
        public void HandleUpdatedDecks(Cell_Deck deck, dravira.TPlayer tplayer, bool initFirst)
        {
            List<int> oldDecks = _decks;
            _decks = tplayer.game.decks;

            if (jokboLabelBackground != null)
            {
                if (scene.myDeck == deck)
                {
                    jokboLabelBackground.spriteName = "Genealogy_my";
                }
                else
                {
                    jokboLabelBackground.spriteName = "Genealogy_user";
                }
            }

            if (oldDecks != null && oldDecks.Count > 0 && _decks.Count > oldDecks.Count)
            {
                Scene_Game.Get().centerDockPanel.HideCardsOnDealer(true);

                float aggregatedDelay = 0;
                for (int icard = oldDecks.Count; icard < _decks.Count; icard++)
                {
                    float delay = scene.centerDockPanel.addCardDelay;

                    if (isPublic)
                        AddCard(scene.centerDockPanel.PopCard(), true, delay);
                    else
                        AddCard(scene.centerDockPanel.CreateCard(), true, delay);

                    aggregatedDelay += delay;
                }
                // When the delays add up to zero, no GOT_NEW_CARD event is scheduled.
                if (aggregatedDelay > float.Epsilon)
                    CoroutineManager.PerformWithDelay(() =>
                    {
                        deck.HandleEvent(new GameEvent(GameEventType.GOT_NEW_CARD, null, null));
                    }, aggregatedDelay);
            }
            else if (scene.room.state >= (int)StateTYPE.DISTRIBUTED_CARDS)
            {
                if (initFirst)
                {
                    RefreshCards(tplayer);

                    if (jokboLabel)
                    {
                        jokboLabel.text = deck.HandsName;
                    }

                    // For a shown hand, a private row is shown at once and a public row is hidden.
                    if (tplayer.game.showDeck)
                    {
                        if (!isPublic)
                            Show(false);
                        else
                            Hide();
                    }
                }
            }
        }


        /// <summary>
        /// Adds sprites only for ids beyond those already held, without animation, so a second call
        /// with the same list adds nothing.
        /// </summary>
        public void RefreshCards(dravira.TPlayer tplayer)
        {
            _decks = tplayer.game.decks;

            for (int icard = cards.Count; icard < _decks.Count; icard++)
            {
                if (isPublic)
                    AddCard(scene.centerDockPanel.PopCard(), false);
                else
                    AddCard(scene.centerDockPanel.CreateCard(), false);
            }
        }

        /// <summary>
        /// Lays out three face-down prefab cards at x 25, 57 and 89. They are not added to cards,
        /// so only Reset's sweep of child objects removes them.
        /// </summary>
        public void AddCardForEditor()
        {
            _decks = new List<int>() { 2001, 2002, 2003 };

            for (int i = 0; i < _decks.Count; i++)
            {
                int width = CARD_WIDTH;
                int gap = 32;

                int allWidth = width + gap * (_decks.Count - 1);
                int thisGap = gap * i;

                Vector3 newPosition = new Vector3(thisGap + width / 2.0f, 0, 0);

                int newCardId = _decks[i];
                newCardId = _decks[i];

                Cell_OneCard newCard = NGUITools.AddChild(this.gameObject, baseCardPrefab).GetComponent<Cell_OneCard>();

                newCard.depth = 80 + i;
                newCard.TurnBack(false);

                NGUITools.SetActive(newCard.gameObject, true);
                newCard.transform.localPosition = newPosition;
                newCard.transform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Returns false when there is no card list or the row is already full, and in that case
        /// destroys the card unless destroyIfFail is false. Otherwise only the new card, the one
        /// past lastIndex, gets its id, a depth of 80 plus its index, and its slot.
        /// </summary>
        public bool AddCard(Cell_OneCard newCard, bool animated = true, float delay = 0, bool destroyIfFail = true)
        {
            if (_decks == null || cards.Count + 1 > _decks.Count)
            {
                if (destroyIfFail)
                    newCard.Destroy();
                return false;
            }

            newCard.transform.parent = this.transform;

            int lastIndex = cards.Count - 1;

            cards.Add(newCard);

            // Private cards start invisible in their final slot.
            if (!isPublic)
            {
                newCard.alpha = 0;
                newCard.transform.localPosition = PositionForCard(cards.Count - 1, cards.Count);
            }

            for (int i = 0; i < cards.Count; i++)
            {
                if (i <= lastIndex)
                {
                    continue;
                }

                Vector3 newPosition = PositionForCard(i, cards.Count);

                Cell_OneCard card = cards[i];

                card.cardID = _decks[i];
                card.depth = 80 + i;

                if (animated)
                {
                    // A temporary panel with depth 5 plus the index keeps the moving card drawn
                    // above the others. It is removed when the tween ends.
                    UIPanel panel = card.gameObject.AddComponent<UIPanel>();
                    panel.depth = 5 + i;
                    panel.alpha = 1.0f;

                    if (isPublic)
                        CoroutineManager.PerformWithDelay(() =>
                        {
                            Scene_Game.Get().PlayFX("SE_Deal");
                        }, delay);

                    TweenPosition p = TweenPosition.Begin(card.gameObject, 0.3f, newPosition);
                    p.delay = delay;
                    p.onFinished.Add(new EventDelegate(() =>
                    {
                        card.RemovePanel();
                        NGUITools.SetActive(card.gameObject, false);
                        NGUITools.SetActive(card.gameObject, true);
                        card.alpha = 1.0f;
                        // When the move ends, a private card flips face up. A public card that
                        // lands in a row no longer showing is dropped from the list and destroyed.
                        if (!isPublic)
                        {
                            card.TurnFront(true);
                        }
                        else if (!isShowing)
                        {
                            cards.Remove(card);
                            GameObject.Destroy(card.gameObject);
                        }
                    }));
                    TweenScale s = TweenScale.Begin(card.gameObject, 0.3f, Vector3.one);
                    s.delay = delay;
                }
                else
                {
                    card.alpha = 1.0f;
                    card.transform.localPosition = newPosition;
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
        /// Passes each card its position in the row.
        /// </summary>
        public void TurnRotate(bool animated)
        {
            int iCard = 0;
            foreach (Cell_OneCard card in cards)
            {
                card.TurnRotate(iCard++, animated);

            }
        }
        public void TurnBack(bool animated)
        {
            foreach (Cell_OneCard card in cards)
            {
                card.TurnBack(animated);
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
        /// DISTRIBUTED_CARDS updates the label and the tip only for private rows. SHOW_DECK makes
        /// the label visible. GOT_NEW_CARD updates the label text without changing its alpha and
        /// refreshes the tip. Label changes happen only while the seat is visible.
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
                    }

                    Scene_Game.Get().handsTip.ReFresh();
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

                Scene_Game.Get().handsTip.ReFresh();
            }
        }

        /// <summary>
        /// Makes the row visible and toggles the object off and on. The label appears only when
        /// there are cards. If the row was hidden and the call is animated, all cards flip from
        /// back to front and the turn sound plays. The cards then fan out over 0.4 seconds from the
        /// first slot when right-aligned, or from the last slot otherwise.
        /// </summary>
        public void Show(bool animated = false)
        {
            bool wasShowing = isShowing;

            GetComponent<UIWidget>().alpha = 1.0f;
            NGUITools.SetActive(gameObject, false);
            NGUITools.SetActive(gameObject, true);
            if (jokboLabel && cards.Count > 0)
            {
                jokboLabel.alpha = 1.0f;
            }

            if (!wasShowing)
            {
                if (animated)
                {
                    TurnBack(false);
                    TurnFront(true);

                    Scene_Game.Get().PlayFX("SE_ResultTurn");

                    int iCard = 0;

                    Vector2 currentPos = alignToRight ? PositionForCard(0, cards.Count) : PositionForCard(cards.Count - 1, cards.Count);

                    foreach (Cell_OneCard card in cards)
                    {
                        card.transform.localPosition = currentPos;
                        TweenPosition p = TweenPosition.Begin(card.gameObject, 0.4f, PositionForCard(iCard++, cards.Count));
                        p.delay = 0;
                    }
                }
            }
        }

        public void Hide()
        {
            GetComponent<UIWidget>().alpha = 0;
            NGUITools.SetActive(gameObject, false);
            NGUITools.SetActive(gameObject, true);
        }

        public void Shake()
        {
            _shakeTimer = 1.0f;
        }

        /// <summary>
        /// While _shakeTimer is above -0.5, the row swings 5 units to either side of its rest x at
        /// 9 cycles per second. Once the timer drops below 0, it is set to -1. At all other times,
        /// the position is forced back to _initPos every frame, so any other move of this transform
        /// is undone.
        /// </summary>
        public void Update()
        {
            if (_shakeTimer > -0.5f)
            {
                _shakeTimer -= Time.deltaTime;
                transform.localPosition = new Vector2(_initPos.x + 5.0f * Mathf.Sin(_shakeTimer * 2.0f * 3.1415926f * 9), _initPos.y);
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
