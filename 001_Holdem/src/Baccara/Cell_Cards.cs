/*
 * Builds, lays out and reveals one side's baccarat hand (player or banker) as child card objects.
 * An id list passed to HandleUpdatedDecks caps how many cards AddCard accepts, and each card takes
 * the id at its index. PositionForCard picks each card's local slot. AddCard either tweens a new
 * card in or snaps it into place, laying the third card sideways. OpenFirstCard and
 * OpenAdditionalCard slide a cover card over the card being revealed and back, turning it face up
 * meanwhile and showing a high-roller avatar when the scene flags this side; the latter then has
 * the scene show that side's score.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using DG.Tweening;

namespace Baccara
{
	public class Cell_Cards : MonoBehaviour
	{
		public const int CARD_WIDTH  = 66;
		public const int CARD_HEIGHT = 83;
		public Cell_HighRoller cellHighRoller; 
		public bool isPublic = true;
		public bool isPlayer = true;
		/// <summary>
		/// Card ids for this hand. Null means no hand, and AddCard then refuses every card. Its
		/// count is the most cards this cell holds.
		/// </summary>
		private List<int> _decks;
		/// <summary>
		/// Card objects in deal order; the card at index i takes the id at _decks[i].
		/// </summary>
		private List<Cell_BacOneCard> cards = new List<Cell_BacOneCard>();
		private Scene_Game scene {
			get {
				return Scene_Game.Get();
			}
		}

		public void Awake ()
		{
			Reset();
		}
		
		private void Start()
		{
			
		}
		
		private void Update()
		{
			
		}

		public bool isShowing {
			// True only when the widget alpha is exactly 1, as Show sets it; Hide sets it to 0.
			get{ return GetComponent<UIWidget>().alpha == 1.0f; }
		}
		
		public Vector3 centerPosition {
			get{
				// With no cards the centre is the transform's own origin.
				if(cards.Count == 0)
					return transform.TransformPoint(Vector3.zero);
				
                int center_width = 66; // card size
                int interval = 32;
                int center_card_cnt = cards.Count;
                // Row width for n overlapping cards. For example, 3 cards give 66 + 34*2 = 134, so
                // the player side returns x = 67 + 7 = 74 and the banker side returns -74.
                int center_offset = center_width + (center_width - interval) * (center_card_cnt - 1);
				return transform.TransformPoint(new Vector3(isPlayer ? center_offset/2.0f + 7 : -center_offset/2.0f - 7, 0.0f));
			}
		}

		public Vector3 center3CardPosition{
			get{
                int center_width = 66; // card size
                int interval = 32;
				// Same formula with the count fixed at 3 (width 134), so this is the full-hand
				// centre however many cards are dealt.
				int center_card_cnt = 3;
				int center_offset = center_width + (center_width - interval) * (center_card_cnt - 1);
				return transform.TransformPoint(new Vector3(isPlayer ? center_offset/2.0f + 7 : -center_offset/2.0f - 7, 0.0f));
			}
		}

		/// <summary>
		/// For a burn, ids are spread over 250 units at no more than 33 apart. For example, 10 ids
		/// give 25, so idx 4 sits at x = 100, and 5 ids give 50, which is capped to 33. This branch
		/// needs a non-empty _decks. Otherwise the first slot is 33 and the second is 99. The third
		/// is -33 on the player side or 66*2 + 33 - 2 = 163 on the banker side.
		/// </summary>
		public Vector3 PositionForCard(int idx, int count, bool _isBurn = false)
		{
			int start_offset = 66; // card size
            int big_offset = 33;//addition
            
            if(_isBurn)
            {
                int total_length = 250;
                int interval = total_length / _decks.Count;
                interval = interval > big_offset ? big_offset : interval;
                return new Vector3(interval*idx, 0, 0);
            }

            // While no card is held, every index maps to the first slot.
            if(idx == 0 || cards.Count == 0){
                return new Vector3(big_offset, 0, 0);
            }
            else if(idx == 2 && isPlayer)
                return new Vector3(-big_offset, 0, 0);
            else if(idx == 2 && !isPlayer)
                return new Vector3(start_offset*idx + big_offset-2, 0, 0);
            else
                return new Vector3(start_offset + big_offset, 0, 0);
		}
		
		public void Reset()
		{
			_decks = null;
			
			// Child cards are destroyed immediately, which also works outside play mode. The
			// second loop then removes tracked cards that were not children, skipping ones already
			// gone.
			foreach (Cell_BacOneCard card in transform.GetComponentsInChildren<Cell_BacOneCard>()){
				UnityEngine.Object.DestroyImmediate(card.gameObject);
			}
			foreach (Cell_BacOneCard card in cards){
				if (card != null){
					UnityEngine.Object.Destroy(card.gameObject);
				}
			}
			cards.Clear();
			
			// Outside play mode, with a scene present, three fixed ids are set so a hand can be
			// laid out. In play mode _decks stays null until HandleUpdatedDecks.
			if (Application.isPlaying == false && Scene_Game.Get()){
				_decks = new List<int> {2001, 2002, 2003};
			} else {
				_decks = null;
				cards.Clear();
			}
		}
		
		public void HandleUpdatedDecks(List<int> decks, bool _isFirst = false)
		{
			// replace
			_decks = decks;
			if(_isFirst)
				RefreshCards(); // to refresh
		}

		public void RefreshCards()
		{
			// Adds unanimated cards from the current count up to the id count, so a repeat call
			// adds nothing. It needs _decks to be set.
			for (int i=cards.Count; i<_decks.Count; i++) {
				AddCard(scene.panelTable.CreateCard(false), false);
			}
		}

		
		public bool AddCard(Cell_BacOneCard newCard, bool animated = true, bool _isBurn = false, float delay = 0.0f, bool destroyIfFail = true)
		{
			// Fails when there are no ids or the hand is full. The new card is destroyed unless
			// destroyIfFail is false.
			if (_decks == null || cards.Count + 1 > _decks.Count) {
				if (destroyIfFail)
					newCard.Destroy();
				return false;
			}

			newCard.transform.parent = transform;
			
			// Index of the last card held before this one, so the loop sets up only the new card.
			// For example, with 2 cards held prevCount is 1, and only i = 2 is handled.
			int prevCount = cards.Count - 1;
			
			cards.Add(newCard);
			for(int i = 0; i < cards.Count; i++)
			{
				if(i > prevCount) {
					Vector3 target_pos = PositionForCard(i, cards.Count, _isBurn);
					
					Cell_BacOneCard card = cards[i];
					card.cardID = _decks[i];
					// Later cards draw above earlier ones.
					card.depth = 80 + i;
					
					if (animated){
						// The sound and all three tweens share the delay, so staggered deals stay
						// in step.
						CoroutineManager.PerformWithDelay(() => {
							Scene_Game.Get().PlayFX("SE_Deal");
						}, delay);

						TweenAlpha tween_alpha = TweenAlpha.Begin(card.gameObject, 0.3f, 0.1f);
						tween_alpha.to = 1.0f;
						tween_alpha.delay = delay;

						TweenPosition tween_motion = TweenPosition.Begin (card.gameObject, 0.3f, target_pos);
						tween_motion.delay = delay;
						// Toggling active after the move refreshes the NGUI widget, and alpha is
						// forced to full.
						tween_motion.onFinished.Add(new EventDelegate(() => {
							NGUITools.SetActive(card.gameObject, false);
							NGUITools.SetActive(card.gameObject, true);
							card.alpha = 1.0f;
						}));

						TweenScale tween_scale = TweenScale.Begin(card.gameObject, 0.3f, Vector3.one);
						tween_scale.from = new Vector3(0.7f, 0.7f, 0);
						tween_scale.delay = delay;
					} else {
						card.alpha = 1.0f;
						card.transform.localPosition = target_pos;
						card.transform.localScale = Vector3.one;
						card.TurnFront(true);
						// The third card goes to a fixed side spot and turns 90 degrees (player)
						// or -90 degrees (banker). These are the same end states OpenCardAction
						// reaches.
						if(isPlayer && i == 2)
						{
							card.transform.localPosition = new Vector3(-42, -9, 0);
							card.transform.DORotate(new Vector3(0, 0, 90.0f), 0.3f);
						}else if(!isPlayer && i == 2)
                        {
                            card.transform.localPosition = new Vector3(173, -11, 0);
							card.transform.DORotate(new Vector3(0, 0, -90.0f), 0.3f);
						}
					}
				}
			}
			
			return true;
		}
		
		public void TurnRotate(bool animated)
		{
			for(int i=0; i<cards.Count; i++)
				cards[i].TurnRotate(i, animated);
		}
		
		public void TurnBack(bool animated)
		{
			foreach (Cell_BacOneCard card in cards)
				card.TurnBack(animated);
		}
		
		public void TurnFront(bool animated, int parentID = -1)
		{
			// With -1 every card turns. Otherwise only that index turns, and it must be in range.
			if(parentID == -1)
			{
				foreach (Cell_BacOneCard card in cards)
					card.TurnFront(animated);
			}else
			{
				cards[parentID].TurnFront(animated);
			}
		}
		
		public void OpenFirstCard(bool animated)
		{
			// Needs at least two cards. Card 1 waits 0.3s, then slides onto card 0 over 0.3s. Card
			// 0 flips up at that point, and card 1 returns over 0.7s with InExpo after a further
			// 0.3s.
			Cell_BacOneCard openedCard = cards[0];
			Cell_BacOneCard coverCard = cards[1];
			Vector3 oPosition = coverCard.transform.localPosition;
			GameObject obj_highRoller = null;
			// The marker is a clone of cellHighRoller parented to the cover card at (23,45) and
			// showing this side's top bettor image. It is deactivated, not destroyed, once the
			// cover returns.
			if(isPlayer && scene.ishighestPlayerBet || !isPlayer && scene.ishighestBankerBet)
			{
				var clone = UnityEngine.Object.Instantiate(cellHighRoller.gameObject, coverCard.transform.position, Quaternion.AngleAxis(0.0f,Vector3.up)) as GameObject;
                clone.transform.parent = coverCard.transform;
                clone.transform.localPosition = new Vector3(23,45,0);
                clone.transform.localScale = Vector3.one;
                clone.SetActive(true);
                obj_highRoller = clone;
                UITexture avatarImage = clone.GetComponent<Cell_HighRoller>().avatarImage;
                string image_path = !isPlayer ? scene.highestBankerBetImg : scene.highestPlayerBetImg;
                TextureManager.Get().LoadImage(image_path, avatarImage);
            }
            coverCard.transform.DOLocalMove(openedCard.transform.localPosition, 0.3f).SetDelay(0.3f).OnComplete(delegate() {
                coverCard.transform.DOLocalMove (oPosition, 0.7f).SetDelay(0.3f).SetEase(Ease.InExpo).OnComplete(() =>{
                    AudioController.Play("SE_ResultTurn");
                    if(obj_highRoller != null)
                    {
                        obj_highRoller.SetActive(false);
                    }
                });
                openedCard.TurnFront(false);
            });
        }
		
		public void OpenAdditionalCard(bool animated)
		{
			// OpenCardAction reads cards[2], so this AddCard must succeed.
			AddCard(scene.panelTable.CreateCard(false), animated);
			StartCoroutine(OpenCardAction());
		}
		private IEnumerator OpenCardAction()
		{
			// Gives the dealt card's 0.3s tweens time to finish.
			yield return new WaitForSeconds(1f);
			Cell_BacOneCard openedCard = cards[2];
			// The cover is the first card on the player side and the second on the banker side.
			Cell_BacOneCard coverCard = isPlayer ? cards[0] : cards[1];
			Vector3 oPosition = coverCard.transform.localPosition;
			GameObject obj_highRoller = null;
			if(isPlayer && scene.ishighestPlayerBet || !isPlayer && scene.ishighestBankerBet)
			{
				var clone = UnityEngine.Object.Instantiate(cellHighRoller.gameObject, coverCard.transform.position, Quaternion.AngleAxis(0.0f,Vector3.up)) as GameObject;
                clone.transform.parent = coverCard.transform;
                clone.transform.localPosition = new Vector3(23,45,0);
                clone.transform.localScale = Vector3.one;
                clone.SetActive(true);
                obj_highRoller = clone;
                UITexture avatarImage = clone.GetComponent<Cell_HighRoller>().avatarImage;
                string image_path = !isPlayer ? scene.highestBankerBetImg : scene.highestPlayerBetImg;
                TextureManager.Get().LoadImage(image_path, avatarImage);
            }
            // Depth 90 lifts the cover above the other cards. The toggle makes NGUI apply it.
            coverCard.depth = 90;
			NGUITools.SetActive(coverCard.gameObject, false);
			NGUITools.SetActive(coverCard.gameObject, true);
            var tweenM = coverCard.transform.DOLocalMove(openedCard.transform.localPosition, 0.3f).SetDelay(0.3f);
            tweenM.OnComplete(() =>{
                coverCard.transform.DOLocalMove(oPosition, 0.7f).SetDelay(0.3f).SetEase(Ease.InExpo).OnComplete(() =>{
                    if(obj_highRoller != null)
                    {
                        obj_highRoller.SetActive(false);
                    }
                });
                openedCard.TurnFront(false);
            });
            // 1.6s matches the cover's 0.3 + 0.3 outward move plus 0.3 + 0.7 return.
            yield return new WaitForSeconds(0.6f + 1.0f);
            // Depth 92 puts the revealed card above the cover before it turns sideways and moves
            // to the same spot the unanimated path uses.
            openedCard.depth = 92;
            NGUITools.SetActive(openedCard.gameObject, false);
            NGUITools.SetActive(openedCard.gameObject, true);
            AudioController.Play("SE_ResultTurn");
            if(isPlayer){
                var movToRotTween = openedCard.transform.DORotate (new Vector3 (0, 0, 90.0f), 0.3f);
                movToRotTween.OnComplete (() =>{openedCard.transform.DOLocalMove (new Vector3 (-42, -9, 0), 0.3f);});
            }else{
                var movToRotTween = openedCard.transform.DORotate(new Vector3 (0, 0, -90.0f), 0.3f);
                movToRotTween.OnComplete (() =>{openedCard.transform.DOLocalMove (new Vector3 (173, -11, 0), 0.3f);});
            }
            // 0.6s covers the 0.3s rotation plus the 0.3s move, then this side's deck shows its
            // score.
            yield return new WaitForSeconds(0.6f);
            if(isPlayer){
                scene.PlayerDeck.ShowScore(true, true);
            }else{
                scene.BankerDeck.ShowScore(true, true);
            }
        }
		
		public void CardIntoTheHole()
		{
			// Cards face down, then each heads to the table's card hole. The cards list itself is
			// left as is.
			TurnBack(true);
            AudioController.Play("SE_ResultTurn");
            foreach(Cell_BacOneCard card in cards)
                card.GoToObject(scene.panelTable.obj_cardHole, true);
        }
		
        /// <summary>
        /// Ignores every event.
        /// </summary>
        public void HandleEvent(Cell_Deck deck, GameEvent e)
        {
        }
		
		public void Show(bool animated = false)
		{
			var prevShowing = isShowing;
			
			GetComponent<UIWidget>().alpha = 1.0f;
			NGUITools.SetActive(gameObject, false);
			NGUITools.SetActive(gameObject, true);
			
			// The deal-out animation runs only when the cell was hidden before. Cards flip back
			// then front, all start at one end (first slot for the player, last for the banker),
			// and tween over 0.4s to their own slots.
			if (!prevShowing){
				if (animated){
					TurnBack(false);
					TurnFront(true);
					Scene_Game.Get().PlayFX("SE_ResultTurn");
					
					int idx = 0;
					
					Vector2 start_pos = isPlayer ? PositionForCard(0, cards.Count) : PositionForCard(cards.Count-1, cards.Count);
					foreach(Cell_BacOneCard card in cards)
					{
						card.transform.localPosition = start_pos;
						TweenPosition tween_motion = TweenPosition.Begin (card.gameObject, 0.4f, PositionForCard(idx, cards.Count));
						tween_motion.delay = 0.0f;
						++idx;
					}
				}
			}
		}

		public void Hide()
		{
			// The object stays active; only alpha drops, so isShowing becomes false.
			GetComponent<UIWidget>().alpha = 0.0f;
			NGUITools.SetActive(gameObject, false);
			NGUITools.SetActive(gameObject, true);
		}
	}
}
