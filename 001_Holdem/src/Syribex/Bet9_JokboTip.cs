/*
 * Drives a slide-out tip board that lists hand ranks in a scrolling list and lights the row
 * matching the local player's current deck. Awake fills the row texts and Start gives the list
 * view its row-count and row-draw callbacks. OnClick slides the board in or out. While the board
 * is shown, ReFresh and Reset redraw every row through OnUpdateItem, and the isReset flag they set
 * decides whether a matching row is lit or all rows stay gray.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;
using DG.Tweening;

namespace Syribex
{
	public class Bet9_JokboTip : MonoBehaviour {
		
		/// <summary>
		/// The _item list.
		/// </summary>
		
		public CUIListView _ItemList;
        
        /// <summary>
        /// Set by Reset and cleared by ReFresh or Start; while true, OnUpdateItem paints every row
        /// gray even when the deck matches.
        /// </summary>
        private bool isReset;
        
        /// <summary>
        /// Whether the board is slid open; ReFresh and Reset do nothing while it is closed.
        /// </summary>
        private bool isShow;
        
        public UILabel label_button;
        
        public UILabel label_arrow;
        
        public GameObject objTipBoard;
        
        /// <summary>
        /// Row texts in display order; OnUpdateItem's highlight rules refer to rows only by their
        /// index in this list.
        /// </summary>
        private List<string> HandsStrings = new List<string>();

		void Awake()
		{
	        label_button.text = Localization.Get("P00030");
            
            label_arrow.text = "▶";
            
            // Filled in Awake, so the rows exist before Start calls Init on the list view.
            SetHandsString();
		}

		void Start()
		{
			_ItemList.OnUpdateItem = OnUpdateItem;
			_ItemList.OnGetItemCount = OnGetItemCount;

			_ItemList.Init();
            
            isReset = false;
		}
        
        public void OnClick()
        {
            if (isShow)
            {
                objTipBoard.transform.DOLocalMoveX(-170, 0.5f);
                label_button.text = Localization.Get("P00030");
                label_arrow.text = "▶";
                isShow = false;
            }
            else
            {
                // Opening slides the board to x = -5 and closing slides it back to -170, each over
                // 0.5 seconds; the button text is the same both ways and only the arrow flips.
                objTipBoard.transform.DOLocalMoveX(-5, 0.5f);
                isShow = true;
                label_button.text = Localization.Get("P00030");
                label_arrow.text = "◀";
                
                // Rows are redrawn on opening only when the room state is 2; otherwise they keep
                // their last colours.
                if (Scene_Game.Get().room.state == 2) 
                {
                    ReFresh();
                }
            }
        }

        private void SetHandsString()
        {
            HandsStrings.Add(Localization.Get("P00127"));
            HandsStrings.Add(Localization.Get("P00128"));
            HandsStrings.Add(Localization.Get("P00130"));
            HandsStrings.Add(Localization.Get("P00129"));
            HandsStrings.Add(Localization.Get("P00131"));
            
            // Adds ten rows counting down from 9 to 0, so rows 5 to 14 pair with cardValue 9 to 0
            // in OnUpdateItem.
            for (int i = 9; i >= 0; i--)
            {
                 HandsStrings.Add(i + " " + Localization.Get("P00112"));   
            }
        }

		public int OnGetItemCount()
		{
			return HandsStrings.Count;
		}

        public void ReFresh()
        {
        	
            if (isShow)
            {
                isReset = false;
                _ItemList.Reset();
            }
        }
        
        public void Reset()
        {
            if (isShow)
            {
                isReset = true;
                _ItemList.Reset();
            }
        }

		public void OnUpdateItem(int index, GameObject go)
		{
            Cell_Deck deck = Scene_Game.Get().myDeck;
            
            Cell_HandsName hand = go.GetComponent<Cell_HandsName>();
            
            hand.name.text = HandsStrings[index];

            bool isActive = false;
            
            if (deck.tplayer.game.inGame)
            {
                // True when any special-hand flag is set; it keeps the numeric rows 5 to 14 from
                // lighting.
                bool isTongOrStraightOrFlush = deck.isTong || deck.isStraight || deck.is3Lueang || deck.isFlush ? true: false;

                // Rows 0 to 4 test special hands, and later rows exclude earlier hands, so a
                // straight flush lights row 1 but not row 3 or row 4.
                if (deck.isTong && index == 0)
                    isActive = true;
                else if (deck.isStraight && deck.isFlush && index == 1)
                    isActive = true;
                else if (deck.is3Lueang && index == 2 && ! deck.isTong && !deck.isFlush && ! deck.isStraight)
                    isActive = true;
                else if (deck.isStraight && index == 3 && !deck.isFlush)
                    isActive = true;
                else if (deck.isFlush && index == 4&& !deck.isTong && !deck.isStraight && !deck.is3Lueang)
                    isActive = true;
                
                
                if (!isTongOrStraightOrFlush)
                {
                    // The lit row is 14 minus cardValue: a value of 9 lights row 5 and a value of
                    // 0 lights row 14.
                    if (deck.cardValue == 9 && index == 5)
                        isActive = true;
                    else if (deck.cardValue == 8 && index == 6)
                        isActive = true;
                    else if (deck.cardValue == 7 && index == 7)
                        isActive = true;
                    else if (deck.cardValue == 6 && index == 8)
                        isActive = true;
                    else if (deck.cardValue == 5 && index == 9)
                        isActive = true;
                    else if (deck.cardValue == 4 && index == 10)
                        isActive = true;
                    else if (deck.cardValue == 3 && index == 11)
                        isActive = true;
                    else if (deck.cardValue == 2 && index == 12)
                        isActive = true;
                    else if (deck.cardValue == 1 && index == 13)
                        isActive = true;
                    else if (deck.cardValue == 0 && index == 14)
                        isActive = true;    
                }
            }
             
            // Outside a game no row is active, so every row is gray; after Reset every row stays
            // gray until ReFresh.
            if (isActive && !isReset)
                hand.name.color = Color.yellow;
            else
                hand.name.color = Color.gray;
        }
        
        void Update()
		{
			
		}
	}
}
